namespace HomeControl.Constants
{
  /// <summary>
  /// Třída s enumeracemi programu
  /// </summary>
  public class Enumerations
  {
    /// <summary>
    /// Enumerace typů provozních režimů
    /// </summary>
    public enum OperatingModesEnum
    {
      /// <summary>
      /// Vypnuto
      /// </summary>
      Off = 0,

      /// <summary>
      /// Automat
      /// </summary>
      Auto,

      /// <summary>
      /// Automat vypínací hodiny
      /// </summary>
      Auto0,

      /// <summary>
      /// Automat zapínací hodiny
      /// </summary>
      Auto1,

      /// <summary>
      /// Manuál
      /// </summary>
      Man
    }

    /// <summary>
    /// Enumerace typů regulačních režimů
    /// </summary>
    public enum RegulationModesEnum
    {
      /// <summary>
      /// The values are explicit and 1 is not used. Stored or transmitted numbers depend on these
      /// values, so renumbering changes what existing data means.
      /// </summary>
      NormalniRezim = 0,
      LetniRezim = 2,
      OtevreneOkno = 3
    }

    /// <summary>
    /// Enumerace typů verzí Homecontrol
    /// </summary>
    public enum HomeControlEditionsEnum
    {
      /// <summary>
      /// Both values are explicit and far apart. Code that compares against 0 or 99 relies on them
      /// staying fixed.
      /// </summary>
      WeldaNix = 0,
      Professional = 99
    }

    /// <summary>
    /// Enumerace typů jednotek
    /// </summary>
    public enum ControlUnitTypeEnum
    {
      /// <summary>
      /// Undefined is -1 so that 0 stays PHplus. A cast from a stored number of 0 therefore means
      /// PHplus, not unknown.
      /// </summary>
      Undefined = -1,
      PHplus = 0,
      PHminus = 1
    }

    /// <summary>
    /// Enumerace operací se zálohova soubory
    /// </summary>
    public enum BackupOperationEnum
    {
      CreateBackup = 0,
      ReadBackup,
      UseDefault
    }

    /// <summary>
    /// Enumerace příkazů dat komunikace
    /// </summary>
    public enum CommunicationDataNameEnum
    {
      /// <summary>
      /// These members have implicit values counted from 0 in declaration order. Inserting or
      /// reordering a member shifts the number of every member after it.
      /// </summary>
      Nothing = 0,
      NoChanges,
      BaudRateChange,
      SetHd,
      SetTs,
      SetPk,
      TestGsmAndPk,
      ResetOperatingHours,
      DeleteModuleGroup,
      CloseCommunication,
      ResetCj,
      SetGsm,
      SetGsmNumber,
      SetGsmPin,
      SetCommInterval,
      SetMaxRegTemp,
      SetMinRegTemp,
      SetValveOpenOffset,
      SetRegulationMode,
      SetCjTime,
      SetCjType,
      CheckDesiredValues,
      SetVacationEnd,
      SetCjBehavior,
      GetProgramFromCj,
      GetModuleState,
      GetCjTemp,
      GetWhatModuleSwitchedBoiler,
      GetConfiguredModules,
      GetCjErrors,
      GetModuleConfiguration,
      GetVacationSettings,
      GetParameterValue,
      GetCjType,
      GetCjHardwareconfiguration
    }

    /// <summary>
    /// Enumerace typů modulových skupin
    /// </summary>
    public enum GroupModuleTypeEnum
    {
      /// <summary>
      /// Undefined is 0, which is also the default value of an unassigned field of this type.
      /// </summary>
      Undefined = 0,
      Hd = 1,
      Ts = 2
    }

    /// <summary>
    /// Enumerace typů vlastností jedntky
    /// </summary>
    public enum ControlUnitPropertiesEnum
    {
      /// <summary>
      /// The values are implicit and follow declaration order, so add new members at the end to
      /// keep existing numbers.
      /// </summary>
      ControlUnitType = 0,
      VacationEnd,
      VacationTemperature,
      VacationIsActive,
      RadiatorValvesOpensAt,
      RegulationMode,
      MaximalAllowedTemperature,
      MinimalAllowedTemperature,
      CommunicationIntervalWithModules,
      Firmware,
      SerialNumber,
      OpenTherm,
      Ekviterm,
      Temperature,
      Errors
    }

    /// <summary>
    /// Enumerace typů tabulek z databáze
    /// </summary>
    public enum ModulesTablesEnum
    {
      /// <summary>
      /// Here the lowercase undefined takes 0, and the table kinds follow in declaration order
      /// starting at 1.
      /// </summary>
      undefined = 0,
      Cj,
      Hd,
      Pk,
      Ts,
      Group
    }

    /// <summary>
    /// Enumerace serial portů
    /// </summary>
    public enum SerialCommunicationEnum
    {
      ControlUnitFound = 0,
      ControlUnitNotFound,
      SerialPortNotFound
    }

    /// <summary>
    /// Enumerace parametrů
    /// </summary>
    public enum ParametersEnum
    {
      /// <summary>
      /// None is 0 and is the default value of this type; the real parameters start at 1.
      /// </summary>
      None = 0,
      RegulationMode,
      MaintenanceDate,
      MinimalAllowedTemperature,
      MaximalAllowedTemperature,
      OffsetHd,
      CommunicationInterval,
      VacationEnd,
      ControlUnitType
    }

    /// <summary>
    /// Enumerace ThingSpeak příkazů
    /// </summary>
    public enum ThingSpeakCommandsEnum
    {
      GetLastRecord = 0,
      GetDataByDateTime
    };

    /// <summary>
    /// Enumerace příkazů webové části programu to programu
    /// </summary>
    public enum RequestCommandsEnum
    {
      /// <summary>
      /// The numbers are written out explicitly, so reordering the members does not change the
      /// value each command carries.
      /// </summary>
      GetDeviceInfo = 0,
      GetCurrentValues = 1,
      GetAllParameters = 2,
      RebootDevice = 3,
      UpdateThingSpeak = 4,
      SyncTime = 5,
      UpdateApikey = 6
    }
  }
}
