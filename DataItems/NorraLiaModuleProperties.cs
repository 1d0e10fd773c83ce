/*
 * Per-module properties used by HD and TS modules: a device tag, group index, operating mode and
 * handshake flags with the master. The only constructor takes the device tag and starts the module
 * Independent, needing activation, with GroupIndex -1.
 */
using System.Runtime.Serialization;
using HomeControl.Constants.Enumerations;

namespace HomeControl.DataItems
{
	[DataContract]
	public class NorraLiaModuleProperties
	{
		/// <summary>
		/// Activation_Is_Needed = true
		/// </summary>
		public NorraLiaModuleProperties(string DeviceName)
		{
			OperatingMode = OperatingModesEnum.Independent;
			ActivationIsNeeded = true;
			GroupIndex = -1;
			this.DeviceName = DeviceName;
		}

		[DataMember]
		public bool ActivationIsNeeded { get; set; }
	
		/// <summary>
		/// Battery, communication and request flags are runtime only and excluded from the
		/// contract.
		/// </summary>
		[IgnoreDataMember]
		public bool BatteryLow { get; set; }

		[IgnoreDataMember]
		public bool CommError { get; set; }

		[DataMember]
		public string DeviceName { get; set; }

		/// <summary>
		/// -1 from the constructor lies outside any zero-based list position.
		/// </summary>
		[DataMember]
		public int GroupIndex { get; set; }

		//Hardware properties
		[DataMember]
		public OperatingModesEnum OperatingMode { get; set; }

		[IgnoreDataMember]
		public bool RequestStatusFromMaster { get; set; }

		[IgnoreDataMember]
		public bool RequestSettingsFromMaster { get; set; }

		[DataMember]
		public bool SendChangesToMaster { get; set; }
	}
}
