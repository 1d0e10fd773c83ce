/*
 * Holds the control unit's settings and live status in one data-contract object. Members marked
 * DataMember are persisted, while live values such as Temperature, BatteryLow, TransmitionIsActive
 * and Errors are left out. Each full property setter compares the new value with its backing
 * field, and only on a change calls OnUpdateStatus. OnUpdateStatus raises the static UpdateStatus
 * event with a ChangedStateEventArgs built from the tag "CJ" and the property name. The
 * constructor fills default programs and limits through those setters, UpdateCjType sets the type
 * and the Pk enable flag together, and CjType and Name are derived from TypCj on each read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using HomeControl.Constants.Enumerations;
using HomeControl.DataItems.IoT;

namespace HomeControl.DataItems
{
	[DataContract]
	public class ConfigurationDataItem
	{
		/// <summary>
		/// Source tag passed with every change event from this class.
		/// </summary>
		private const string cmName = "CJ";

		/// <summary>
		/// Backing fields for the notifying properties; writing them directly skips the change
		/// check and raises no event.
		/// </summary>
		protected bool mRevisionIsRequired;
		protected bool mBatteryLow;
		protected bool mTransmitionIsActive;
		protected bool mVacationModeIsActive;
		protected DateTime mVacationEnd;
		protected DateTime mRevisionDate;
		protected decimal mTemperature;
		protected byte mRegulationMode;
		protected byte mRadiatorValvesOpensAt;
		protected byte mCommunicationIntervalWithModules;
		protected decimal mMinimalAllowedTemperature;
		protected decimal mVacationTemperature;
		protected decimal mMaximalAllowedTemperature;
		/// <summary>
		/// The initializer bypasses the TypCj setter, so this starting value never raises an event.
		/// </summary>
		protected byte mTypCj = 1;
		protected string mSerialNumber = string.Empty;
		protected string mFirmware = string.Empty;

		/// <summary>
		/// Assignments go through the setters, so construction itself raises events for values that
		/// differ from field defaults: RadiatorValvesOpensAt going from 0 to 50 raises one, whereas
		/// Temperature = 0 and the two false flags match the defaults and raise none.
		/// </summary>
		public ConfigurationDataItem()
		{
			Init = true;
			Programs = new DefaultData().SetupDefaultPrograms();
			StaticData = new StaticDataCollection();
			Groups = new List<GroupDataItem>();
			TransmitionIsActive = false;
			BatteryLow = false;
			Temperature = 0;
			RadiatorValvesOpensAt = 50;
			CommunicationIntervalWithModules = 10;
			MinimalAllowedTemperature = 10;
			MaximalAllowedTemperature = 25;
			VacationTemperature = 14;
            RevisionDate = DateTime.MinValue.ToUniversalTime();
            VacationEnd = DateTime.MinValue.ToUniversalTime();
		}

		/// <summary>
		/// Static, so a single subscription receives changes from every instance of this class.
		/// </summary>
		public static event EventHandler UpdateStatus;
		private static void OnUpdateStatus(string ObjectName)
		{
			// With no subscriber the new value is still stored, just not announced.
			if (UpdateStatus != null)
			{
				UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
			}
		}
				
		/// <summary>
		/// Plain flag without DataMember, so it is outside the contract and raises no event.
		/// </summary>
		public bool Init { get; set; }

		[DataMember]
		public List<ProgramScheduler> Programs { get; set; }

		[DataMember]
		public List<GroupDataItem> Groups { get; set; }

		/// <summary>
		/// Excluded from the contract, so errors exist only in memory.
		/// </summary>
		[IgnoreDataMember]
		public List<CjError> Errors { get; set; } = new List<CjError>();


		[DataMember]
		public List<ModuleHd> Hd { get; set; } = new List<ModuleHd>();

		[DataMember]
		public ModulePk Pk { get; set; } = new ModulePk();

		[DataMember]
		public List<ModuleTs> Ts { get; set; } = new List<ModuleTs>();

		[DataMember]
		public List<IotDevice> Iot { get; set; } = new List<IotDevice>();

		[DataMember]
		public DatabaseSettings DatabaseSettings { get; set; } = new DatabaseSettings();

		[DataMember]
		public StaticDataCollection StaticData { get; set; }

		[DataMember]
		public byte RegulationMode
		{
			get
			{
				return mRegulationMode;
			}
			set
			{
				// Comparing before storing means repeated writes of the same value, e.g. setting 2
				// twice, raise only one event.
				var FireEvent = !(mRegulationMode == value);
				mRegulationMode = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(RegulationMode));
				}
			}
		}

		[DataMember]
		public byte RadiatorValvesOpensAt
		{
			get
			{
				return mRadiatorValvesOpensAt;
			}
			set
			{
				var FireEvent = !(mRadiatorValvesOpensAt == value);
				mRadiatorValvesOpensAt = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(RadiatorValvesOpensAt));
				}
			}
		}

		[DataMember]
		public byte CommunicationIntervalWithModules
		{
			get
			{
				return mCommunicationIntervalWithModules;
			}
			set
			{
				var FireEvent = !(mCommunicationIntervalWithModules == value);
				mCommunicationIntervalWithModules = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(CommunicationIntervalWithModules));
				}
			}
		}			
		
		[DataMember]
		public decimal MinimalAllowedTemperature
		{
			get
			{
				return mMinimalAllowedTemperature;
			}
			set
			{
				var FireEvent = mMinimalAllowedTemperature != value;
				mMinimalAllowedTemperature = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(MinimalAllowedTemperature));
				}
			}
		}
		
		[DataMember]
		public decimal VacationTemperature
		{
			get
			{
				return mVacationTemperature;
			}
			set
			{
				var FireEvent = mVacationTemperature != value;
				mVacationTemperature = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(VacationTemperature));
				}
			}
		}

		[DataMember]
		public decimal MaximalAllowedTemperature
		{
			get
			{
				return mMaximalAllowedTemperature;
			}
			set
			{
				var FireEvent = mMaximalAllowedTemperature != value;
				mMaximalAllowedTemperature = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(MaximalAllowedTemperature));
				}
			}
		}

		/// <summary>
		/// Not persisted, yet still raises change events when the reading changes.
		/// </summary>
		[IgnoreDataMember]
		public decimal Temperature
		{
			get
			{
				return mTemperature;
			}
			set
			{
				var FireEvent = mTemperature != value;
				mTemperature = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(Temperature));
				}
			}
		}

		[DataMember]
		public DateTime RevisionDate
		{
			get
			{
				return mRevisionDate;
			}
			set
			{
				// DateTime equality compares ticks only, so values differing just in Kind count as
				// unchanged and raise no event.
				var FireEvent = mRevisionDate != value;
				mRevisionDate = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(RevisionDate));
				}
			}
		}

		[DataMember]
		public DateTime VacationEnd
		{
			get
			{
				return mVacationEnd;
			}
			set
			{
				var FireEvent = mVacationEnd != value;
				mVacationEnd = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(VacationEnd));
				}
			}
		}

		[DataMember]
		public bool SaveModuleStaticDataToFile { get; set; }

		/// <summary>
		/// Goes through the TypCj setter, so the type change is announced; Pk.Enable is a plain
		/// property and raises nothing itself.
		/// </summary>
		public void UpdateCjType(byte Type)
		{
			TypCj = Type;
			if (Type == (byte)ControlUnitTypeEnum.Electric)
			{
				Pk.Enable = true;
			}
			else
			{
				// Every other type, Biomass and unrecognized bytes alike, disables Pk.
				Pk.Enable = false;
			}
		}

		[DataMember]
		public byte TypCj
		{
			get
			{
				return mTypCj;
			}
			set
			{
				var FireEvent = !(mTypCj == value);
				mTypCj = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(TypCj));
				}
			}
		}

		[IgnoreDataMember]
		public ControlUnitTypeEnum CjType
		{
			get
			{
				// Bytes that are neither Electric nor Biomass fall through the switch and stay
				// Undefined.
				var Result = ControlUnitTypeEnum.Undefined;
				switch((ControlUnitTypeEnum)TypCj)
				{
					case ControlUnitTypeEnum.Electric:
						Result = ControlUnitTypeEnum.Electric;
						break;
					case ControlUnitTypeEnum.Biomass:
						Result = ControlUnitTypeEnum.Biomass;
						break;
				}
				return Result;
			}
		}

		[IgnoreDataMember]
		public string Name
		{
			get
			{
				// Electric reads entry 0 and Biomass entry 1 of CjNames; any other type keeps "?".
				// A new DataItemDefinitions is built on every read.
				string Result = "?";
				var Defs = new DataItemDefinitions();
				switch(CjType)
				{
					case ControlUnitTypeEnum.Electric:
						Result = Defs.CjNames[0];
						break;
					case ControlUnitTypeEnum.Biomass:
						Result = Defs.CjNames[1];
						break;
					default:
						break;
				}
				return Result;
			}		
		}

		[DataMember]
		public string SerialNumber
		{
			get
			{
				return mSerialNumber;
			}
			set
			{
				// String != compares content, so assigning an equal string raises nothing, but
				// changing empty to null does raise an event.
				var FireEvent = mSerialNumber != value;
				mSerialNumber = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(SerialNumber));
				}
			}
		}
		
		[DataMember]
		public string Firmware
		{				
			get
			{
				return mFirmware;
			}
			set
			{
				var FireEvent = mFirmware != value;
				mFirmware = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(Firmware));
				 }
			}
		}

		[DataMember]
		public bool RevisionIsRequired
		{			
			get
			{
				return mRevisionIsRequired;
			}
			set
			{
				var FireEvent = !(mRevisionIsRequired == value);
				mRevisionIsRequired = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(RevisionIsRequired));
				}
			}
		}

		/// <summary>
		/// BatteryLow and TransmitionIsActive are live flags outside the contract, yet they still
		/// notify on change.
		/// </summary>
		[IgnoreDataMember]
		public bool BatteryLow
		{			
			get
			{
				return mBatteryLow;
			}
			set
			{
				var FireEvent = !(mBatteryLow == value);
				mBatteryLow = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(BatteryLow));
				}
			}
		}
		
		[IgnoreDataMember]
		public bool TransmitionIsActive
		{
			get
			{
				return mTransmitionIsActive;
			}
			set
			{
				var FireEvent = !(mTransmitionIsActive == value);
				mTransmitionIsActive = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(TransmitionIsActive));
				}
			}
		}
		
		[DataMember]
		public bool VacationModeIsActive
		{
			get
			{
				return mVacationModeIsActive;
			}
			set
			{
				var FireEvent = !(mVacationModeIsActive == value);
				mVacationModeIsActive = value;
				if (FireEvent)
				{
					OnUpdateStatus(nameof(VacationModeIsActive));
				}
			}
		}

	}
}
