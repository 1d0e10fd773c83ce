/*
 * Models a control unit (CJ) that owns lists of Hd and Ts modules, one RelayModule and a list of
 * CjError records, together with week programs (PRG, ProgramDay, PRGSTEP) and plain value holders.
 * Ts, Hd, RelayModule and CJ each raise their own static UpdateStatus event with the class tag and
 * the changed property's name, so a subscriber learns what kind of object changed but not which
 * instance. CJ's setters notify only when the new value differs, while the explicit setters of Ts,
 * Hd and RelayModule notify on every assignment, and auto-properties never notify. Constructors
 * assign through notifying setters, so handlers already attached fire while objects are being
 * built.
 */
using System;
using System.Collections.Generic;

namespace HomeControl.DataItems
{
    /// <summary>
    /// Within this namespace this delegate hides System.EventHandler, so every UpdateStatus event
    /// here passes only the event args, with no sender object; handlers tell the source class apart
    /// by SenderName.
    /// </summary>
    public delegate void EventHandler(ChangedStateEventArgs e);

    /// <summary>
    /// SenderName carries the raising class's fixed tag (TS, PK, HD or CJ), not an instance, and
    /// ObjectName the property name, so two instances of the same class produce identical args.
    /// </summary>
    public class ChangedStateEventArgs : EventArgs
    {
        public string SenderName { get; private set; }
        public string ObjectName { get; private set; }
        public ChangedStateEventArgs(string senderName, string objectName)
        {
            this.SenderName = senderName;
            this.ObjectName = objectName;
        }
    }
    /// <summary>
    /// CjNames is indexed by Typ_CJ: index 0 pairs with type 0 (PH+) and index 1 with type
    /// 1 (PH-), so reordering the list swaps the names CJ.Name reports.
    /// </summary>
    public class DataItemDefinitions
    {
        /// <summary>
        /// Returns this instance's own list, so a caller can edit it, but CJ.Name builds a new
        /// DataItemDefinitions on each read and never sees such edits.
        /// </summary>
        public List<string> CjNames { get { return _CjNames; } }

        protected List<string> _CjNames = new List<string>() { "PH+", "PH-" };
    }
    /// <summary>
    /// Plain holder of three byte codes with no range checks; CJ keeps a list of these in Errors,
    /// which starts empty.
    /// </summary>
    public class CjError
    {
        protected byte mAdresa;
        protected byte mKodChyby;
        protected byte mKodPrvku;

        public byte Adresa { get { return mAdresa; } set { mAdresa = value; } }
        public byte KodChyby { get { return mKodChyby; } set { mKodChyby = value; } }
        public byte KodPrvku { get { return mKodPrvku; } set { mKodPrvku = value; } }
    }
    /// <summary>
    /// None of these setters raise events, and Ts and Hd clones keep pointing at the same instance,
    /// so a change made through a clone's Properties also shows in the original.
    /// </summary>
    public class ModulesSharedProperties
    {
        /// <summary>
        /// A fresh instance starts in OperatingMode OFF with ActivationIsNeeded true; DeviceName
        /// stays null until the owning Ts or Hd constructor sets it.
        /// </summary>
        public ModulesSharedProperties()
        {
            OperatingMode = Enumerace.ProvozniRezimy.OFF;
            ActivationIsNeeded = true;
        }
        public bool ActivationIsNeeded { get; set; }

        public bool BatteryLow { get; set; }

        public bool CommError { get; set; }

        public string DeviceName { get; set; }

        public Enumerace.ProvozniRezimy OperatingMode { get; set; }

        public bool RequestStatusFromMaster { get; set; }

        public bool RequestSettingsFromMaster { get; set; }

        public bool SendChangesToMaster { get; set; }
    }

    public class ProgramDay
    {
        /// <summary>
        /// Each day starts with an empty list; DefaultData.SetupDays fills it with six steps.
        /// </summary>
        public List<PRGSTEP> Steps { get; set; } = new List<PRGSTEP>();
    }

    /// <summary>
    /// Both times hold DateTime's default value and Temperature holds 20 until assigned;
    /// DefaultData sets only TimeValue1 and Temperature.
    /// </summary>
    public class PRGSTEP
    {
        DateTime _TimeValue1;
        private DateTime _TimeValue2;

        public DateTime TimeValue1 { get { return _TimeValue1; } set { _TimeValue1 = value; } }
        public DateTime TimeValue2 { get { return _TimeValue2; } set { _TimeValue2 = value; } }

        decimal _Temperature = 20;
        public decimal Temperature { get { return _Temperature; } set { _Temperature = value; } }
    }

    /// <summary>
    /// Plain holder with no notifications; since TabulkyPrvku.CJ is 0, an unset ModuleType reads as
    /// CJ rather than Zadny, and DeviceName starts empty rather than null.
    /// </summary>
    public class StaticData
    {
        protected Enumerace.TabulkyPrvku mModuleType;
        protected string mDeviceName = string.Empty;
        protected decimal mActualValue;
        protected decimal mSetValue;
        protected byte mOutputValue;
        protected DateTime mTimeStamp;

        public Enumerace.TabulkyPrvku ModuleType { get { return mModuleType; } set { mModuleType = value; } }
        public string DeviceName { get { return mDeviceName; } set { mDeviceName = value; } }
        public decimal ActualValue { get { return mActualValue; } set { mActualValue = value; } }
        public decimal SetValue { get { return mSetValue; } set { mSetValue = value; } }
        public byte OutputValue { get { return mOutputValue; } set { mOutputValue = value; } }
        public DateTime TimeStamp { get { return mTimeStamp; } set { mTimeStamp = value; } }
    }
    public class Collection_StaticData
    {
        protected List<StaticData> mData = new List<StaticData>();

        /// <summary>
        /// The setter replaces the whole list, so code still holding the old list no longer sees
        /// later additions to Data.
        /// </summary>
        public List<StaticData> Data { get { return mData; } set { mData = value; } }
    }

    /// <summary>
    /// Only Properties, ActTemp and RelayState raise UpdateStatus; the setpoints, AssignedProgram
    /// and Independent are auto-properties that change silently.
    /// </summary>
    public class Ts : ICloneable
    {
        protected ModulesSharedProperties mProperties;
        protected decimal mActTemp;
        protected bool mRelayState;
        protected bool mIndependent;

        /// <summary>
        /// Becomes SenderName in every Ts event.
        /// </summary>
        private const string cmName = "TS";
        /// <summary>
        /// Static, so one handler receives changes from all Ts instances and cannot tell which one
        /// raised them; a handler that never unsubscribes stays referenced by this event.
        /// </summary>
        public static event EventHandler UpdateStatus;

        /// <summary>
        /// The Properties assignment raises an event with ObjectName Properties during
        /// construction, before DeviceName is set to TS; both setpoints start at 15 and the program
        /// number at 1.
        /// </summary>
        public Ts()
        {
            Properties = new ModulesSharedProperties();
            Properties.DeviceName = cmName;

            SetTempAutomaticMode = 15;
            SetTempManualMode = 15;
            AssignedProgram = 1;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly without calling setters, so cloning raises no
        /// event and the clone shares the original's ModulesSharedProperties instance.
        /// </summary>
        public Ts Clone()
        {
            return (Ts)this.MemberwiseClone();
        }

        /// <summary>
        /// With no subscribers the call does nothing; otherwise each call builds new args holding
        /// TS and the given property name.
        /// </summary>
        private static void OnUpdateStatus(string ObjectName)
        {
            if (UpdateStatus != null)
            {
                UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
            }
        }

        public ModulesSharedProperties Properties
        {
            get { return this.mProperties; }
            set
            {
                // Swapping the whole object raises Properties, but later changes to fields inside
                // it raise nothing.
                this.mProperties = value;
                OnUpdateStatus(nameof(Properties));
            }
        }

        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged, unlike the CJ
        /// setters.
        /// </summary>
        public decimal ActTemp
        {
            get { return this.mActTemp; }
            set
            {
                this.mActTemp = value;
                OnUpdateStatus(nameof(ActTemp));
            }
        }

        /// <summary>
        /// Silent auto-property, set to 1 by the constructor, with no range check against any
        /// program list.
        /// </summary>
        public byte AssignedProgram { get; set; }

        public bool RelayState
        {
            get { return this.mRelayState; }
            set
            {
                this.mRelayState = value;
                OnUpdateStatus(nameof(RelayState));
            }
        }

        public decimal SetTempAutomaticMode { get; set; }

        public decimal SetTempManualMode { get; set; }

        public bool Independent { get; set; }
    }

    /// <summary>
    /// A new PRG has Days created with capacity 7 but no elements, so it holds zero days until a
    /// caller or DefaultData fills the list; Init and RequestFromMaster start true.
    /// </summary>
    [Serializable]
    public class PRG
    {
        protected bool mSendToMaster;

        public bool SendToMaster { get { return this.mSendToMaster; } set { this.mSendToMaster = value; } }

        private string mName = string.Empty;
        public string Name { get { return mName; } set { mName = value; } }

        // Temperature Program or Heating Program
        private bool mTemperatureProgram = true;
        public bool TemperatureProgram { get { return mTemperatureProgram; } set { mTemperatureProgram = value; } }

        private List<ProgramDay> mDays = new List<ProgramDay>(7);
        public List<ProgramDay> Days { get { return mDays; } set { mDays = value; } }

        private bool mInit = true;
        public bool Init { get { return this.mInit; } set { this.mInit = value; } }

        protected bool mRequestFromMaster = true;
        public bool RequestFromMaster { get { return this.mRequestFromMaster; } set { this.mRequestFromMaster = value; } }
    }

    /// <summary>
    /// Has no Clone, and only CommError, ActivationIsNeeded, RelayState, WorkingTime and
    /// WhatModuleActivatedOutput notify, on every assignment.
    /// </summary>
    public class RelayModule
    {
        protected bool mCommError;
        protected bool mActivationIsNeeded;
        protected bool mRelayState;
        protected string mWhatModuleActivatedOutput;
        protected string mWorkingTime;

        private const string cmName = "PK";
        public static event EventHandler UpdateStatus;

        public RelayModule()
        {
            // Goes through the notifying setter, so constructing a RelayModule, including the one
            // CJ creates, raises a PK event for WorkingTime.
            WorkingTime = "0";
        }

        private static void OnUpdateStatus(string ObjectName)
        {
            if (UpdateStatus != null)
            {
                UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
            }
        }

        /// <summary>
        /// These request flags are silent auto-properties; only the explicit setters below notify.
        /// </summary>
        public bool SendChangesToMaster { get; set; }
        public bool Deactivate { get; set; }
        public bool RequestActorModuleFromMaster { get; set; }
        public bool RequestStatusFromMaster { get; set; }
        public bool ResetOperatingHours { get; set; }
        /// <summary>
        /// Silent auto-property written by CJ.UpdateCjType; it starts false, which matches the CJ's
        /// initial type 1.
        /// </summary>
        public bool Enable { get; set; }

        public bool CommError
        {
            get
            {
                return this.mCommError;
            }
            set
            {
                this.mCommError = value;
                OnUpdateStatus(nameof(CommError));
            }
        }

        public bool ActivationIsNeeded
        {
            get
            {
                return this.mActivationIsNeeded;
            }
            set
            {
                this.mActivationIsNeeded = value;
                OnUpdateStatus(nameof(ActivationIsNeeded));
            }
        }

        public bool RelayState
        {
            get
            {
                return this.mRelayState;
            }
            set
            {
                this.mRelayState = value;
                OnUpdateStatus(nameof(RelayState));
            }
        }

        /// <summary>
        /// Kept as a string, starting at "0"; no parsing or format check happens here.
        /// </summary>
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

        public string WhatModuleActivatedOutput
        {
            get
            {
                return mWhatModuleActivatedOutput;
            }
            set
            {
                mWhatModuleActivatedOutput = value;
                OnUpdateStatus(nameof(WhatModuleActivatedOutput));
            }
        }
    }

    /// <summary>
    /// Same pattern as Ts: static event, shallow Clone that shares Properties, and
    /// notification on every set of the notifying properties.
    /// </summary>
    public class Hd : ICloneable
    {
        protected decimal mActTemp;
        protected ModulesSharedProperties mProperties;
        protected byte mValvePosition;
        protected bool mWindowMode;

        private const string cmName = "HD";
        public static event EventHandler UpdateStatus;

        /// <summary>
        /// As in Ts, the Properties assignment fires an HD event during construction, before
        /// DeviceName becomes HD.
        /// </summary>
        public Hd()
        {
            Properties = new ModulesSharedProperties();
            Properties.DeviceName = cmName;

            SetTempAutomaticMode = 15;
            SetTempManualMode = 15;
            AssignedProgram = 1;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public Hd Clone()
        {
            return (Hd)this.MemberwiseClone();
        }

        private static void OnUpdateStatus(string ObjectName)
        {
            if (UpdateStatus != null)
            {
                UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
            }
        }
        public decimal ActTemp
        {
            get
            {
                return this.mActTemp;
            }
            set
            {
                this.mActTemp = value;
                OnUpdateStatus(nameof(ActTemp));
            }
        }
        public ModulesSharedProperties Properties
        {
            get
            {
                return this.mProperties;
            }
            set
            {
                this.mProperties = value;
                OnUpdateStatus(nameof(Properties));
            }
        }

        /// <summary>
        /// Any byte from 0 to 255 is accepted without clamping.
        /// </summary>
        public byte ValvePosition
        {
            get
            {
                return this.mValvePosition;
            }
            set
            {
                this.mValvePosition = value;
                OnUpdateStatus(nameof(ValvePosition));
            }
        }

        public bool WindowMode
        {
            get
            {
                return this.mWindowMode;
            }
            set
            {
                this.mWindowMode = value;
                OnUpdateStatus(nameof(WindowMode));
            }
        }

        public bool Independent { get; set; }

        public byte AssignedProgram { get; set; }

        public bool Priority { get; set; }

        public decimal SetTempAutomaticMode { get; set; }

        public decimal SetTempManualMode { get; set; }
    }

    /// <summary>
    /// Owns the module lists and relay module; its notifying setters compare with the old value
    /// first, so assigning an equal value raises nothing.
    /// </summary>
    public class CJ
    {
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
        protected decimal mVacationTemeprature;
        protected decimal mMaximalAllowedTemperature;
        /// <summary>
        /// Starts at 1 without going through UpdateCjType, so PK.Enable keeps its default false,
        /// which is also what UpdateCjType(1) would set.
        /// </summary>
        protected byte mTypCj = 1; // "1" = PH-
        protected string mSerialNumber = string.Empty;
        protected string mFirmware = string.Empty;

        private const string cmName = "CJ";
        public static event EventHandler UpdateStatus;

        public CJ()
        {
            // Lists start empty and PK gets a new RelayModule, which raises its own PK WorkingTime
            // event; the six setter calls below each raise a CJ event because every value differs
            // from the field's default.
            Init = true;
            Errors = new List<CjError>();
            HD = new List<Hd>();
            PK = new RelayModule();
            TS = new List<Ts>();

            RadiatorValvesOpensAt = 50;
            CommunicationIntervalWithModules = 10;
            MinimalAllowedTemperature = 10;
            MaximalAllowedTemperature = 25;
            VacationTemeprature = 14;
            RevisionDate = new DateTime(2020, 1, 1);
        }

        private static void OnUpdateStatus(string ObjectName)
        {
            if (UpdateStatus != null)
            {
                UpdateStatus(new ChangedStateEventArgs(cmName, ObjectName));
            }
        }

        public bool Init { get; set; }
        /// <summary>
        /// UpdateCjType dereferences PK, so PK must not be null when it is called.
        /// </summary>
        public List<CjError> Errors { get; set; }
        public List<Hd> HD { get; set; }
        public RelayModule PK { get; set; }
        public List<Ts> TS { get; set; }

        public byte RegulationMode
        {
            get { return this.mRegulationMode; }
            set
            {
                // Example: with the field at 3, setting 3 raises nothing and setting 2 raises
                // RegulationMode once.
                bool valChanged = !(mRegulationMode == value);
                this.mRegulationMode = value;
                if (valChanged) { OnUpdateStatus(nameof(RegulationMode)); }
            }
        }

        public byte RadiatorValvesOpensAt
        {
            get { return this.mRadiatorValvesOpensAt; }
            set
            {
                bool valChanged = !(mRadiatorValvesOpensAt == value);
                this.mRadiatorValvesOpensAt = value;
                if (valChanged) { OnUpdateStatus(nameof(RadiatorValvesOpensAt)); }
            }
        }

        public byte CommunicationIntervalWithModules
        {
            get { return this.mCommunicationIntervalWithModules; }
            set
            {
                bool valChanged = !(mCommunicationIntervalWithModules == value);
                this.mCommunicationIntervalWithModules = value;
                if (valChanged) { OnUpdateStatus(nameof(CommunicationIntervalWithModules)); }
            }
        }

        public decimal MinimalAllowedTemperature
        {
            get { return this.mMinimalAllowedTemperature; }
            set
            {
                // Decimal equality is by value, so 10 and 10.0 count as equal and raise no event;
                // the minimum and maximum are set independently and nothing here orders them.
                bool valChanged = mMinimalAllowedTemperature != value;
                this.mMinimalAllowedTemperature = value;
                if (valChanged) { OnUpdateStatus(nameof(MinimalAllowedTemperature)); }
            }
        }

        public decimal VacationTemeprature
        {
            get { return this.mVacationTemeprature; }
            set
            {
                bool valChanged = mVacationTemeprature != value;
                this.mVacationTemeprature = value;
                if (valChanged) { OnUpdateStatus(nameof(VacationTemeprature)); }
            }
        }

        public decimal MaximalAllowedTemperature
        {
            get { return this.mMaximalAllowedTemperature; }
            set
            {
                bool valChanged = mMaximalAllowedTemperature != value;
                this.mMaximalAllowedTemperature = value;
                if (valChanged) { OnUpdateStatus(nameof(MaximalAllowedTemperature)); }
            }
        }

        public decimal Temperature
        {
            get { return this.mTemperature; }
            set
            {
                bool valChanged = mTemperature != value;
                this.mTemperature = value;
                if (valChanged) { OnUpdateStatus(nameof(Temperature)); }
            }
        }
        public DateTime RevisionDate
        {
            get { return this.mRevisionDate; }
            set
            {
                // DateTime equality compares ticks only, so two values differing only in Kind
                // count as equal.
                bool valChanged = mRevisionDate != value;
                this.mRevisionDate = value;
                if (valChanged) { OnUpdateStatus(nameof(RevisionDate)); }
            }
        }

        public DateTime VacationEnd
        {
            get { return this.mVacationEnd; }
            set
            {
                bool valChanged = mVacationEnd != value;
                this.mVacationEnd = value;
                if (valChanged) { OnUpdateStatus(nameof(VacationEnd)); }
            }
        }
        public bool SaveModuleStaticDataToFile { get; set; }

        /// <summary>
        /// Typ_CJ can be changed only through this method, which keeps PK.Enable in
        /// step with it: type 0 enables the relay module and any other value disables it.
        /// </summary>
        public void UpdateCjType(byte Type)
        {
            // Typ_CJ is assigned first, so its CJ event fires while PK.Enable still holds the old
            // value; if PK is null, the type has already changed when the exception is thrown.
            Typ_CJ = Type;

            if (Type == Enumerace.ProvozniTypy.Nadrazeno)
            {
                PK.Enable = true;
            }
            else
            {
                PK.Enable = false;
            }
        }

        public byte Typ_CJ
        {
            get
            {
                return mTypCj;
            }
            // Private, so outside code must go through UpdateCjType; change detection works as in
            // the other CJ setters.
            private set
            {
                bool valChanged = !(mTypCj == value);
                this.mTypCj = value;
                if (valChanged) { OnUpdateStatus("Typ_CJ"); }
            }
        }

        /// <summary>
        /// Any Typ_CJ other than 0 or 1 maps to UNDEFINED.
        /// </summary>
        public Enumerace.EnumCjTypeName CjType
        {
            get
            {
                Enumerace.EnumCjTypeName AktualniTypCJ = Enumerace.EnumCjTypeName.UNDEFINED;
                switch (Typ_CJ)
                {
                    case 0:
                        AktualniTypCJ = Enumerace.EnumCjTypeName.PHplus;
                        break;
                    case 1:
                        AktualniTypCJ = Enumerace.EnumCjTypeName.PHminus;
                        break;
                }
                return AktualniTypCJ;
            }
        }

        /// <summary>
        /// Example: Typ_CJ 0 gives PHplus and CjNames[0], "PH+"; Typ_CJ 2 gives UNDEFINED and the
        /// name "?".
        /// </summary>
        public string Name
        {
            get
            {
                string returnedItem = "?";
                DataItemDefinitions dataItemDefinitions = new DataItemDefinitions();

                switch (CjType)
                {
                    case Enumerace.EnumCjTypeName.PHplus:
                        returnedItem = dataItemDefinitions.CjNames[0];
                        break;
                    case Enumerace.EnumCjTypeName.PHminus:
                        returnedItem = dataItemDefinitions.CjNames[1];
                        break;
                }

                return returnedItem;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.mSerialNumber;
            }
            set
            {
                // String != compares contents, so reassigning equal text raises nothing, while
                // going from empty to null counts as a change.
                bool valChanged = mSerialNumber != value;
                this.mSerialNumber = value;
                if (valChanged) { OnUpdateStatus(nameof(SerialNumber)); }
            }
        }

        public string Firmware
        {
            get
            {
                return this.mFirmware;
            }
            set
            {
                bool valChanged = mFirmware != value;
                this.mFirmware = value;
                if (valChanged) { OnUpdateStatus(nameof(Firmware)); }
            }
        }

        public bool RevisionIsRequired
        {
            get
            {
                return this.mRevisionIsRequired;
            }
            set
            {
                bool valChanged = !(mRevisionIsRequired == value);
                this.mRevisionIsRequired = value;
                if (valChanged) { OnUpdateStatus(nameof(RevisionIsRequired)); }
            }
        }

        public bool BatteryLow
        {
            get
            {
                return this.mBatteryLow;
            }
            set
            {
                bool valChanged = !(mBatteryLow == value);
                this.mBatteryLow = value;
                if (valChanged) { OnUpdateStatus(nameof(BatteryLow)); }
            }
        }

        public bool TransmitionIsActive
        {
            get
            {
                return this.mTransmitionIsActive;
            }
            set
            {
                bool valChanged = !(mTransmitionIsActive == value);
                this.mTransmitionIsActive = value;
                if (valChanged) { OnUpdateStatus(nameof(TransmitionIsActive)); }
            }
        }

        public bool VacationModeIsActive
        {
            get
            {
                return this.mVacationModeIsActive;
            }
            set
            {
                bool valChanged = !(mVacationModeIsActive == value);
                this.mVacationModeIsActive = value;
                if (valChanged) { OnUpdateStatus(nameof(VacationModeIsActive)); }
            }
        }
    }
}
