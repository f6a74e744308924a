/*
 * Holds instrument registration details together with the device id, certificate, key pair and
 * endpoint address. AnonymousSampleMode and isAlmanacEnabled start as true, so an object built
 * without setting them has both enabled.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class InitializeInstrumentDetail
    {
        public string cloudUserName { get; set; }
        public string cloudInstName { get; set; }
        public string msSerialNumber { get; set; }
        public bool AutoUpgradeEnabled { get; set; }
        public string ContactNumber { get; set; }
        public string DeviceId { get; set; }
        public string Certificate { get; set; }
        public string PrivateKey { get; set; }
        public string PublicKey { get; set; }
        public string EndpointAddress { get; set; }
        public bool AnonymousSampleMode { get; set; } = true;
        public bool isAlmanacEnabled { get; set; } = true;
    }
}
