/*
 * One named reading from a device, with value and unit kept as text; all three are persisted and
 * start empty.
 */
using System.Runtime.Serialization;

namespace HomeControl.DataItems.IoT
{
    [DataContract]
    public class IotDeviceData
    {        
        [DataMember]
        public string DataName { get; set; } = string.Empty;
        [DataMember]
        public string Value { get; set; } = string.Empty;
        [DataMember]
        public string Unit { get; set; } = string.Empty;        
    }
}
