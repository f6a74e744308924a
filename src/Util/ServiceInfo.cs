using Brimerel.ICSCommon.ApiClient;
using System;

namespace Brimerel.Agent.Service.Model.Util
{
    //wrapper for api version, can add additional properties that are not part of IcApiStatus
    public class ServiceInfo
    {
        // sw version string like 1.7.301.29
        public string AgentServiceVersion { get; set; }
        // sw version string like 1.7.301.29
        public string GatewayApiVersion { get; set; }
        public string SerialNumber{ get; set; }
        /// <summary>
        /// The type comes from the Brimerel.ICSCommon.ApiClient namespace imported above.
        /// </summary>
        public TfcEnvironmentType TfcEnvironment { get; set; }
        public string GatewayApiUrl { get; set; }
        public string MinimumAgentSupported { get; set; }
        public DateTime GatewayApiReleaseDate { get; set; }
        /// <summary>
        /// Nullable: null means no forced upgrade date has been set.
        /// </summary>
        public DateTime? ForceUpgradeDate { get; set; }
        public DateTime AgentServiceLastUpgradeDate { get; set; }
        public bool IsAlmanacEnabled { get; set; }
        public string AgentLoginStatus { get; set; }
    }
}
