/*
 * Reports whether the agent can connect, plus the proxy server address and proxy details.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class AgentConnectivityCheckResult
    {
        public bool CanConnect { get; set; }
        public string ProxyServerAddress { get; set; }
        public string ProxyInfo { get; set; }
    }
}
