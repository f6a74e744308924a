/*
 * Wraps ServiceBundleArgs with the requester's name and principal id, the MS serial number, a
 * message and a connected flag.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class ServiceBundleLocalCopyArgs
    {
        public ServiceBundleArgs ServiceBundleArgs { get; set; }
        public string RequestedBy { get; set; }
        public string MsSerialNumber { get; set; }
        public string RequestedByPrincipalId { get; set; }
        public string Message { get; set; }
        public bool IsConnected { get; set; }
    }
}
