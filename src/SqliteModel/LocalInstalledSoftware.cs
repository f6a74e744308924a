/*
 * One installed program row with text formatters; all four fields are strings, including
 * InstalledDate.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
	[SerializedToSqlLite]
    public class LocalInstalledSoftware
    {
        public string SoftwareName { get; set; }
        public string Company { get; set; }
        public string Version { get; set; }
        public string InstalledDate { get; set; }

        /// <summary>
        /// Null fields print as empty text, so a null Version turns Company "A" and SoftwareName
        /// "B" into "A, B, ".
        /// </summary>
        public string Display()
        {
            return $"{Company}, {SoftwareName}, {Version}";
        }

        public string CDDisplay()
        {
            return SoftwareName ?? "";
        }

        public string PDDisplay()
        {
            // Gives the same text as ExistingSoftware. A null Company yields ", B" for
            // SoftwareName "B", because string concatenation treats null as empty.
            return Company + ", " + SoftwareName;
        }
        public string ExistingSoftware()
        {
            return Company + ", " + SoftwareName;
        }

    }
}
