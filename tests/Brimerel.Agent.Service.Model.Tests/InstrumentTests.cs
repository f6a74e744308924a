/*
 * Checks the instrument-side model rules: the date window a service bundle covers, when a
 * configuration may be edited, and how configuration keys are joined. It also covers which Sii
 * configurations count as latest, which MS serial number wins, and how method run times are keyed
 * and reduced to a median. The run-time cases include the error paths, where bad input throws and
 * missing measurements give a median of zero. The culture is set to invariant wherever the target
 * day string is parsed, so 03/10/2024 reads month first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimerel.Agent.Service.Model.General;
using Brimerel.Agent.Service.Model.SqliteModel;
using Xunit;

namespace Brimerel.Agent.Service.Model.Tests
{
    public class InstrumentTests
    {
        [Fact]
        public void BundleWindowRunsFromTargetDayMinusDaysToItsLastSecond()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // RequestTargetDay is text that gets parsed into a date, and RequestNumberOfDays says
            // how far back the window starts.
            var parameters = new BundleParameters { Args = new ServiceBundleArgs { RequestTargetDay = "03/10/2024" }, RequestNumberOfDays = 2 };

            // March 10 minus 2 days is March 8, and the window starts at midnight.
            Assert.Equal(new DateTime(2024, 3, 8, 0, 0, 0), parameters.StartDate);
            // The window ends at the last whole second of the target day itself.
            Assert.Equal(new DateTime(2024, 3, 10, 23, 59, 59), parameters.EndDate);
        }

        [Fact]
        public void BundleWindowWithoutArgsThrows()
        {
            // Reading StartDate with no Args set throws instead of giving a default date.
            Assert.Throws<NullReferenceException>(() => new BundleParameters().StartDate);
        }

        [Fact]
        public void InstrumentConfigurationRules()
        {
            var configuration = new LocalInstrumentConfiguration { IsEditable = false, SerialNumber = "" };
            // Assigning false does not take effect while the serial number is empty, so IsEditable
            // still reads true.
            Assert.True(configuration.IsEditable);
            configuration.IsEditable = false;
            configuration.SerialNumber = "SN1";
            // Once a serial number is set, the stored false is returned.
            Assert.False(configuration.IsEditable);

            var history = new LocalInstrumentConfigurationHistory { SerialNumber = null };
            // The history type follows the same rule when the serial number is null.
            Assert.True(history.IsEditable);

            Assert.Equal("MS_42", LocalInstrumentConfiguration.FormatKey("MS", "42"));
            // Keys join their parts with underscores, for two parts or three.
            Assert.Equal("INSTRUMENT_MS_42", LocalInstrumentConfiguration.FormatKey("INSTRUMENT", "MS", "42"));
        }

        [Theory]
        [InlineData("Other", "2.0", false)]
        [InlineData("SiiXcalibur", null, false)]
        [InlineData("SiiXcalibur", "1.3.9", false)]
        [InlineData("siixcalibur", "1.4", true)]
        [InlineData("SiiXcalibur", "1.10", true)]
        public void LatestSiiNeedsSiiIdAndDriverAtLeast14(string id, string driverVersion, bool expected)
        {
            // The id match ignores case, and the driver version is compared part by part as
            // numbers. So 1.10 counts as newer than 1.4, while 1.3.9 and a missing version both
            // fail.
            Assert.Equal(expected, new LocalInstrumentConfiguration { Id = id, DriverVersion = driverVersion }.IsLatestSiiConfigured());
        }

        [Theory]
        [InlineData("AUTO", "MAN", "AUTO")]
        [InlineData(" ", "MAN", "MAN")]
        public void AutoReportedSerialWinsOverManual(string auto, string manual, string expected)
        {
            // The auto-reported serial is used unless it is blank. A single space counts as blank,
            // so the manual serial is used instead.
            Assert.Equal(expected, new KnownConfiguredInstruments { MSSerialAutoReported = auto, MSSerialManual = manual }.EffectiveMSSerialNumber);
        }

        [Fact]
        public void MethodRunTimeKeyAndMedian()
        {
            var runTime = new LocalMethodRunTime("run.meth", "ab12")
            {
                runTimeMeasurements = new List<LocalMethodRunTimeMeasurement>
                {
                    new LocalMethodRunTimeMeasurement { MeasuredRunTime = 5 },
                    new LocalMethodRunTimeMeasurement { MeasuredRunTime = 1 },
                    new LocalMethodRunTimeMeasurement { MeasuredRunTime = 3 }
                }
            };

            // The key is the method file name and the hash joined by a hyphen.
            Assert.Equal("run.meth-ab12", runTime.MethodKey);
            // The measurements 5, 1 and 3 sort to 1, 3, 5, so the middle value is 3.
            Assert.Equal(3, runTime.MedianRuntime);
        }

        [Theory]
        [InlineData(new double[] { 7 }, 7)]
        [InlineData(new double[] { 8, 1, 4, 3 }, 3.5)]
        public void MedianOfOddAndEvenCounts(double[] numbers, double expected)
        {
            // An odd count gives the middle value, and an even count averages the two middle
            // values. For example, 8, 1, 4, 3 sort to 1, 3, 4, 8 and give (3 + 4) / 2 = 3.5.
            Assert.Equal(expected, LocalMethodRunTime.GetMedian(numbers));
        }

        [Fact]
        public void MethodRunTimeErrorPaths()
        {
            // A method name that holds a drive path makes the constructor throw a FormatException.
            Assert.Throws<FormatException>(() => new LocalMethodRunTime(@"c:\run.meth", "ab12"));
            // Assert.Throws matches the exact type, so an empty array must throw the base
            // Exception and not a subclass.
            Assert.Throws<Exception>(() => LocalMethodRunTime.GetMedian(new double[0]));
            // GetMedian throws when there are no values, but MedianRuntime gives 0, both for an
            // empty list and for a newly built instance.
            Assert.Equal(0, new LocalMethodRunTime { runTimeMeasurements = new List<LocalMethodRunTimeMeasurement>() }.MedianRuntime);
            Assert.Equal(0, new LocalMethodRunTime("run.meth", "ab12").MedianRuntime);
        }
    }
}
