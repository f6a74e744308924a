/*
 * A status snapshot of the agent service: its version string, instrument connection, cloud
 * permission and a busy indicator held as an int.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public class AgentServiceStatus
    {
        // sw version string like 1.7.301.29
        public string AgentServiceVersion { get; set; }

        public bool IsInstrumentConnected { get; set; }

        public bool IsCloudConnectAllowed { get; set; }

        public int IsBusy { get; set; }
    }
}
