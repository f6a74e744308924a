/*
 * Holds the auto-reported and effective mass spec serial numbers, the first mass spec display
 * name, and the TfcInstrumentPlatform.
 */
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.General
{
    public class ConfiguredInstruments
    {
        public string AutoReportedSerialNumber { get; set; }
        public string EffectiveSerialNumber { get; set; }
        public string FirstMassSpecDisplayName { get; set; }
        public TfcInstrumentPlatform TfcDevicePlatform { get; set; }
    }

}
