/*
 * Pins the text that model types produce for display: linked users, installed software lists,
 * instrument names, data sizes, file names and ordinal numbers. It also checks the index helper
 * for sequences. Most cases are theories whose inline rows sit on the boundary between outcomes,
 * such as the byte count where kilobytes turn into megabytes, or the teen numbers that take th.
 * The data size cases set the current culture to invariant first, so decimal points and thousands
 * separators are fixed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimerel.Agent.Service.Model.Chromeleon;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;
using Xunit;

namespace Brimerel.Agent.Service.Model.Tests
{
    public class DisplayTests
    {
        [Theory]
        [InlineData(LocalInstUserRole.Admin, true, "ann Admin (Active)")]
        [InlineData(LocalInstUserRole.Unspecified, false, "ann Unspecified")]
        [InlineData(LocalInstUserRole.User, true, "ann (Active)")]
        [InlineData(LocalInstUserRole.User, false, "ann")]
        public void LinkedUserShowsAdminOrUnspecifiedRoleAndActive(LocalInstUserRole role, bool isActive, string expected)
        {
            // Admin and Unspecified roles appear after the name, but User does not. An active user
            // also gets (Active) in parentheses.
            Assert.Equal(expected, new LocalLinkedUser { UserName = "ann", Role = role, IsActive = isActive }.ToString());
        }

        [Fact]
        public void InstalledProgramsAndSoftwareDisplay()
        {
            var foundation = new LocalInstalledSoftware { Company = "Brimerel", SoftwareName = "Foundation", Version = "3.1" };
            // Two entries, each expected on its own line in the form Company, SoftwareName,
            // Version.
            var programs = new InstalledPrograms
            {
                InstalledBrimerelPrograms = new List<LocalInstalledSoftware> { foundation, new LocalInstalledSoftware { Company = "Brimerel", SoftwareName = "SII", Version = "1.4" } }
            };

            Assert.True(programs.IsSuccess);
            // Every entry, including the last, is followed by Environment.NewLine, so the text
            // ends with a line break.
            Assert.Equal("Brimerel, Foundation, 3.1" + Environment.NewLine + "Brimerel, SII, 1.4" + Environment.NewLine, programs.Display());
            Assert.Equal("Brimerel, Foundation", foundation.PDDisplay());
            // PDDisplay and ExistingSoftware give the same company-and-name text, while CDDisplay
            // drops the company.
            Assert.Equal("Brimerel, Foundation", foundation.ExistingSoftware());
            Assert.Equal("Foundation", foundation.CDDisplay());
            // A default entry with no name gives an empty string rather than null.
            Assert.Equal("", new LocalInstalledSoftware().CDDisplay());
            // The instrument prints its Name, not its UniqueName.
            Assert.Equal("Orbi", new ChromInst { UniqueName = "u1", Name = "Orbi" }.ToString());
        }

        [Fact]
        public void InstalledProgramsShowTheErrorInsteadOfTheList()
        {
            // Setting ErrorMessage alone, with no program list, is enough to make the result fail.
            var programs = new InstalledPrograms { ErrorMessage = "registry unreadable" };

            Assert.False(programs.IsSuccess);
            // On failure, Display returns the error message in place of the list.
            Assert.Equal("registry unreadable", programs.Display());
        }

        [Theory]
        [InlineData(0, false, "0 KB")]
        [InlineData(0, true, "0 Kb")]
        [InlineData(104856, false, "102.4 KB")]
        [InlineData(104857, false, ".1 MB")]
        [InlineData(1073741823, false, "1,024 MB")]
        [InlineData(1073741824, false, "1 GB")]
        [InlineData(1572864, true, "12 Mb")]
        public void FormatDataSizePicksUnitByThreshold(long size, bool useBits, string expected)
        {
            // This is set on the running thread so that 1,024 and 102.4 use a comma and a point
            // whatever the machine's culture is.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // 104856 bytes divided by 1024 is 102.398, which rounds to 102.4 KB. One byte more
            // crosses into megabytes as .1 MB. 1073741823 bytes is just under 1024 MB and rounds
            // to 1,024 MB, while 1073741824 is exactly 1 GB. In bits, 1572864 bytes is 1.5 MB
            // times 8, giving 12 Mb.
            Assert.Equal(expected, FormatHelper.FormatDataSize(size, useBits));
        }

        [Fact]
        public void FileNamesAreTakenFromPathsAndCleaned()
        {
            Assert.Equal("c.txt", FormatHelper.FileNameFromFullPath("/a/b/c.txt"));
            // Blank input gives an empty name rather than an error.
            Assert.Equal("", FormatHelper.FileNameFromFullPath(" "));
            // The slash and the null character are both removed, leaving abc.txt.
            Assert.Equal("abc.txt", FileUtility.CleanFileName("a/b\0c.txt"));
        }

        [Theory]
        [InlineData(1, "1st")]
        [InlineData(2, "2nd")]
        [InlineData(3, "3rd")]
        [InlineData(4, "4th")]
        [InlineData(11, "11th")]
        [InlineData(12, "12th")]
        [InlineData(13, "13th")]
        [InlineData(111, "111th")]
        [InlineData(121, "121st")]
        public void ToOrdinalAddsSuffix(int value, string expected)
        {
            // 11 through 13 take th even though they end in 1, 2 and 3. 111 takes th because it
            // ends in 11, while 121 ends in 21 and takes st.
            Assert.Equal(expected, value.ToOrdinal());
        }

        [Fact]
        public void FirstIndexMatchCountsFromZeroOrOne()
        {
            var items = new[] { "a", "b", "c" };

            // Without the flag the index counts from zero, so b at the second position gives 1.
            // With true it counts from one and gives 2.
            Assert.Equal(1, items.FirstIndexMatch(i => i == "b"));
            Assert.Equal(2, items.FirstIndexMatch(i => i == "b", true));
            // No match gives -1.
            Assert.Equal(-1, items.FirstIndexMatch(i => i == "z"));
        }
    }
}
