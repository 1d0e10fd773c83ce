/*
 * Holds the PK module's persisted settings (SendChangesToMaster, Deactivate, Enable, WorkingTime)
 * and runtime flags excluded from the contract. The CommError, ActivationIsNeeded, RelayState,
 * WorkingTime and WhatModuleActivatedHdOutput setters raise the static UpdateStatus event tagged
 * "PK" on every assignment, without comparing values. The plain request flags raise nothing.
 * ConfigurationDataItem.UpdateCjType sets Enable from the unit type.
 */
using System;
using System.Runtime.Serialization;

namespace HomeControl.DataItems
{
	[DataContract]
	public class ModulePk
	{
		private const string cmName = "PK";
		protected bool mCommError;
		protected bool mActivationIsNeeded;
		protected bool mRelayState;
		protected string mWhatModuleActivatedOutput = string.Empty;
		/// <summary>
		/// Working time is kept as text, starting at "0".
		/// </summary>
		protected string mWorkingTime = "0";

		public ModulePk()
		{
			// Reassigning "0" through the setter raises one WorkingTime event during construction,
			// even though the value is unchanged.
			WorkingTime = "0";
		}

		public static event EventHandler UpdateStatus;
		private static void OnUpdateStatus(string ObjectName)
		{
			if (UpdateStatus != null)
			{
				UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
			}
		}
		
		[DataMember]
		public bool SendChangesToMaster { get; set; }

		[DataMember]
		public bool Deactivate { get; set; }

		/// <summary>
		/// Runtime request markers are not serialized and raise no events when set.
		/// </summary>
		[IgnoreDataMember]
		public bool RequestActorModuleFromMaster { get; set; }

		[IgnoreDataMember]
		public bool RequestStatusFromMaster { get; set; }
				
		[IgnoreDataMember]
		public bool ResetOperatingHours { get; set; }

		[DataMember]
		public bool Enable { get; set; }

		[IgnoreDataMember]
		public bool CommError
		{
			get
			{
				return mCommError;
			}
			set
			{
				mCommError = value;

				OnUpdateStatus(nameof(CommError));
			}
		}

		[IgnoreDataMember]
		public bool ActivationIsNeeded
		{
			get
			{
				return mActivationIsNeeded;
			}
			set
			{
				mActivationIsNeeded = value;

				OnUpdateStatus(nameof(ActivationIsNeeded));
			}
		}
		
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
		public string WorkingTime
		{	
			get
			{
				return mWorkingTime;
			}
			set
			{
				mWorkingTime = value;
				OnUpdateStatus(nameof(WorkingTime));
			}
		}
		
		[IgnoreDataMember]		
		public string WhatModuleActivatedHdOutput
		{
			get
			{
				return mWhatModuleActivatedOutput;
			}
			set
			{
				// The event carries the property name, which differs from the backing field's
				// name.
				mWhatModuleActivatedOutput = value;
				OnUpdateStatus(nameof(WhatModuleActivatedHdOutput));
			}
		}
	}
}
