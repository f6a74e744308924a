/*
 * Summary of a device registration. LocalInstrumentRegistration.ToSummary fills every field except
 * IsConnectedToInstrument and AgentUpgradeEnabled, which stay false unless a caller sets them.
 */
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    public class AgentRegistrationSummary
    {
        public string DeviceId { get; set; }
        public string RegisteredByUserName { get; set; }
        public string RegisteredByPrincipalId { get; set; }
        public string InstrumentName { get; set; }
        public bool HasToken { get; set; }
        public bool IsConnectedToInstrument { get; set; }
        public TfcInstrumentPlatform TfcPlatform { get; set; }
        public bool AgentUpgradeEnabled { get; set; }
    }
}
