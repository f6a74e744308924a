/*
 * Data contract for one configured device: serial number, display and foundation names, driver
 * version, module and DeviceType. Every property is a DataMember, so all of them are serialized.
 */
using System.Runtime.Serialization;

namespace Brimerel.Agent.Service.Model.Instrument.VI
{
    [DataContract]
    public class DeviceInfo
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string FoundationName { get; set; }

        [DataMember]
        public string DriverVersion { get; set; }

        [DataMember]
        public DeviceType Type { get; set; }

        [DataMember]
        public string Module { get; set; }
    }
}
