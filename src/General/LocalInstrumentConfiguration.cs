using System;
using Brimerel.Agent.Service.Model.Metadata;
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.General
{
    /// <summary>
    /// Stored instrument configuration; SchemaVersion lets loaders tell older rows from the current
    /// layout.
    /// </summary>
    [SerializedToSqlLite]
    public class LocalInstrumentConfiguration
    {
        /// <summary>
        /// Raise this when adding stored fields so older rows can be detected and migrated.
        /// </summary>
        public const int CurrentSchemaVersion = 2; //version 1 ==> IsTfcTngManaged. version 2 ==> ConfiguredInstrument
        /// <summary>
        /// Gets or sets inst key
        /// </summary>
        public string InstKey { get; set; }

        /// <summary>
        /// Version of this object
        /// </summary>
        public int SchemaVersion { get; set; }

        /// <summary>
        /// Gets or sets instrument Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets instrument type
        /// </summary>
        public string InstrumentType { get; set; }

        /// <summary>
        /// Gets or sets instrument type display
        /// </summary>
        public string InstrumentTypeDisplay { get; set; }

        /// <summary>
        /// Gets or sets instrument name display
        /// </summary>
        public string InstrumentNameDisplay { get; set; }

        /// <summary>
        /// Gets or sets firmware version
        /// </summary>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets driver version
        /// </summary>
        public string DriverVersion { get; set; }

        /// <summary>
        /// Gets or sets Serial number which is set through VI configuration
        /// </summary>
        private string _serialNumber = string.Empty;
        /// <summary>
        /// Setting an empty or null value forces IsEditable to true; setting a non-empty value
        /// leaves IsEditable unchanged.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
                // Assignment order matters: a later IsEditable assignment overrides this.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    //even if the IsEditable was already set to false, we want to allow the user to edit the MS serial number
                    //if no MS serial number is supplied.
                    IsEditable = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets material id.
        /// </summary>
        public string MaterialId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets Model ID.
        /// </summary>
        public string ModelId { get; set; }

        /// <summary>
        /// Gets or sets model name.
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Gets or sets type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets ASSET_MGMT, or INSTRUMENT
        /// </summary>
        public string ConfiguredInstrument { get; set; } = string.Empty;
        
        /// <summary>
        /// Gets or sets module name.
        /// </summary>
        public string SIIModule { get; set; }

        /// <summary>
        /// Gets or sets whether instrument S/N is to be determined by Agent
        /// </summary>
        public bool SerialNumberFound { get; set; }

        /// <summary>
        /// Gets or sets whether the instrument configuration was auto-populated by the system as opposed to a human
        /// </summary>
        public bool IsEditable { get; set; }
        
        /// <summary>
        /// Gets or sets the warrenty expiration date
        /// </summary>
        public DateTime WarrantyExpirationDate { get; set; } = DateTime.MinValue;
        
        /// <summary>
        /// Gets or sets the product family
        /// </summary>
        public string ProductFamily { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the product serviceProvider
        /// </summary>
        public string ServiceProvider { get; set; } = string.Empty;

        /// <summary>
        /// Does this serialized object match the minimum required driver version of the SII Xcalibur Firmware driver.
        /// </summary>
        public bool IsLatestSiiConfigured()
        {
            // Throws a NullReferenceException when Id is null.
            if (Id.Equals(IAConstants.InstrumentSiiId, StringComparison.InvariantCultureIgnoreCase))
            {
                // new Version throws on text like "1.4b"; "1.4" and "1.10" both pass, "1.3.9" does
                // not.
                return DriverVersion != null && new Version(DriverVersion).CompareTo(new Version(IAConstants.SIIMinVersionSupported)) >= 0;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Example: ("MS", "42") gives "MS_42"; underscores inside parts make keys ambiguous.
        /// </summary>
        public static string FormatKey(string instType, string instId)
        {
            return instType + "_" + instId;
        }

        /// <summary>
        /// Example: ("INSTRUMENT", "MS", "42") gives "INSTRUMENT_MS_42".
        /// </summary>
        public static string FormatKey(string configuredInstrument, string instType, string instId)
        {
            return configuredInstrument + "_" + instType + "_" + instId;
        }

    }
}
