/*
 * Process-wide static settings for TfcEnvironment, DeviceConnectClientType and EnvironmentType,
 * shared by every reader because nothing here is per instance.
 */
using Brimerel.Agent.Service.Model.DeviceConnect;
using Brimerel.ICSCommon.ApiClient;

namespace Brimerel.Agent.Service.Model.General
{
    public class AgentServiceConfiguration
    {
        public static TfcEnvironmentType TfcEnvironment { get; set; }
        public static DeviceConnectClientTypes DeviceConnectClientType { get; set; }
        public static string EnvironmentType { get; set; }
    }
}
