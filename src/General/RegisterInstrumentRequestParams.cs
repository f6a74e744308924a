/*
 * Input for registering an instrument: cloud user and instrument names, MS serial, contact, agent
 * environment and feature flags; AnonymousSampleMode and isAlmanacEnabled default to true.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class RegisterInstrumentRequestParams
    {
        public string cloudUserName { get; set; }
        public string cloudInstName { get; set; }
        public string msSerialNumber { get; set; }
        public bool AutoUpgradeEnabled { get; set; }
        public string ContactNumber { get; set; }
        public string agentEnv { get; set; }
        public bool AnonymousSampleMode { get; set; } = true;
        public bool isAlmanacEnabled { get; set; } = true;
    }
}
