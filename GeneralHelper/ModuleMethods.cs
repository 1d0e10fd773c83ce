/*
 * Keeps the shared module state in HcData.CurrentData.mCjData and maps between module type enums,
 * module code bytes and display names, for HD and TS module lists and the single PK module. Most
 * methods either read that state, such as counts, the first index still waiting for a status or
 * for sending changes, or whether all modules share a mode, or set its flags, such as
 * RequestStatusFromMaster and SendChangesToMaster. The flags are set here and looked up later by
 * index with the AddressTheFirst... methods. Before these methods can report anything, the HD, TS
 * and IoT lists and the PK object must exist in mCjData.
 */
using HomeControl.Constants;
using HomeControl.HcData;
using System;

namespace HomeControl.GeneralHelper
{
    public static class ModuleMethods
    {
        /// <summary>
        /// Byte code of each module .. for example : HD - 0x48.
        /// </summary>
        /// <param name="Module"></param>
        /// <returns></returns>
        public static Byte ModuleCode(Enumerations.ModulesTablesEnum Module)
        {
            // Any enum value other than HD, PK or TS keeps this 0x00, so a zero result means no
            // module code matched.
            Byte ModuleCode = 0x00;
            if (Module == Enumerations.ModulesTablesEnum.HD)
            {
                ModuleCode = ModuleCodes.cmHd;
            }
            else if (Module == Enumerations.ModulesTablesEnum.PK)
            {
                ModuleCode = ModuleCodes.cmPk;
            }
            else if (Module == Enumerations.ModulesTablesEnum.TS)
            {
                ModuleCode = ModuleCodes.cmTs;
            }
            return ModuleCode;
        }

        /// <summary>
        /// Find the max address of the module.
        /// </summary>
        /// <param name="Module">Module type.</param>
        /// <returns></returns>
        public static Byte LastModuleAddress(Enumerations.ModulesTablesEnum Module)
        {
            // Returns the number of configured modules, not the count minus one. For example,
            // three HD modules give 3. PK and other types stay at 0 because only the HD and TS
            // lists are counted.
            int ModulesCount = 0;
            if (Module == Enumerations.ModulesTablesEnum.HD)
            {
                ModulesCount = HcData.CurrentData.mCjData.Hd.Count;
            }
            else if (Module == Enumerations.ModulesTablesEnum.TS)
            {
                ModulesCount = HcData.CurrentData.mCjData.Ts.Count;
            }
            // The cast to Byte would wrap a larger count (for example 300 would become 44), so the
            // count is capped at 255 first.
            if (ModulesCount > 255)
            {
                ModulesCount = 255;
            }
            return (Byte)ModulesCount;
        }

        /// <summary>
        /// Save the activation status of the module to a runtime data.
        /// </summary>
        /// <param name="Module">Module type.</param>
        /// <param name="ModuleIndex">Index of a module.</param>
        /// <param name="ModuleActivation">True - active .. False - not active.</param>
        public static void StoreModuleActivationStatus(Enumerations.ModulesTablesEnum Module, Byte ModuleIndex, bool ModuleActivation)
        {
            // ModuleIndex is used as a list index for HD and TS and must be a valid position in
            // that list. For PK it is ignored because there is a single PK object. Each branch
            // also sets RequestStatusFromMaster, so the module's status is asked for again after
            // its activation changes. Other module types change nothing.
            if (Module == Enumerations.ModulesTablesEnum.HD)
            {
                HcData.CurrentData.mCjData.Hd[ModuleIndex].Properties.ActivationIsNeeded = ModuleActivation;
                HcData.CurrentData.mCjData.Hd[ModuleIndex].Properties.RequestStatusFromMaster = true;
            }
            else if (Module == Enumerations.ModulesTablesEnum.PK)
            {
                HcData.CurrentData.mCjData.Pk.ActivationIsNeeded = ModuleActivation;
                HcData.CurrentData.mCjData.Pk.RequestStatusFromMaster = true;
            }
            else if (Module == Enumerations.ModulesTablesEnum.TS)
            {
                HcData.CurrentData.mCjData.Ts[ModuleIndex].Properties.ActivationIsNeeded = ModuleActivation;
                HcData.CurrentData.mCjData.Ts[ModuleIndex].Properties.RequestStatusFromMaster = true;
            }
        }

        /// <summary>
        /// Get the default module name formed with a type and an index.
        /// </summary>
        /// <param name="ModuleCode">Module code.</param>
        /// <param name="Address">Module address.</param>
        /// <returns></returns>
        public static String ModuleName(byte ModuleCode, byte Address)
        {
            string ModuleName = String.Empty;
            // The prefix is the enum member's name, so cmHd with address 3 becomes "HD : 3". A
            // code matching none of the three constants leaves the name empty, and no address is
            // appended.
            if (ModuleCode == ModuleCodes.cmHd)
            {
                ModuleName = HomeControl.Constants.Enumerations.ModulesTablesEnum.HD.ToString();
            }
            else if (ModuleCode == ModuleCodes.cmPk)
            {
                ModuleName = HomeControl.Constants.Enumerations.ModulesTablesEnum.PK.ToString();
            }
            else if (ModuleCode == ModuleCodes.cmTs)
            {
                ModuleName = HomeControl.Constants.Enumerations.ModulesTablesEnum.TS.ToString();
            }
            if (ModuleName.Length > 0)
            {
                ModuleName = ModuleName + " : " + Address.ToString();
            }
            return ModuleName;
        }

        /// <summary>
        /// Overload going the other way, from a module code byte to the enum. The case labels work
        /// only because the ModuleCodes members are constants. An unknown code returns
        /// ModulesTablesEnum.none.
        /// </summary>
        public static Enumerations.ModulesTablesEnum ModuleName(byte ModuleCode)
        {
            Enumerations.ModulesTablesEnum ModuleName = Enumerations.ModulesTablesEnum.none;
            switch (ModuleCode)
            {
                case ModuleCodes.cmHd:
                    {
                        ModuleName = Enumerations.ModulesTablesEnum.HD;
                        break;
                    }

                case ModuleCodes.cmPk:
                    {
                        ModuleName = Enumerations.ModulesTablesEnum.PK;
                        break;
                    }

                case ModuleCodes.cmTs:
                    {
                        ModuleName = Enumerations.ModulesTablesEnum.TS;
                        break;
                    }
            }

            return ModuleName;
        }

        /// <summary>
        /// Return the module table name.
        /// </summary>
        /// <param name="Module"></param>
        /// <returns></returns>
        public static String TableName(HomeControl.Constants.Enumerations.ModulesTablesEnum Module)
        {
            String HardwarePartName = String.Empty;
            // Only HD and TS have a table name here. PK and every other value return an empty
            // string.
            switch (Module)
            {
                case Enumerations.ModulesTablesEnum.HD:
                    {
                        HardwarePartName = "HD";
                        break;
                    }

                case Enumerations.ModulesTablesEnum.TS:
                    {
                        HardwarePartName = "TS";
                        break;
                    }
            }

            return HardwarePartName;
        }

        /// <summary>
        /// Check the reading from control units is finished.
        /// </summary>
        /// <returns></returns>
        public static bool ModulesReadingFinished()
        {
            // Reading counts as finished only when no HD or TS module still has
            // RequestSettingsFromMaster set. The PK module is not checked, and with both lists
            // empty the result is true.
            foreach (DataItems.ModuleHd Module in HcData.CurrentData.mCjData.Hd)
            {
                if (Module.Properties.RequestSettingsFromMaster)
                {
                    return false;
                }
            }
            foreach (DataItems.ModuleTs Module in HcData.CurrentData.mCjData.Ts)
            {
                if (Module.Properties.RequestSettingsFromMaster)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Count of the modules.
        /// </summary>
        /// <param name="Module"></param>
        /// <returns></returns>
        public static int ModulesCount(Enumerations.ModulesTablesEnum Module)
        {
            int ModulesCount = 0;
            // PK and other types fall through the switch and report 0, matching LastModuleAddress
            // apart from the 255 cap.
            switch (Module)
            {
                case Enumerations.ModulesTablesEnum.HD:
                    {
                        ModulesCount = HcData.CurrentData.mCjData.Hd.Count;
                        break;
                    }

                case Enumerations.ModulesTablesEnum.TS:
                    {
                        ModulesCount = HcData.CurrentData.mCjData.Ts.Count;
                        break;
                    }
            }
            return ModulesCount;
        }

        /// <summary>
        /// /Get the name of the control unit.
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static String ControlUnitType(byte Value)
        {
            DataItems.DataItemDefinitions DataItemDefinitions = new HomeControl.DataItems.DataItemDefinitions();
            // Starts with the first name, so a value matching neither control unit type still gets
            // CjNames[0]. Only Home4MaxViType selects CjNames[1].
            String OutputString = DataItemDefinitions.CjNames[0];
            if (Value == (byte)Enumerations.CjTypes.Home4Type)
            {
                OutputString = DataItemDefinitions.CjNames[0];
            }
            else if (Value == (byte)Enumerations.CjTypes.Home4MaxViType)
            {
                OutputString = DataItemDefinitions.CjNames[1];
            }
            return OutputString;
        }

        /// <summary>
        /// Extended communication command byte.
        /// </summary>
        /// <param name="ActivateModule"></param>
        /// <returns></returns>
        public static byte ExtendedCommunicationCommand(bool ActivateModule)
        {
            // Turns the activation flag into the command byte for the extended communication: true
            // gives ActivateTheModule and false gives SetUpTheModule.
            if (ActivateModule)
            {
                return (byte)Enumerations.ModuleCommands.ActivateTheModule;
            }
            else
            {
                return (byte)Enumerations.ModuleCommands.SetUpTheModule;
            }
        }

        /// <summary>
        /// Get actual count of modules.
        /// </summary>
        /// <returns></returns>
        public static int ConfiguredModulesCount()
        {
            // Sums the HD, TS and IoT lists. The single PK module is not included, so a setup with
            // only PK enabled counts as 0.
            return HcData.CurrentData.mCjData.Hd.Count + HcData.CurrentData.mCjData.Ts.Count + HcData.CurrentData.mCjData.Iot.Count;
        }

        /// <summary>
        /// Switch on the activation of the actual data retrieval.
        /// </summary>
        /// <returns></returns>
        public static bool UpdateModulesData()
        {
            // The return value is worked out before any flag is set. It is true when there is at
            // least one HD module, the PK module is enabled, or there is at least one TS module.
            // It tells the caller whether any status request was queued.
            bool ModuleInOperation = HcData.CurrentData.mCjData.Hd.Count > 0 || HcData.CurrentData.mCjData.Pk.Enable || HcData.CurrentData.mCjData.Ts.Count > 0;
            if (HcData.CurrentData.mCjData.Hd.Count > 0)
            {
                // Every HD module is flagged through its index, so each one is asked for its
                // current status. The counter stops the loop at the list count.
                int SimpleCounter = 0;
                foreach (DataItems.ModuleHd Module in HcData.CurrentData.mCjData.Hd)
                {
                    if (SimpleCounter >= HcData.CurrentData.mCjData.Hd.Count)
                    {
                        break; 
                    }
                    HcData.CurrentData.mCjData.Hd[SimpleCounter].Properties.RequestStatusFromMaster = true;
                    SimpleCounter++;
                }
            }
            if (HcData.CurrentData.mCjData.Pk.Enable)
            {
                // The PK module is flagged only when it is enabled, which matches how it is
                // counted in ModuleInOperation above.
                HcData.CurrentData.mCjData.Pk.RequestStatusFromMaster = true;
            }
            if (HcData.CurrentData.mCjData.Ts.Count > 0)
            {
                int SimpleCounter = 0;
                foreach (DataItems.ModuleTs Module in HcData.CurrentData.mCjData.Ts)
                {
                    if (SimpleCounter >= HcData.CurrentData.mCjData.Ts.Count)
                    {
                        break;
                    }
                    HcData.CurrentData.mCjData.Ts[SimpleCounter].Properties.RequestStatusFromMaster = true;
                    SimpleCounter++;
                }
            }
            return ModuleInOperation;
        }

        /// <summary>
        /// Clears ReceivedActualValuesFromcontrolUnit whenever any module of the given type still
        /// waits for its status. It never sets the flag back to true, and PK or other types leave
        /// it unchanged.
        /// </summary>
        public static void ModuleStatesFromControlUnitReceived(Enumerations.ModulesTablesEnum Prvek)
        {
            if (Prvek == Enumerations.ModulesTablesEnum.HD)
            {
                foreach (DataItems.ModuleHd Module in HcData.CurrentData.mCjData.Hd)
                {
                    if (Module.Properties.RequestStatusFromMaster)
                    {
                        HcData.CurrentData.ReceivedActualValuesFromcontrolUnit = false;
                    }
                }
            }
            else if (Prvek == Enumerations.ModulesTablesEnum.TS)
            {
                foreach (DataItems.ModuleTs Module in HcData.CurrentData.mCjData.Ts)
                {
                    if (Module.Properties.RequestStatusFromMaster)
                    {
                        HcData.CurrentData.ReceivedActualValuesFromcontrolUnit = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first module of this type still waiting for status, or -1 when
        /// none is waiting.
        /// </summary>
        public static Int32 AddressTheFirstModuleToGetStateFromControlUnit(Enumerations.ModulesTablesEnum Module)
        {
            // The default of -1 means no module is waiting. Otherwise the first list position
            // whose RequestStatusFromMaster is set is returned, for example 2 when only the third
            // HD module is still waiting.
            Int32 Address = -1;
            switch (Module)
            {
                case Enumerations.ModulesTablesEnum.HD:
                    {
                        foreach (DataItems.ModuleHd ModulTopnehoTelesa in HcData.CurrentData.mCjData.Hd)
                        {
                            if (ModulTopnehoTelesa.Properties.RequestStatusFromMaster)
                            {
                                Address = HcData.CurrentData.mCjData.Hd.IndexOf(ModulTopnehoTelesa);
                                break;
                            }
                        }
                        break;
                    }

                // PK has only one module, so its address is 0 when it waits and -1 when it does
                // not.
                case Enumerations.ModulesTablesEnum.PK:
                    {
                        if (HcData.CurrentData.mCjData.Pk.RequestStatusFromMaster)
                        {
                            Address = 0;
                        }
                        break;
                    }

                case Enumerations.ModulesTablesEnum.TS:
                    {
                        foreach (DataItems.ModuleTs Ts in HcData.CurrentData.mCjData.Ts)
                        {
                            if (Ts.Properties.RequestStatusFromMaster)
                            {
                                Address = HcData.CurrentData.mCjData.Ts.IndexOf(Ts);
                                break;
                            }
                        }
                        break;
                    }
            }
            return Address;
        }
        /// <summary>
        /// Address the module to send changes to control unit because of window's opened or not.
        /// </summary>
        /// <param name="Module"></param>
        /// <param name="SendChanges">false - set actual data requestion.</param>
        /// <returns></returns>
        public static int AddressTheFirstModuleToSendChangesToControlUnit(Enumerations.ModulesTablesEnum Module, bool SendChanges)
        {
            // Unlike the status lookup above, the default here is 0. A match at the first position
            // and no match at all therefore return the same value. SendChanges picks which flag is
            // searched: SendChangesToMaster when true and RequestStatusFromMaster when false.
            int Address = 0;
            switch (Module)
            {
                case Enumerations.ModulesTablesEnum.HD:
                    {
                        foreach (DataItems.ModuleHd HDModul in HcData.CurrentData.mCjData.Hd)
                        {
                            if (SendChanges) // sending changes to control unit
                            {
                                if (HDModul.Properties.SendChangesToMaster)
                                {
                                    Address = HcData.CurrentData.mCjData.Hd.IndexOf(HDModul);
                                    break; 
                                }
                            }
                            else
                            {
                                if (HDModul.Properties.RequestStatusFromMaster)
                                {
                                    Address = HcData.CurrentData.mCjData.Hd.IndexOf(HDModul);
                                    break;
                                }
                            }
                        }
                        break;
                    }

                case Enumerations.ModulesTablesEnum.PK:
                    {
                        if (SendChanges)
                        {
                            if (HcData.CurrentData.mCjData.Pk.SendChangesToMaster)
                            {
                                Address = 0;
                            }
                        }
                        else
                        {
                            // When PK is not sending changes, a pending actor module request also
                            // counts, besides a pending status request. Both cases give address 0,
                            // the same as no match.
                            if (HcData.CurrentData.mCjData.Pk.RequestStatusFromMaster || HcData.CurrentData.mCjData.Pk.RequestActorModuleFromMaster)
                            {
                                Address = 0;
                            }
                        }
                        break;
                    }

                case Enumerations.ModulesTablesEnum.TS:
                    {
                        foreach (DataItems.ModuleTs TS in HcData.CurrentData.mCjData.Ts)
                        {
                            if (SendChanges) // sending changes to control unit
                            {
                                if (TS.Properties.SendChangesToMaster)
                                {
                                    Address = HcData.CurrentData.mCjData.Ts.IndexOf(TS);
                                    break; 
                                }
                            }
                            else
                            {
                                if (TS.Properties.RequestStatusFromMaster)
                                {
                                    Address = HcData.CurrentData.mCjData.Ts.IndexOf(TS);
                                    break;
                                }
                            }
                        }
                        break;
                    }
            }
            return Address;
        }

        /// <summary>
        /// Get the temperature depending on the operating mode.
        /// </summary>
        /// <param name="Mode">Operating mode.</param>
        /// <param name="TempInAutoMode">Temperature.</param>
        /// <param name="TempInManualMode">Temperature.</param>
        /// <returns></returns>
        public static decimal GetTempByTheOperatingMode(Enumerations.OperatingModesEnum Mode, decimal TempInAutoMode, decimal TempInManualMode)
        {
            // OffsetMode and any other mode not listed keep the decimal default of 0.
            // AutomaticPlusOffset uses the automatic temperature without adding any offset here.
            decimal Temperature = default(decimal);
            switch (Mode)
            {
                case Enumerations.OperatingModesEnum.ManualMode:
                    {
                        Temperature = TempInManualMode;
                        break; 
                    }
                case Enumerations.OperatingModesEnum.AutomaticMode:
                case Enumerations.OperatingModesEnum.AutomaticPlusOffset:
                    {
                        Temperature = TempInAutoMode;
                        break; 
                    }
            }
            return Temperature;
        }

        /// <summary>
        /// Check the module mode is the same as expected mode.
        /// </summary>
        /// <param name="ExpectedOperatingMode"></param>
        /// <returns></returns>
        public static bool AllModulesAreInExpectedMode(Enumerations.OperatingModesEnum ExpectedOperatingMode)
        {
            bool AllModulesAreInExpectedMode = false;
            try
            {
                // Matches are counted per list and compared with the list size, so an empty list
                // counts as being in the expected mode. With no HD and no TS modules the result is
                // true.
                byte HdModules = 0;
                foreach (DataItems.ModuleHd CurrentModuleHd in HcData.CurrentData.mCjData.Hd)
                {
                    if (CurrentModuleHd.Properties.OperatingMode == ExpectedOperatingMode)
                    {
                        HdModules += 1;
                    }
                }
                bool HdModuleInExpectedMode = HdModules == HcData.CurrentData.mCjData.Hd.Count;
                byte TsModules = 0;
                foreach (DataItems.ModuleTs CurrentModuleTs in HcData.CurrentData.mCjData.Ts)
                {
                    if (CurrentModuleTs.Properties.OperatingMode == ExpectedOperatingMode)
                    {
                        TsModules += 1;
                    }
                }
                bool TsModuleInExpectedMode = TsModules == HcData.CurrentData.mCjData.Ts.Count;
                // Both lists must match for a true result. An exception thrown while reading the
                // lists is swallowed, and the method then returns false.
                AllModulesAreInExpectedMode = HdModuleInExpectedMode & TsModuleInExpectedMode;
            }
            catch
            {
            }
            return AllModulesAreInExpectedMode;
        }

        /// <summary>
        /// Set temperature for automatic mode to all modules.
        /// </summary>
        /// <param name="ProgramNumber">Number of assigned Program.</param>
        public static void SetTemperatureForAutomaticModeToAllModules(byte ProgramNumber)
        {
            ProgramsMethods ProgramsMethods = new ProgramsMethods();
            // The temperature is looked up once for the program and then used for every module
            // assigned to it. If the lookup fails, the value is 17, as returned by
            // ProgramsMethods.
            decimal ModuleTemperature = ProgramsMethods.TheAutomaticModeTemperatureAtCurrrentTime(ProgramNumber);
            foreach (DataItems.ModuleHd Module in HcData.CurrentData.mCjData.Hd)
            {
                if (ProgramNumber == Module.AssignedProgram)
                {
                    // Only modules in plain AutomaticMode whose stored temperature differs are
                    // changed and flagged for sending. Modules already up to date keep their
                    // current SendChangesToMaster value, whereas
                    // ProgramsMethods.SetTheAutomaticModeTemperatureToAllModules clears that flag.
                    if (ModuleTemperature != Module.SetTempAutomaticMode && Module.Properties.OperatingMode == Enumerations.OperatingModesEnum.AutomaticMode)
                    {
                        Module.Properties.SendChangesToMaster = true;
                        Module.SetTempAutomaticMode = ModuleTemperature;
                    }
                }
            }
            foreach (DataItems.ModuleTs Module in HcData.CurrentData.mCjData.Ts)
            {
                if (ProgramNumber == Module.AssignedProgram)
                {
                    if (ModuleTemperature != Module.SetTempAutomaticMode && Module.Properties.OperatingMode == Enumerations.OperatingModesEnum.AutomaticMode)
                    {
                        Module.Properties.SendChangesToMaster = true;
                        Module.SetTempAutomaticMode = ModuleTemperature;
                    }
                }
            }
        }

        /// <summary>
        /// Check the module is running in the automatic mode.
        /// </summary>
        /// <param name="OperatingMode">Operating mode.</param>
        /// <returns></returns>
        public static bool ModuleIsInAnyAtuomaticMode(Enumerations.OperatingModesEnum OperatingMode)
        {
            // AutomaticMode, AutomaticPlusOffset and OffsetMode all count as automatic here,
            // although GetTempByTheOperatingMode gives 0 for OffsetMode.
            bool ModuleIsInAnyAtuomaticMode = false;
            switch (OperatingMode)
            {
                case Enumerations.OperatingModesEnum.AutomaticMode:
                case Enumerations.OperatingModesEnum.AutomaticPlusOffset:
                case Enumerations.OperatingModesEnum.OffsetMode:
                    {
                        ModuleIsInAnyAtuomaticMode = true;
                        break; 
                    }
            }
            return ModuleIsInAnyAtuomaticMode;
        }
    }
}
