/*
 * Stores one HD module's settings (assigned program, set temperatures, independence, priority) and
 * its live readings. The ActTemp, Properties, ValvePosition and WindowMode setters raise the
 * static UpdateStatus event tagged "HD" on every assignment, even when the value is unchanged. The
 * ConfigurationDataItem setters, by contrast, raise events only on change. Clone returns a shallow
 * copy.
 */
using System;
using System.Runtime.Serialization;

namespace HomeControl.DataItems
{
	[DataContract]
	public class ModuleHd: ICloneable
	{
		private const string cmName = "HD";
		protected decimal mActTemp;
		protected NorraLiaModuleProperties mProperties;
		protected byte mValvePosition;
		protected bool mWindowMode;

		/// <summary>
		/// ModuleName = HD
		/// </summary>
		public ModuleHd()
		{
			// Assigned through the setter, so constructing a module raises one Properties event.
			Properties = new NorraLiaModuleProperties(cmName);
			SetTempAutomaticMode = 15;
			SetTempManualMode = 15;
			AssignedProgram = 1;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// MemberwiseClone copies the Properties reference, so a clone and its original share one
		/// NorraLiaModuleProperties; changing GroupIndex through either is seen by both.
		/// </summary>
		public ModuleHd Clone()
		{
			return (ModuleHd)MemberwiseClone();
		}

		/// <summary>
		/// Static and shared by all HD modules; the arguments carry the "HD" tag and the property
		/// name.
		/// </summary>
		public static event EventHandler UpdateStatus;
		private static void OnUpdateStatus(string ObjectName)
		{
			if (UpdateStatus != null)
			{
				UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
			}
		}

		[IgnoreDataMember]
		public decimal ActTemp
		{
			get
			{
				return mActTemp;
			}
			set
			{
				mActTemp = value;
				OnUpdateStatus(nameof(ActTemp));
			}
		}

		[DataMember]
		public NorraLiaModuleProperties Properties
		{
			get
			{
				return mProperties;
			}
			set
			{
				mProperties = value;
				OnUpdateStatus(nameof(Properties));
			}
		}

		[IgnoreDataMember]
		public byte ValvePosition
		{
			get
			{
				return mValvePosition;
			}
			set
			{
				mValvePosition = value;
				OnUpdateStatus(nameof(ValvePosition));
			}
		}

		[IgnoreDataMember]
		public bool WindowMode
		{
			get
			{
				return mWindowMode;
			}
			set
			{
				mWindowMode = value;
				OnUpdateStatus(nameof(WindowMode));
			}
		}

		/// <summary>
		/// The plain auto-properties below raise no change events.
		/// </summary>
		[DataMember]
		public bool Independent { get; set; }

		[DataMember]
		public byte AssignedProgram { get; set; }

		[DataMember]
		public bool Priority { get; set; }

		[DataMember]
		public decimal SetTempAutomaticMode { get; set; }

		[DataMember]
		public decimal SetTempManualMode { get; set; }
	}
}
