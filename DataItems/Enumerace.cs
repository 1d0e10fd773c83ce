/*
 * Groups the enums and one constant class as nested members of Enumerace, so they are written as
 * Enumerace.Name. Several share numbers with raw bytes stored elsewhere: EnumCjTypeName and
 * ProvozniTypy line up with CJ.Typ_CJ. Members without explicit values are numbered from 0 in
 * declaration order, so inserting one in the middle renumbers every later member.
 */
namespace HomeControl.DataItems
{
    public class Enumerace
    {
        public enum ProvozniRezimy : int
        {
            OFF = 0,
            Auto = 1,
            Auto0 = 2,
            Auto1 = 3,
            Man = 4
        }

        /// <summary>
        /// Zadny is -1, so default(TabulkyPrvku) is CJ, not Zadny.
        /// </summary>
        public enum TabulkyPrvku : int
        {
            CJ = 0,
            HD = 1,
            PK = 2,
            TS = 3,
            Zadny = -1
        }

        /// <summary>
        /// Typy CJ, cislo je Typ_CJ (0 = PH+, 1 = PH-).
        /// </summary>
        public enum EnumCjType : byte
        {
            GasCj = 0,
            ElectricCj = 1,
            GasCjOnlyTemperatureControl = 2,
            ElectricCjOnlyTemperatureControl = 3
        }

        /// <summary>
        /// Typ_CJ jednotky, ktera ridi kotel pres PK a dava prednost prioritnim HD.
        /// </summary>
        public static class ProvozniTypy
        {
            /// <summary>
            /// CJ.UpdateCjType compares Typ_CJ against this constant, so only Typ_CJ 0 enables PK.
            /// </summary>
            public const byte Nadrazeno = (byte)EnumCjType.GasCj;
        }

        public enum ErrorID : int
        {
            ErrorCJ_Connection,
            ErrorCJ_Battery
        }

        public enum BackupOperation : int
        {
            CreateBackup,
            ReadBackup,
            UseDefault
        }

        /// <summary>
        /// Value 1 has no name, so casting 1 gives an unnamed RegulacniRezimy value rather than an
        /// error.
        /// </summary>
        public enum RegulacniRezimy : int
        {
            NormalniRezim = 0,
            LetniRezim = 2,
            OtevreneOkno = 3
        }

        /// <summary>
        /// The numbers match Typ_CJ, and CJ.CjType converts one to the other.
        /// </summary>
        public enum EnumCjTypeName : int
        {
            UNDEFINED = -1,
            PHplus = 0,
            PHminus = 1
        }

        /// <summary>
        /// Explicit numbers 0 to 8 keep each parameter's value fixed even if members are reordered.
        /// </summary>
        public enum Parametry : int
        {
            ZADNY = 0,
            RezimRegulace = 1,
            DatumUdrzby = 2,
            MinimalniPovolenaTeplota = 3,
            MaximalniPovolenaTeplota = 4,
            OffsetHD = 5,
            KomunikacniInterval = 6,
            KonecDovolene = 7,
            TypCJ = 8
        }

        /// <summary>
        /// Typ_CJ matches the literal string raised by CJ.Typ_CJ.
        /// </summary>
        public enum EnumCjProperties : int
        {
            /// <summary>
            /// Only some names, such as Temperature and Firmware, match strings raised by CJ;
            /// DovolenaDo and VacationIsActive differ from the VacationEnd and VacationModeIsActive
            /// property names.
            /// </summary>
            Typ_CJ,
            DovolenaDo,
            VacationTemeprature,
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
            GSM_Enable,
            Pocet_WIFI,
            Temperature,
            Errors
        }

        /// <summary>
        /// Member order fixes the numbers: Nothing is 0, and GetProgramFromCj opens the Get group
        /// at 24.
        /// </summary>
        public enum EnumCommDataName : int
        {
            Nothing,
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

            // GetCJdata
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
    }
}
