/*
 * Rebuilds a ConfigurationDataItem from an XML file with a forward-only XmlReader, using element
 * names alone to decide where each value goes. Container elements set the current section in
 * DeviceType and clear one slot of a four-byte address. Numbered elements such as ADDRESS2,
 * PROGRAM1, DAY3 or STEP0 fill a slot. Every other element is read as text and handed, with the
 * section and address, to a section reader that writes into the configuration. End tags are never
 * examined, so section and address persist until the next container or numbered element, and
 * errors are swallowed at every level, giving a partial configuration instead of an exception.
 */
using System;
using System.IO;
using System.Xml;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.Constants;
using Ct = HomeControl.Constants.Constants;

namespace HomeControl.DataParser
{
    public class XmlDataParser
    {
        /// <summary>
        /// Container names; IsDeviceKnow recognises exactly these plus DAYS and STEPS, and the
        /// latest one seen becomes DeviceType.
        /// </summary>
        private const string cmNodeHomeControl = "HOMECONTROL";
        private const string cmNodeCj = "CJ";
        private const string cmNodeHd = "HD";
        private const string cmNodeTs = "TS";
        private const string cmNodePrograms = "PROGRAMS";
        private const string cmNodeIotDevices = "IOT";

        /// <summary>
        /// Leaf names read only while DeviceType is CJ, each parsed from one byte except the date.
        /// </summary>
        private const string cmNodeCjTyp = "TYP";
        private const string cmNodeCjRegulationmode = "REGULATIONMODE";
        private const string cmNodeCjHdventilopen = "HDVENTILOPEN";
        private const string cmNodeCjComminterval = "COMMINTERVAL";
        private const string cmNodeCjMinregtemp = "MINREGTEMP";
        private const string cmNodeCjMaxregtemp = "MAXREGTEMP";
        private const string cmNodeCjMaintenancedate = "MAINTENANCEDATE";

        /// <summary>
        /// PRIORITY is handled only by the HD reader; INDEPENDENT by both HD and TS.
        /// </summary>
        private const string cmNodePriority = "PRIORITY";
        private const string cmNodeIndependent = "INDEPENDENT";

        /// <summary>
        /// PROGRAM, DAY and STEP are matched as prefixes by SetupAddressArray, which reads the
        /// number after them; NAME, TEMPMODE, TEMPERATURE and the two times are program leaf
        /// values.
        /// </summary>
        private const string cmNodeName = "NAME";
        private const string cmNodeProgram = "PROGRAM";
        private const string cmNodeTempmode = "TEMPMODE";
        private const string cmNodeDay = "DAY";
        private const string cmNodeDays = "DAYS";
        private const string cmNodeStep = "STEP";
        private const string cmNodeSteps = "STEPS";
        private const string cmNodeTemperature = "TEMPERATURE";
        private const string cmNodeTime1 = "TIME1";
        private const string cmNodeTime2 = "TIME2";

        /// <summary>
        /// ADDRESS with a number sets the device slot; PROGRAMNR with a number sets the program
        /// slot, while bare PROGRAMNR is an HD or TS leaf value.
        /// </summary>
        private const string cmNodeAddress = "ADDRESS";
        private const string cmNodeOperatingmode = "OPERATINGMODE";
        private const string cmNodeProgramnr = "PROGRAMNR";
        private const string cmNodeDevicename = "DEVICENAME";
        private const string cmNodeSettempmanualmode = "SETTEMPMANUALMODE";
        private const string cmNodeSettempautomode = "SETTEMPAUTOMODE";
        private const string cmNodePairdevice = "PAIRDEVICE";

        /// <summary>
        /// The Cj argument is replaced at once, so its contents are never used; a missing file
        /// returns an empty new ConfigurationDataItem.
        /// </summary>
        public ConfigurationDataItem LoadData(ConfigurationDataItem Cj, string FilePath)
        {
            try
            {
                Cj = new ConfigurationDataItem();

                if (!FileExist(FilePath)) return Cj;

                // Address 0: (Heizkörper, Zeitschaltuhr), Cj-Verbundene Gerät;  Address 1: Program Nr, Address 2: Day Nr; Address 3: Step Nr
                var DeviceType = string.Empty;
                var mAddressArray = new byte[4];
                var bReaderMoved = false;

                using (var rdr = XmlReader.Create(FilePath))
                {
                    while (bReaderMoved || rdr.Read())
                    {
                        bReaderMoved = false;
                        // Text, whitespace and end tags are passed over, so closing a section
                        // never resets DeviceType or the address.
                        if (rdr.NodeType != XmlNodeType.Element) continue;

                        var ElementName = rdr.Name;

                        // Runs for every element; for a container it also clears the address slot
                        // that container governs.
                        var bIsDevices = IsDeviceKnow(ref mAddressArray, ElementName);

                        if (bIsDevices)
                            DeviceType = ElementName;

                        // The root is skipped without touching DeviceType or the address, so its
                        // children are read next.
                        if (ElementName == cmNodeHomeControl)
                            continue;

                        // Containers must stop here because DAYS, STEPS and PROGRAMS contain DAY,
                        // STEP and PROGRAM, and SetupAddressArray would otherwise take them as
                        // numbered elements.
                        if (bIsDevices)
                            continue;

                        if (SetupAddressArray(ref mAddressArray, ElementName))
                            continue;

                        var Value = GetStringFromElement(rdr);
                        // The read leaves the reader after the element: on the next element when
                        // no whitespace stands between them, which the loop must not skip.
                        bReaderMoved = rdr.NodeType == XmlNodeType.Element;

                        // Empty or failed reads change nothing, so an empty element keeps the
                        // default, and an HD or TS entry is created only by its first non-empty
                        // value.
                        if (Value == string.Empty)
                            continue;

                        ReadElement(DeviceType, mAddressArray, ElementName, Value, ref Cj);
                    }
                }
            }
            catch
            {
                // ignored
            }

            // Whatever was filled in before an exception is returned as it stands.
            return Cj;
        }

        /// <summary>
        /// Returns true only for a numbered element and writes its number into the slot the keyword
        /// selects. The names are matched with IndexOf anywhere in the name, and the order of the
        /// tests matters.
        /// </summary>
        private bool SetupAddressArray(ref byte[] AddressAray, string ElementName)
        {
            var bResult = false;

            try
            {
                var Keyword = string.Empty;
                byte Slot = 0;

                if (ElementName.IndexOf(cmNodeAddress, StringComparison.Ordinal) != -1)
                {
                    Keyword = cmNodeAddress;
                    Slot = 0;
                    bResult = true;
                }
                else if (ElementName.IndexOf(cmNodeProgramnr, StringComparison.Ordinal) != -1)
                {
                    Keyword = cmNodeProgramnr;
                    // Bare PROGRAMNR has nothing after the keyword and falls through to be read as
                    // a value; this branch must stay ahead of PROGRAM, which also matches
                    // PROGRAMNR.
                    if (ElementName.Substring(Keyword.Length).Length > 0)
                    {
                        Slot = 1;
                        bResult = true;
                    }
                }
                else if (ElementName.IndexOf(cmNodeProgram, StringComparison.Ordinal) != -1)
                {
                    Keyword = cmNodeProgram;
                    Slot = 1;
                    bResult = true;
                }
                else if (ElementName.IndexOf(cmNodeDay, StringComparison.Ordinal) != -1)
                {
                    Keyword = cmNodeDay;
                    Slot = 2;
                    bResult = true;
                }
                else if (ElementName.IndexOf(cmNodeStep, StringComparison.Ordinal) != -1)
                {
                    Keyword = cmNodeStep;
                    Slot = 3;
                    bResult = true;
                }

                // PROGRAM2 sets slot 1 to 2 and STEP0 sets slot 3 to 0; missing or unparsable
                // digits, or a number above 255, make TryParse write 0, so bare ADDRESS selects
                // device 0. Substring assumes the keyword opens the name.
                if (bResult)
                    byte.TryParse(ElementName.Substring(Keyword.Length), out AddressAray[Slot]);
            }
            catch
            {
                // ignored
            }

            return bResult;
        }

        /// <summary>
        /// Returns true for every container name and resets the slot it governs: the device
        /// containers reset the device address, and PROGRAMS, DAYS and STEPS reset the program, day
        /// and step numbers. Any other name leaves the array untouched.
        /// </summary>
        private bool IsDeviceKnow(ref byte[] AddressAray, string DeviceName)
        {
            switch (DeviceName)
            {
                case cmNodeCj:
                case cmNodeHd:
                case cmNodeTs:
                case cmNodeIotDevices:
                    AddressAray[0] = 0;
                    break;
                case cmNodePrograms:
                    AddressAray[1] = 0;
                    break;
                case cmNodeDays:
                    AddressAray[2] = 0;
                    break;
                case cmNodeSteps:
                    AddressAray[3] = 0;
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// ReadElementString returns the element's text and moves the reader past its end tag. When
        /// it throws, for example on an element holding child elements, the empty string is
        /// returned and LoadData skips the element.
        /// </summary>
        private string GetStringFromElement(XmlReader Reader)
        {
            var Value = string.Empty;

            try
            {
                Value = Reader.ReadElementString();
            }
            catch
            {
                // ignored
            }

            return Value;
        }

        /// <summary>
        /// CJ values ignore the address, HD and TS use only the device slot, and program values use
        /// all four. When the last container was IOT or DAYS, no case matches and the value is
        /// dropped.
        /// </summary>
        private void ReadElement(string DeviceType, byte[] AddressArray, string ElementName, string Value, ref ConfigurationDataItem Cj)
        {
            try
            {
                switch (DeviceType)
                {
                    case cmNodeCj:
                        ReadElement_CJ(ElementName, Value, ref Cj);
                        break;
                    case cmNodeHd:
                        ReadElement_HD(ElementName, AddressArray[0], Value, ref Cj);
                        break;
                    case cmNodeTs:
                        ReadElementTs(ElementName, AddressArray[0], Value, ref Cj);
                        break;
                    case cmNodePrograms:
                    case cmNodeSteps:
                        ReadElementPrograms(ElementName, AddressArray, Value, ref Cj);
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        private void ReadElement_CJ(string ElementName, string Value, ref ConfigurationDataItem Cj)
        {
            try
            {
                // Parsed once for all cases; a non-numeric value or one above 255 becomes 0, while
                // the date case reparses the raw text.
                Byte.TryParse(Value, out var mByte);

                switch (ElementName)
                {
                    case cmNodeCjTyp:
                        Cj.UpdateCjType(mByte);
                        break;
                    case cmNodeCjRegulationmode:
                        Cj.RegulationMode = mByte;
                        break;
                    case cmNodeCjHdventilopen:
                        Cj.RadiatorValvesOpensAt = mByte;
                        break;
                    case cmNodeCjComminterval:
                        Cj.CommunicationIntervalWithModules = mByte;
                        break;
                    case cmNodeCjMinregtemp:
                        Cj.MinimalAllowedTemperature = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeCjMaxregtemp:
                        Cj.MaximalAllowedTemperature = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeCjMaintenancedate:
                        // Parses with the current culture; on failure mDateTime is
                        // DateTime.MinValue, and that is stored.
                        DateTime.TryParse(Value, out var mDateTime);
                        Cj.RevisionDate = mDateTime; 
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        private void ReadElement_HD(string ElementName, byte DeviceAddress, string Value, ref ConfigurationDataItem Cj)
        {
            try
            {
                Byte.TryParse(Value, out var mByte);

                // Grows the list by one entry only, so device addresses must arrive in order. With
                // Hd empty, values under ADDRESS0 create Hd[0]. A first value under ADDRESS2 adds
                // one module, then Hd[2] throws and the value is lost in the catch.
                if (DeviceAddress >= Cj.Hd.Count)
                {
                    Cj.Hd.Add(new ModuleHd());
                }

                switch (ElementName)
                {
                    case cmNodeDevicename:
                        Cj.Hd[DeviceAddress].Properties.DeviceName = Value;
                        break;
                    case cmNodeOperatingmode:
                        Cj.Hd[DeviceAddress].Properties.OperatingMode = (Enumerations.OperatingModesEnum)mByte;
                        break;
                    case cmNodeProgramnr:
                        Cj.Hd[DeviceAddress].AssignedProgram = mByte;
                        break;
                    case cmNodeSettempautomode:
                        Cj.Hd[DeviceAddress].SetTempAutomaticMode = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeSettempmanualmode:
                        Cj.Hd[DeviceAddress].SetTempManualMode = ConvertMethods.ByteToTemperature(mByte); 
                        break;
                    case cmNodeIndependent:
                        // Any non-zero byte is true; unparsable text counts as 0 and gives false.
                        Cj.Hd[DeviceAddress].Independent = mByte > 0;
                        break;
                    case cmNodePriority:
                        Cj.Hd[DeviceAddress].Priority = mByte > 0; 
                        break;
                    case cmNodePairdevice:
                        Cj.Hd[DeviceAddress].Properties.ActivationIsNeeded = mByte > 0; 
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Mirrors the HD reader for Ts with the same in-order address rule; it has no PRIORITY
        /// case, so a PRIORITY value under TS is dropped.
        /// </summary>
        private void ReadElementTs(string ElementName, byte DeviceAddress, string Value, ref ConfigurationDataItem Cj)
        {
            try
            {
                Byte.TryParse(Value, out byte mByte);

                if (DeviceAddress >= Cj.Ts.Count)
                {
                    Cj.Ts.Add(new ModuleTs());
                }

                switch (ElementName)
                {
                    case cmNodeDevicename:
                        Cj.Ts[DeviceAddress].Properties.DeviceName = Value;
                        break;
                    case cmNodeOperatingmode:
                        Cj.Ts[DeviceAddress].Properties.OperatingMode = (Enumerations.OperatingModesEnum)mByte;
                        break;
                    case cmNodeProgramnr:
                        Cj.Ts[DeviceAddress].AssignedProgram = mByte; 
                        break;
                    case cmNodeSettempautomode:
                        Cj.Ts[DeviceAddress].SetTempAutomaticMode = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeSettempmanualmode:
                        Cj.Ts[DeviceAddress].SetTempManualMode = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeIndependent:
                        Cj.Ts[DeviceAddress].Independent = (mByte > 0 ? true : false);
                        break;
                    case cmNodePairdevice:
                        Cj.Ts[DeviceAddress].Properties.ActivationIsNeeded = (mByte > 0 ? true : false);
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        private void ReadElementPrograms(string ElementName, byte[] AddressArray, string Value, ref ConfigurationDataItem Cj)
        {
            try
            {
                Byte.TryParse(Value, out var mByte);

                // Nothing here adds programs, days or steps; the slots index straight into the
                // existing collections. For PROGRAM1, DAY3, STEP0 and TIME1 with value 48,
                // Programs[1].Days[3].Steps[0].TimeValue1 becomes ByteToTime(48).
                var ProgramId = AddressArray[1];
                var DayId = AddressArray[2];
                var StepId = AddressArray[3];

                switch (ElementName)
                {
                    case cmNodeName:
                        Cj.Programs[ProgramId].Name = Value;
                        break;
                    case cmNodeTempmode:
                        // Only the exact text 1 gives true; any other text gives false.
                        Cj.Programs[ProgramId].TemperatureProgram = (Value == "1" ? true : false);
                        break;
                    case cmNodeTemperature:
                        Cj.Programs[ProgramId].Days[DayId].Steps[StepId].Temperature = ConvertMethods.ByteToTemperature(mByte);
                        break;
                    case cmNodeTime1:
                        Cj.Programs[ProgramId].Days[DayId].Steps[StepId].TimeValue1 = ConvertMethods.ByteToTime(mByte);
                        break;
                    case cmNodeTime2:
                        Cj.Programs[ProgramId].Days[DayId].Steps[StepId].TimeValue2 = ConvertMethods.ByteToTime(mByte);
                        break;
                }
            }
            catch
            {
                // ignored
            }
        }

        private bool FileExist(string FilePath)
        {
            return File.Exists(FilePath);
        }
    }
}
