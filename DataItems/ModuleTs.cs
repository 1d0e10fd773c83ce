/*
 * Stores one TS module's settings (assigned program, set temperatures, independence) and its live
 * readings. The Properties, ActTemp and RelayState setters raise the static UpdateStatus event
 * tagged "TS" on every assignment, unchanged values included. Clone returns a shallow copy, like
 * ModuleHd.
 */
using System;
using System.Runtime.Serialization;

namespace HomeControl.DataItems
{
	[DataContract]
	public class ModuleTs : ICloneable
	{
		private const string cmName = "TS";
		protected NorraLiaModuleProperties mProperties;
		protected decimal mActTemp;
		protected bool mRelayState;
		protected bool mIndependent;

		/// <summary>
		/// ModuleName = TS
		/// </summary>
		public ModuleTs()
		{
			// Going through the setter means each new module raises one Properties event; the
			// other defaults are plain properties.
			Properties = new NorraLiaModuleProperties(cmName);
			SetTempAutomaticMode = 15;
			SetTempManualMode = 15;
			AssignedProgram = 1;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		public ModuleTs Clone()
		{
			// The clone shares the same Properties object with the original, so edits to it affect
			// both.
			return (ModuleTs)MemberwiseClone();
		}

		/// <summary>
		/// Static and shared by all TS modules, separate from the HD and PK events.
		/// </summary>
		public static event EventHandler UpdateStatus;
		private static void OnUpdateStatus(string ObjectName)
		{
			if (UpdateStatus != null)
			{
				UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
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

		/// <summary>
		/// Plain auto-properties like this raise no events.
		/// </summary>
		[DataMember]
		public byte AssignedProgram { get; set; }

		[IgnoreDataMember]
		public bool RelayState
		{
			get
			{
				return mRelayState;
			}
			set
			{
				mRelayState = value;
				OnUpdateStatus(nameof(RelayState));
			}
		}

		[DataMember]
		public decimal SetTempAutomaticMode { get; set; }

		[DataMember]
		public decimal SetTempManualMode { get; set; }

		[DataMember]
		public bool Independent { get; set; }
	}
}
