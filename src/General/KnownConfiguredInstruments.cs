/*
 * Records which instrument software is installed or configured, the auto-reported and manual MS
 * serial numbers, and a display name.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class KnownConfiguredInstruments
    {
        public bool IsFoundationInstalled { get; set; }
        public bool IsTngConfigured { get; set; }
        public bool IsExactiveConfigured { get; set; }
        public bool IsSiiConfigured { get; set; }
        public string MSSerialAutoReported { get; set; }
        public string MSSerialManual { get; set; }
        public bool IsMSSerialAutoReported => !string.IsNullOrWhiteSpace(this.MSSerialAutoReported);
        /// <summary>
        /// The auto-reported serial wins whenever it has non-whitespace text; auto "  " with manual
        /// "A1" gives "A1".
        /// </summary>
        public string EffectiveMSSerialNumber => this.IsMSSerialAutoReported ? this.MSSerialAutoReported : this.MSSerialManual;
        public string InstrumentNameDisplay { get; set; }
    }
}
