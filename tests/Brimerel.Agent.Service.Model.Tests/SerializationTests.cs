/*
 * Checks how model data turns into text and bytes and back again. It covers the service bundle
 * history mapping between its view model and its stored row, the camelCase JSON helper and the
 * UTF-8 byte serializer. The stored row keeps lists, objects and numbers as strings. The tests pin
 * both that text and what the reverse mapping rebuilds, including the empty cases. Both
 * serializers are also checked to return the type's default, not throw, for empty, null or
 * unreadable input.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Brimerel.Agent.Service.Model.General;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;
using Xunit;

namespace Brimerel.Agent.Service.Model.Tests
{
    public class SerializationTests
    {
        [Fact]
        public void ServiceBundleHistoryIsStoredAsJsonTextAndReadBack()
        {
            // Fixes the decimal point in 2.5 and the month-first date text.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var vm = new LocalServiceBundleHistoryVm
            {
                ServiceBundleName = "bundle.zip",
                GenerationTimeMinutes = 2.5,
                HistoryDate = new DateTime(2024, 3, 10, 14, 30, 0),
                Warnings = new List<string> { "w1", "w2" },
                FileUploadProgressData = new FileUploadProgressData("/data/bundle.zip") { PercentDone = 25 }
            };

            var row = vm.ToLocalServiceBundleHistory();
            // The warning list is stored as a compact JSON array with no spaces.
            Assert.Equal("[\"w1\",\"w2\"]", row.Warnings);
            // The progress is stored as JSON with camelCase property names.
            Assert.Contains("\"sourceFileFullPath\":\"/data/bundle.zip\"", row.FileUploadProgressData);
            // The minutes are stored as text.
            Assert.Equal("2.5", row.GenerationTimeMinutes);

            var back = row.ToServiceBundleHistoryVm();
#pragma warning disable CS0618 // the mapper reads the zone through System.TimeZone
            var zone = TimeZone.CurrentTimeZone;
            // Rebuilds the zone abbreviation that the mapper appends. It takes the daylight or
            // standard zone name for that date and splits it on spaces, so a name such as Central
            // European Standard Time becomes CEST.
            var zoneWords = (zone.IsDaylightSavingTime(vm.HistoryDate) ? zone.DaylightName : zone.StandardName).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
#pragma warning restore CS0618
            // The date text is month/day/year, a semicolon, the 24-hour time and then the zone
            // initials.
            Assert.Equal("03/10/2024; 14:30 " + string.Concat(zoneWords.Select(w => w[0])), back.HistoryDateString);
            Assert.Equal("/data/bundle.zip", back.FileUploadProgressData.SourceFileFullPath);
            Assert.Equal(25, back.FileUploadProgressData.PercentDone);
            Assert.Equal(new[] { "w1", "w2" }, back.Warnings);
            // The minutes text parses back to the same double.
            Assert.Equal(2.5, back.GenerationTimeMinutes);
            Assert.Equal("bundle.zip", back.ServiceBundleName);
        }

        [Fact]
        public void EmptyStoredColumnsMapBackToNullAndZero()
        {
            var row = new LocalServiceBundleHistoryVm().ToLocalServiceBundleHistory();
            // An unset list and unset progress become empty strings, not null.
            Assert.Equal("", row.Warnings);
            Assert.Equal("", row.FileUploadProgressData);

            // Blanking the minutes column checks that empty text maps to zero instead of throwing.
            row.GenerationTimeMinutes = "";
            var back = row.ToServiceBundleHistoryVm();
            // Empty stored text maps back to null for both the list and the progress object.
            Assert.Null(back.Warnings);
            Assert.Null(back.FileUploadProgressData);
            Assert.Equal(0, back.GenerationTimeMinutes);
        }

        [Fact]
        public void JsonSerializeHelperWritesCamelCaseNamesAndEnumsByName()
        {
            var text = JsonSerializeHelper.Serialize(new UploadProgressItem { ProgressType = UploadProgressType.FileUploadComplete, PendingUploadCount = 2 });
            // Property names are camelCase, and the enum is written as its name rather than its
            // number.
            Assert.Contains("\"progressType\":\"FileUploadComplete\"", text);
            Assert.Contains("\"pendingUploadCount\":2", text);

            var back = JsonSerializeHelper.Deserialize<UploadProgressItem>(text);
            Assert.Equal(UploadProgressType.FileUploadComplete, back.ProgressType);
            Assert.Equal(2, back.PendingUploadCount);
        }

        [Theory]
        [InlineData("")]
        [InlineData(null)]
        public void JsonSerializeHelperGivesDefaultForEmptyText(string text)
        {
            // Empty or null text gives the type's default: null for a class and 0 for an int.
            Assert.Null(JsonSerializeHelper.Deserialize<UploadProgressItem>(text));
            Assert.Equal(0, JsonSerializeHelper.Deserialize<int>(text));
        }

        [Fact]
        public void JsonSerializeHelperWritesNullAsEmptyText()
        {
            // Serializing null gives an empty string.
            Assert.Equal("", JsonSerializeHelper.Serialize(null));
        }

        [Fact]
        public void Utf8SerializerRoundTripsObjectsAndValueTypes()
        {
            var bytes = UTF8Serializer.Serialize(new AgentServiceStatus { AgentServiceVersion = "1.7 µ", IsBusy = 2 });
            // Unlike the JSON helper, this serializer keeps names in PascalCase, puts a space
            // after each colon and writes µ as itself rather than escaping it.
            Assert.Contains("\"AgentServiceVersion\": \"1.7 µ\"", Encoding.UTF8.GetString(bytes));

            var back = UTF8Serializer.Deserialize<AgentServiceStatus>(bytes);
            Assert.Equal("1.7 µ", back.AgentServiceVersion);
            Assert.Equal(2, back.IsBusy);
            // Value types round-trip as well.
            Assert.Equal(42, UTF8Serializer.Deserialize<int>(UTF8Serializer.Serialize(42)));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(new byte[] { (byte)'{', (byte)'x' })]
        public void Utf8SerializerGivesDefaultForNullOrInvalidBytes(byte[] data)
        {
            // Null bytes and malformed JSON both give null instead of throwing.
            Assert.Null(UTF8Serializer.Deserialize<AgentServiceStatus>(data));
        }
    }
}
