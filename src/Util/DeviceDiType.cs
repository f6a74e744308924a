 namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// Choice between plain HTTP and HTTPS device access.
    /// </summary>
    public enum DeviceDiType
    {
        DIHttpCommunication,
        DIHttpsSecuredCommunication
    }
}
namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// A means of specifying the instrument configuration system that the current instrument form factor operates in.
    /// </summary>
    public static class DeviceCommunicationType
    {
        /// <summary>
        /// A means of accessing the instrument configuration data.
        /// </summary>
        public static DeviceDiType DeviceType = DeviceDiType.DIHttpCommunication;
    }
}
