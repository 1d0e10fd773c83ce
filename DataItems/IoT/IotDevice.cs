/*
 * Describes one networked IoT device for the configuration contract: its address, port,
 * credentials and API keys, plus its latest named readings in Data. Connection state and error
 * counts are kept only at run time.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace HomeControl.DataItems.IoT
{
    [DataContract]
    public class IotDevice
    {        
        /// <summary>
        /// The only constructor, so every device is created with a note, an IP address and a port.
        /// </summary>
        public IotDevice(string DeviceNote, string IpAddress, int PortNumber)
        {
            this.DeviceNote = DeviceNote;
            this.IpAddress = IpAddress;
            this.PortNumber = PortNumber;
        }    

        [DataMember]
        public int DeviceType { get; set; }

        /// <summary>
        /// Starts at -1, which lies outside any zero-based list position.
        /// </summary>
        [DataMember]
        public int Index { get; set; } = -1;

        /// <summary>
        /// Runtime counters and flags are excluded from the contract and start fresh each run.
        /// </summary>
        [IgnoreDataMember]
        public int CommunicationErrorCounter { get; set; } = 0;

        [IgnoreDataMember]
        public bool Connected { get; set; } = false;

        [DataMember]
        public string IpAddress { get; set; }

        /// <summary>
        /// The constructor runs after initializers, so the passed port always replaces this default
        /// of 9000.
        /// </summary>
        [DataMember]
        public int PortNumber { get; set; } = 9000;

        [DataMember]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Has no DataMember, so the firmware text is not persisted.
        /// </summary>
        public string Firmware { get; set; } = string.Empty;

        /// <summary>
        /// Likewise overwritten by the constructor argument.
        /// </summary>
        [DataMember]
        public string DeviceNote { get; set; } = "Custom description";

        [DataMember]
        public string Password { get; set; } = string.Empty;

        [DataMember]
        public string WriteApiKey { get; set; } = string.Empty;

        [DataMember]
        public string ReadApiKey { get; set; } = string.Empty;

        [DataMember]
        public List<IotDeviceData> Data { get; set; } = new List<IotDeviceData>();
    }
}
