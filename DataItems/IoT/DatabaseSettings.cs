/*
 * Persisted SQL Server connection settings within the configuration contract. The port defaults to
 * 1433, the usual SQL Server port, and the other fields default to empty strings.
 */
using System.Runtime.Serialization;

namespace HomeControl.DataItems.IoT
{
    [DataContract]
    public class DatabaseSettings
    {
        [DataMember]
        public string SqlServerAddress { get; set; } = string.Empty;
        [DataMember]
        public int PortNumber { get; set; } = 1433;
        [DataMember]
        public string SqlUSerName { get; set; } = string.Empty;        
        [DataMember]
        public string SqlPassword { get; set; } = string.Empty;        
    }
}
