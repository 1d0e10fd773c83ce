/*
 * Saves and loads the program's settings and its sampled static data as XML files in the program
 * data directory. SaveData writes a CJ element, the shared programs with their days and steps, and
 * one numbered entry per HD and TS device; LoadData reads that layout back in one forward pass,
 * using each entry's numeric suffix to choose the list slot its values go to. SaveStaticData and
 * LoadStaticData store the StaticData list, whose children are read back by position, so their
 * write and read orders must match. Except for the two overloads taking a path, the public methods
 * swallow exceptions.
 */
using HomeControl.DataItems;
using static HomeControl.DataItems.Enumerace;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// Holds no state beyond the working directory; loaded values go into the CJ argument and into
    /// HcData.CurrentData, and the save methods read from both.
    /// </summary>
    public class XmlDataParser
    {
        #region Constants

        /// <summary>
        /// Directory both files live in; the file name constants begin with a backslash, so they
        /// are joined to this by plain concatenation.
        /// </summary>
        private readonly string WorkingDirectory = ObecneVar.AdresarProgramDataHomeControl;

        // Common nodes
        const string NODE_HOME_CONTROL  = "HOMECONTROL";
        /// <summary>
        /// Container names; on load these reset a slot of AddressArray and set the current type
        /// instead of being read as values.
        /// </summary>
        const string NODE_CJ            = "CJ";
        const string NODE_HD            = "HD";
        const string NODE_TS            = "TS";
        const string NODE_PROGRAMS      = "PROGRAMS";

        // CJ nodes
        const string NODE_CJ_TYP = "TYP";
        const string NODE_CJ_REGULATIONMODE = "REGULATIONMODE";
        const string NODE_CJ_HDVENTILOPEN = "HDVENTILOPEN";
        const string NODE_CJ_COMMINTERVAL = "COMMINTERVAL";
        const string NODE_CJ_MINREGTEMP = "MINREGTEMP";
        const string NODE_CJ_MAXREGTEMP = "MAXREGTEMP";
        const string NODE_CJ_MAINTENANCEDATE = "MAINTENANCEDATE";

        // HD nodes
        const string NODE_PRIORITY      = "PRIORITY";
        const string NODE_INDEPENDENT   = "INDEPENDENT";
        const string NODE_NAME          = "NAME";

        // Program nodes
        const string NODE_PROGRAM       = "PROGRAM";
        const string NODE_TEMPMODE      = "TEMPMODE";
        const string NODE_DAY           = "DAY";
        /// <summary>
        /// DAYS and STEPS are containers, while DAY and STEP are prefixes of numbered entries such
        /// as DAY003; the loader tells them apart because container names are checked first.
        /// </summary>
        const string NODE_DAYS          = "DAYS";
        const string NODE_STEP          = "STEP";
        const string NODE_STEPS         = "STEPS";
        const string NODE_TEMPERATURE   = "TEMPERATURE";
        const string NODE_TIME1         = "TIME1";
        const string NODE_TIME2         = "TIME2";

        // Common
        const string NODE_ADDRESS           = "ADDRESS";
        const string NODE_OPERATINGMODE     = "OPERATINGMODE";
        /// <summary>
        /// Used both as the prefix of each numbered program entry and, bare, as a device's
        /// assigned-program value; the loader tells the two apart by whether anything follows the
        /// prefix.
        /// </summary>
        const string NODE_PROGRAMNR         = "PROGRAMNR";
        const string NODE_DEVICENAME        = "DEVICENAME";
        const string NODE_SETTEMPMANUALMODE = "SETTEMPMANUALMODE";
        const string NODE_SETTEMPAUTOMODE   = "SETTEMPAUTOMODE";
        const string NODE_PAIRDEVICE        = "PAIRDEVICE";

        // Static data
        const string NODE_MODULE = "MODULE";
        /// <summary>
        /// One STATIC element per sample; its six children are read back by position, not by name.
        /// </summary>
        const string NODE_STATIC = "STATIC";
        const string NODE_SETVALUE = "SETVALUE";
        const string NODE_ACTVALUE = "ACTVALUE";
        const string NODE_OUTVALUE = "OUTVALUE";
        const string NODE_TIMESTAMP = "TIMESTAMP";

        // Files
        const string cmDataFile = "\\hcdata.xml";
        const string cmStaticDataFile = "\\staticdata.xml";

        #endregion

        //#####################################################################
        // Static Data
        //#####################################################################

        #region Ukladani staticdat

        public void SaveStaticData()
        {
            // Any failure, the copy included, is swallowed, so the caller is not told whether the
            // file was written.
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                settings.Indent = true;

                // The data go to a temporary file first, so a failure mid-write leaves the
                // existing file as it was.
                string fileName = this.WorkingDirectory + cmStaticDataFile;
                using (XmlWriter xWriter = XmlWriter.Create(fileName + ".tmp", settings))
                {
                    xWriter.WriteStartDocument();
                    xWriter.WriteStartElement(NODE_HOME_CONTROL);

                    #region StaticData

                    foreach (StaticData var in HcData.CurrentData.mStaticData.Data)
                    {
                        xWriter.WriteStartElement(NODE_STATIC);

                        #region Elements

                        // LoadStaticData reads these six children back in exactly this order,
                        // MODULE to OUTVALUE; reordering them here breaks loading.
                        WriteElement(xWriter, NODE_MODULE, var.ModuleType.ToString());
                        WriteElement(xWriter, NODE_DEVICENAME, var.DeviceName);
                        // Formatted with the current culture, which LoadStaticData relies on when
                        // it parses the text back with DateTime.Parse.
                        WriteElement(xWriter, NODE_TIMESTAMP, var.TimeStamp.ToString());
                        WriteElement(xWriter, NODE_SETVALUE, var.SetValue);
                        WriteElement(xWriter, NODE_ACTVALUE, var.ActualValue);
                        WriteElement(xWriter, NODE_OUTVALUE, var.OutputValue);

                        #endregion

                        xWriter.WriteEndElement();
                    }

                    #endregion

                    xWriter.WriteEndElement();
                    xWriter.WriteEndDocument();
                }
                // Copy with overwrite and then delete replaces the old file only once the
                // temporary one is complete; if the copy fails, the .tmp file stays and the next
                // save overwrites it.
                File.Copy(fileName + ".tmp", fileName, true);
                File.Delete(fileName + ".tmp");
            }
            catch { }
        }

        #endregion

        //#####################################################################
        // Data
        //#####################################################################

        #region Ukladani dat

        public void SaveData(CJ CJ)
        {
            // Default-path overload: swallows what the two-argument overload rethrows, so its
            // caller never sees a failure.
            try { SaveData(CJ, this.WorkingDirectory + cmDataFile); } catch { }
        }

        /// <summary>
        /// Writes straight to filePath with no temporary file, so a failure part way leaves only
        /// what was written so far; exceptions pass to the caller.
        /// </summary>
        public void SaveData(CJ CJ, string filePath)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                settings.Indent = true;

                using (XmlWriter xWriter = XmlWriter.Create(filePath, settings))
                {
                    xWriter.WriteStartDocument();
                    xWriter.WriteStartElement(NODE_HOME_CONTROL);

                    #region CJ

                    // Each container element written here sets the loader's current type for the
                    // values that follow it.
                    this.WriteData_CJ(xWriter, CJ);

                    #endregion

                    #region Programy

                    // Programs come from the shared HcData.CurrentData, not from the CJ argument.
                    this.WriteData_PROGRAMS(xWriter, HcData.CurrentData.mPrograms);

                    #endregion

                    #region HD

                    WriteData_HD(xWriter, CJ.HD);

                    #endregion

                    #region TS

                    WriteData_TS(xWriter, CJ.TS);

                    #endregion

                    xWriter.WriteEndElement();
                    xWriter.WriteEndDocument();
                }
            }
            catch { throw; }
        }

        #region HD

        private void WriteData_HD(XmlWriter writer, List<Hd> Hdlist)
        {
            // An empty or null list writes no HD element at all, and loading such a file leaves
            // CJ.HD as it was.
            if (Hdlist == null || Hdlist.Count == 0)
                return;

            writer.WriteStartElement(NODE_HD);

            foreach (var Hd in Hdlist)
            {
                // The entry name carries the list position, so the third device becomes
                // ADDRESS002; the loader parses the digits back into AddressArray[0].
                string NodeName = NODE_ADDRESS + Hdlist.IndexOf(Hd).ToString("D3");

                writer.WriteStartElement(NodeName);
                WriteElement(writer, NODE_DEVICENAME, Hd.Properties.DeviceName);
                // Stored as the mode's byte value and cast back to ProvozniRezimy on load.
                WriteElement(writer, NODE_OPERATINGMODE, (byte)Hd.Properties.OperatingMode);
                WriteElement(writer, NODE_PROGRAMNR, Hd.AssignedProgram);
                WriteElement(writer, NODE_SETTEMPAUTOMODE, Prevody.TeplotaNaByte(Hd.SetTempAutomaticMode));
                WriteElement(writer, NODE_SETTEMPMANUALMODE, Prevody.TeplotaNaByte(Hd.SetTempManualMode));
                // The bool overload writes 1 or 0; the loader takes any value above 0 as true.
                WriteElement(writer, NODE_INDEPENDENT, Hd.Independent);
                WriteElement(writer, NODE_PRIORITY, Hd.Priority);
                WriteElement(writer, NODE_PAIRDEVICE, Hd.Properties.ActivationIsNeeded);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        #endregion

        #region TS

        private void WriteData_TS(XmlWriter writer, List<Ts> TSLIST)
        {
            if (TSLIST == null || TSLIST.Count == 0)
                return;

            writer.WriteStartElement(NODE_TS);

            // Same fields as the HD entries except PRIORITY.
            foreach (var TS in TSLIST)
            {
                string NodeName = NODE_ADDRESS + TSLIST.IndexOf(TS).ToString("D3");

                writer.WriteStartElement(NodeName);
                WriteElement(writer, NODE_DEVICENAME, TS.Properties.DeviceName);
                WriteElement(writer, NODE_OPERATINGMODE, (byte)TS.Properties.OperatingMode);
                WriteElement(writer, NODE_PROGRAMNR, TS.AssignedProgram);
                WriteElement(writer, NODE_SETTEMPAUTOMODE, Prevody.TeplotaNaByte(TS.SetTempAutomaticMode));
                WriteElement(writer, NODE_SETTEMPMANUALMODE, Prevody.TeplotaNaByte(TS.SetTempManualMode));
                WriteElement(writer, NODE_INDEPENDENT, TS.Independent);
                WriteElement(writer, NODE_PAIRDEVICE, TS.Properties.ActivationIsNeeded);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        #endregion

        #region CJ

        private void WriteData_CJ(XmlWriter Writer, CJ Cj)
        {
            // Written always, unlike the device and program lists, so every saved file has a CJ
            // element.
            Writer.WriteStartElement(NODE_CJ);
            WriteElement(Writer, NODE_CJ_TYP, Cj.Typ_CJ);
            WriteElement(Writer, NODE_CJ_REGULATIONMODE, Cj.RegulationMode);
            WriteElement(Writer, NODE_CJ_HDVENTILOPEN, Cj.RadiatorValvesOpensAt);
            WriteElement(Writer, NODE_CJ_COMMINTERVAL, Cj.CommunicationIntervalWithModules);
            WriteElement(Writer, NODE_CJ_MINREGTEMP, Prevody.TeplotaNaByte(Cj.MinimalAllowedTemperature));
            WriteElement(Writer, NODE_CJ_MAXREGTEMP, Prevody.TeplotaNaByte(Cj.MaximalAllowedTemperature));
            WriteElement(Writer, NODE_CJ_MAINTENANCEDATE, Cj.RevisionDate);
            Writer.WriteEndElement();
        }

        #endregion

        #region Programy

        private void WriteData_PROGRAMS(XmlWriter Writer, List<PRG> Programs)
        {
            if (Programs == null || Programs.Count == 0)
                return;

            Writer.WriteStartElement(NODE_PROGRAMS);

            foreach (PRG Program in Programs)
            {
                // Numbered by position, so the second program becomes PROGRAMNR001, which the
                // loader puts into AddressArray[1].
                string NodeName = String.Concat(NODE_PROGRAMNR
                    , Programs.IndexOf(Program).ToString("D3"));

                Writer.WriteStartElement(NodeName);

                #region Prvky programu

                WriteElement(Writer, NODE_NAME, Program.Name);
                // Written before the days; it decides below whether each step stores TEMPERATURE
                // or TIME2.
                WriteElement(Writer, NODE_TEMPMODE, Program.TemperatureProgram);

                Writer.WriteStartElement(NODE_DAYS);
                foreach (ProgramDay PDay in Program.Days)
                {
                    NodeName = String.Concat(NODE_DAY
                        , Program.Days.IndexOf(PDay).ToString("D3"));

                    Writer.WriteStartElement(NodeName);
                    // Every day gets a STEPS container, even one with no steps.
                    Writer.WriteStartElement(NODE_STEPS);
                    foreach (PRGSTEP PStep in PDay.Steps)
                    {
                        NodeName = String.Concat(NODE_STEP
                                , PDay.Steps.IndexOf(PStep).ToString("D3"));

                        Writer.WriteStartElement(NodeName);
                        // TIME1 is always stored; a temperature program never saves TimeValue2 and
                        // a time program never saves Temperature.
                        WriteElement(Writer, NODE_TIME1, Prevody.CasNaByte(PStep.TimeValue1));
                        if (Program.TemperatureProgram)
                            WriteElement(Writer, NODE_TEMPERATURE, Prevody.TeplotaNaByte(PStep.Temperature));
                        else
                            WriteElement(Writer, NODE_TIME2, Prevody.CasNaByte(PStep.TimeValue2));

                        Writer.WriteEndElement();
                    }
                    // Closes STEPS; the next call closes the numbered day entry.
                    Writer.WriteEndElement();
                    Writer.WriteEndElement();
                }

                // Closes DAYS; the call after it closes the numbered program entry.
                Writer.WriteEndElement();

                #endregion

                Writer.WriteEndElement();
            }

            Writer.WriteEndElement();
        }

        #endregion

        #region WriteDataStructureElements

        /// <summary>
        /// The byte, bool, decimal and DateTime overloads only turn the value into text for the
        /// string overload; the compile-time type of the argument picks which one runs.
        /// </summary>
        private void WriteElement(XmlWriter writer, string childNodeName, byte value)
        {
            string StringValue = value.ToString();
            WriteElement(writer, childNodeName, StringValue);
        }

        private void WriteElement(XmlWriter writer, string childNodeName, bool value)
        {
            string StringValue = (value) ? "1" : "0";
            WriteElement(writer, childNodeName, StringValue);
        }

        /// <summary>
        /// decimal.ToString follows the current culture, so the decimal separator in the file
        /// depends on the machine's settings.
        /// </summary>
        private void WriteElement(XmlWriter writer, string childNodeName, decimal value)
        {
            string StringValue = value.ToString();
            WriteElement(writer, childNodeName, StringValue);
        }

        private void WriteElement(XmlWriter writer, string childNodeName, DateTime value)
        {
            string StringValue = value.ToString();
            WriteElement(writer, childNodeName, StringValue);
        }

        private void WriteElement(XmlWriter writer, string childNodeName, string Stringvalue)
        {
            writer.WriteElementString(childNodeName, Stringvalue);
        }

        #endregion

        #endregion

        //#####################################################################
        // Nacteni dat
        //#####################################################################

        #region Loading

        public CJ LoadData(CJ CJ)
        {
            try
            {
                string fileName = this.WorkingDirectory + cmDataFile;
                // Without the file CJ comes back untouched; with it, any exception from the load
                // is swallowed and the argument is returned instead of the load's result.
                if (FileExist(fileName))
                    CJ = LoadData(CJ, fileName);
            }
            catch { }

            return CJ;
        }

        /// <summary>
        /// A single forward pass over the file. Container elements reset one slot of AddressArray,
        /// address elements set it, and every other element is read as a value for the current
        /// device type and address. A file that does not read to its end throws.
        /// </summary>
        public CJ LoadData(CJ CJ, string filePath)
        {
            try
            {
                string fileName = filePath;
                // A missing file returns CJ unchanged, so a caller passing its own path gets no
                // exception for it.
                if (!FileExist(fileName))
                    return CJ;

                // deviceType keeps the last container name seen, one of CJ, HD, TS, PROGRAMS, DAYS
                // or STEPS, and is not cleared when that container closes, so values are routed by
                // the most recent container.
                string deviceType = string.Empty;
                string elementName = string.Empty;
                string value = string.Empty;

                // Slots: 0 device address, 1 program, 2 day, 3 step; each is set from the digits
                // of a numbered entry and zeroed by its container.
                byte[] AddressArray = new byte[4];
                // When a value read already left the reader on the next element, the loop must
                // handle that node before calling Read again, or the element would be passed over.
                bool readerMoved = false;

                using (XmlReader reader = XmlReader.Create(fileName))
                {
                    while (readerMoved || reader.Read())
                    {
                        readerMoved = false;
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            elementName = reader.Name;

                            // Checked first so container names such as PROGRAMS, DAYS and STEPS
                            // are not caught by the substring tests in SetupAddressArray.
                            bool Ok = IsDeviceKnow(ref AddressArray, elementName);
                            if (Ok)
                                deviceType = elementName;

                            // Short-circuit order matters: SetupAddressArray runs only for
                            // non-container elements and sets its slot as a side effect. Example:
                            // HD zeroes slot 0, ADDRESS001 sets it to 1, and DEVICENAME is then
                            // read as a value into CJ.HD[1].
                            if (elementName != NODE_HOME_CONTROL && !Ok && !SetupAddressArray(ref AddressArray, elementName))
                            {
                                value = GetStringFromElement(reader);
                                // The read leaves the reader after the element: on the next
                                // element when no whitespace stands between them.
                                readerMoved = reader.NodeType == XmlNodeType.Element;
                                // An empty value, whether written empty or from a failed read, is
                                // ignored and the field keeps its earlier value.
                                if (value != string.Empty)
                                    ReadElement(deviceType, AddressArray, elementName, value, ref CJ);
                            }
                        }
                    }
                }
            }
            catch { throw; }

            return CJ;
        }

        /// <summary>
        /// Replaces the contents of Data with the file's samples and returns that same list; a
        /// missing file or any failure returns it unchanged.
        /// </summary>
        public List<StaticData> LoadStaticData(List<StaticData> Data)
        {
            try
            {
                string fileName = this.WorkingDirectory + cmStaticDataFile;
                if (FileExist(fileName))
                {
                    // The entries go to the caller's list only when the whole file parses.
                    List<StaticData> Loaded = new List<StaticData>();

                    string timestamp = string.Empty;
                    string device = string.Empty;
                    string setValue = string.Empty;
                    string actValue = string.Empty;
                    string outValue = string.Empty;

                    using (XmlReader reader = XmlReader.Create(fileName))
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.Name == NODE_STATIC)
                                {
                                    // Steps off the STATIC start tag; ReadElementString moves on
                                    // to the next content node itself, so whitespace before the
                                    // first child does no harm.
                                    if (reader.Read())
                                    {
                                        // The six reads take the children strictly in written
                                        // order, whatever their names; each read leaves the reader
                                        // after its element, ready for the next.
                                        string typStr = GetStringFromElement(reader);
                                        TabulkyPrvku Typ = TabulkyPrvku.HD;
                                        // When the text names no member, TryParse sets Typ to the
                                        // enum's default value, overriding the HD initialiser.
                                        Enum.TryParse<TabulkyPrvku>(typStr, out Typ);

                                        device = GetStringFromElement(reader);
                                        timestamp = GetStringFromElement(reader);
                                        setValue = GetStringFromElement(reader);
                                        actValue = GetStringFromElement(reader);
                                        outValue = GetStringFromElement(reader);

                                        StaticData Item = new StaticData();
                                        Item.ModuleType = Typ;
                                        // Parse throws on bad text. The outer catch then ends the
                                        // whole load, leaving the caller's list as it was.
                                        Item.TimeStamp = DateTime.Parse(timestamp);
                                        Item.DeviceName = device;
                                        // Parsed under the current culture, matching how
                                        // SaveStaticData wrote the decimals.
                                        Item.SetValue = Decimal.Parse(setValue);
                                        Item.ActualValue = Decimal.Parse(actValue);
                                        Item.OutputValue = byte.Parse(outValue);

                                        Loaded.Add(Item);
                                    }
                                }
                            }
                        }
                    }
                    Data.Clear();
                    Data.AddRange(Loaded);
                }
            }
            catch { }

            return Data;
        }

        #region Obecne

        /// <summary>
        /// Recognises a numbered entry by substring and stores its numeric suffix in the matching
        /// AddressArray slot; returns true only for such entries.
        /// </summary>
        private bool SetupAddressArray(ref byte[] AddressAray, string elementName)
        {
            bool result = false;
            try
            {
                // The tests run in order, and PROGRAMNR must come before PROGRAM because every
                // PROGRAMNR name also contains PROGRAM.
                string identifier = string.Empty;
                byte arryIndex = 0;

                // Adresa zarizeni
                if (elementName.IndexOf(NODE_ADDRESS) != -1)
                {
                    identifier = NODE_ADDRESS;
                    arryIndex = 0;
                    result = true;
                }

                // Adresa programu 
                else if (elementName.IndexOf(NODE_PROGRAMNR) != -1)
                {
                    identifier = NODE_PROGRAMNR;
                    // A bare PROGRAMNR, the device's assigned-program value, has nothing after the
                    // prefix, so it returns false and is read as a value; PROGRAMNR002 has the
                    // suffix 002 and sets slot 1 to 2.
                    if (elementName.Substring(identifier.Length).Length > 0)
                    {
                        arryIndex = 1;
                        result = true;
                    }
                }

                // Program
                else if (elementName.IndexOf(NODE_PROGRAM) != -1)
                {    
                    identifier = NODE_PROGRAM;
                    arryIndex = 1;
                    result = true;
                }

                // Den programu
                else if (elementName.IndexOf(NODE_DAY) != -1)
                {
                    identifier = NODE_DAY;
                    arryIndex = 2;
                    result = true;
                }

                // Krok programu
                else if (elementName.IndexOf(NODE_STEP) != -1)
                {
                    identifier = NODE_STEP;
                    arryIndex = 3;
                    result = true;
                }

                // The suffix is taken right after the prefix length, so the name must begin with
                // the prefix. TryParse writes 0 into the slot when the suffix is not a byte, so
                // ADDRESS300 sets the slot to 0.
                if (result)
                    byte.TryParse(elementName.Substring(identifier.Length), out AddressAray[arryIndex]);
            }
            catch { }

            return result;
        }

        /// <summary>
        /// For a container, returns true and zeroes the slot its numbered children fill, so each
        /// new list starts from index 0.
        /// </summary>
        private bool IsDeviceKnow(ref byte[] AddressAray, string deviceName)
        {
            switch (deviceName)
            {
                case NODE_CJ:
                case NODE_HD:
                case NODE_TS:
                    AddressAray[0] = 0;
                    return true;
                
                case NODE_PROGRAMS:
                    AddressAray[1] = 0;
                    return true;

                case NODE_DAYS:
                    AddressAray[2] = 0;
                    return true;

                case NODE_STEPS:
                    AddressAray[3] = 0;
                    return true;
            }

            return false;
        }

        private string GetStringFromElement(XmlReader reader)
        {
            string value = string.Empty;
            // ReadElementString throws on elements with child elements or wrong positioning. That
            // case gives an empty string here; a file that breaks off is thrown on.
            try { value = reader.ReadElementString(); }
            catch { if (reader.ReadState == ReadState.Error) throw; }

            return value;
        }

        #endregion

        #region Nacteni dat

        /// <summary>
        /// DAYS has no case because no value element follows it directly. STEPS has one because,
        /// after a program with at least one day, it stays current for the NAME and TEMPMODE of the
        /// following program.
        /// </summary>
        private void ReadElement(string DeviceType, byte[] AddressArray , string ElementName, string Value, ref CJ Cj)
        {
            try
            {
                switch (DeviceType)
                {
                    case NODE_CJ:
                        this.ReadElement_CJ(ElementName, Value, ref Cj);
                        break;

                    case NODE_HD:
                        this.ReadElement_HD(ElementName, AddressArray[0], Value, ref Cj);
                        break;

                    case NODE_TS:
                        this.ReadElementTs(ElementName, AddressArray[0], Value, ref Cj);
                        break;

                    case NODE_PROGRAMS:
                    case NODE_STEPS:
                        this.ReadElementPrograms(ElementName, AddressArray, Value);
                        break;
                }
            }
            catch { }
        }

        private void ReadElement_CJ(string elementName, string value, ref CJ CJ)
        {
            try
            {
                byte result = 0;
                // Every CJ field except the date is read as a byte; non-numeric text gives 0,
                // since TryParse zeroes its out argument on failure.
                byte.TryParse(value, out result);
                switch (elementName)
                {
                    case NODE_CJ_TYP: CJ.UpdateCjType(result); break;
                    case NODE_CJ_REGULATIONMODE: CJ.RegulationMode = result; break;
                    case NODE_CJ_HDVENTILOPEN: CJ.RadiatorValvesOpensAt = result; break;
                    case NODE_CJ_COMMINTERVAL: CJ.CommunicationIntervalWithModules = result; break;
                    case NODE_CJ_MINREGTEMP: CJ.MinimalAllowedTemperature = Prevody.ByteNaTeplotu(result); break;
                    case NODE_CJ_MAXREGTEMP: CJ.MaximalAllowedTemperature = Prevody.ByteNaTeplotu(result); break;
                    case NODE_CJ_MAINTENANCEDATE:
                        DateTime dt;
                        // An unreadable date falls back to the current time rather than leaving
                        // RevisionDate as it was.
                        if (!DateTime.TryParse(value, out dt)) dt = DateTime.Now;
                        CJ.RevisionDate = dt;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Existing HD entries are updated in place and never removed, so devices beyond those in
        /// the file stay in the list. Only one Hd is appended per call, which fits the writer's
        /// sequential numbering: with two devices, ADDRESS002 appends the third and later values
        /// fill it.
        /// </summary>
        private void ReadElement_HD(string elementName, byte deviceAddress,  string value, ref CJ CJ)
        {
            try
            {
                byte result = 0;
                byte.TryParse(value, out result);

                // Prida, nebo upravi pozadovane HD v instanci
                if (deviceAddress >= CJ.HD.Count)
                    CJ.HD.Add(new Hd());

                switch (elementName)
                {
                    // DeviceName takes the raw text; every other field uses the parsed byte.
                    case NODE_DEVICENAME:           CJ.HD[deviceAddress].Properties.DeviceName = value; break;
                    case NODE_OPERATINGMODE:        CJ.HD[deviceAddress].Properties.OperatingMode = (ProvozniRezimy)result; break;
                    case NODE_PROGRAMNR:            CJ.HD[deviceAddress].AssignedProgram = result; break;
                    case NODE_SETTEMPAUTOMODE:      CJ.HD[deviceAddress].SetTempAutomaticMode = Prevody.ByteNaTeplotu(result); break;
                    case NODE_SETTEMPMANUALMODE:    CJ.HD[deviceAddress].SetTempManualMode = Prevody.ByteNaTeplotu(result); break;
                    case NODE_INDEPENDENT:          CJ.HD[deviceAddress].Independent = (result > 0); break;
                    case NODE_PRIORITY:             CJ.HD[deviceAddress].Priority = (result > 0); break;
                    case NODE_PAIRDEVICE:           CJ.HD[deviceAddress].Properties.ActivationIsNeeded = (result > 0); break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirrors the HD reader without PRIORITY; a PRIORITY element under TS matches no case and
        /// is ignored.
        /// </summary>
        private void ReadElementTs(string ElementName, byte DeviceAddress,  string Value, ref CJ Cj)
        {
            try
            {
                byte result = 0;
                byte.TryParse(Value, out result);

                // Prida, nebo upravi pozadovane TS v instanci
                if (DeviceAddress >= Cj.TS.Count)
                    Cj.TS.Add(new Ts());

                switch (ElementName)
                {
                    case NODE_DEVICENAME:           Cj.TS[DeviceAddress].Properties.DeviceName = Value; break;
                    case NODE_OPERATINGMODE:        Cj.TS[DeviceAddress].Properties.OperatingMode = (ProvozniRezimy)result; break;
                    case NODE_PROGRAMNR:            Cj.TS[DeviceAddress].AssignedProgram = result; break;
                    case NODE_SETTEMPAUTOMODE:      Cj.TS[DeviceAddress].SetTempAutomaticMode = Prevody.ByteNaTeplotu(result); break;
                    case NODE_SETTEMPMANUALMODE:    Cj.TS[DeviceAddress].SetTempManualMode = Prevody.ByteNaTeplotu(result); break;
                    case NODE_INDEPENDENT:          Cj.TS[DeviceAddress].Independent = (result > 0); break;
                    case NODE_PAIRDEVICE:           Cj.TS[DeviceAddress].Properties.ActivationIsNeeded = (result > 0); break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes into HcData.CurrentData.mPrograms and never adds entries, so the program, day and
        /// step must already exist; an index out of range throws into the catch and that value is
        /// dropped.
        /// </summary>
        private void ReadElementPrograms(string ElementName, byte[] AddressArray, string Value)
        {
            try
            {
                byte result = 0;
                byte.TryParse(Value, out result);

                byte Program = AddressArray[1];
                byte Day = AddressArray[2];
                byte Step = AddressArray[3];

                switch (ElementName)
                {
                    case NODE_NAME:         HcData.CurrentData.mPrograms[Program].Name = Value; break;
                    // Only the exact text 1 makes a temperature program, matching the bool
                    // overload's output.
                    case NODE_TEMPMODE:     HcData.CurrentData.mPrograms[Program].TemperatureProgram = Value == "1"; break;
                    case NODE_TEMPERATURE:  HcData.CurrentData.mPrograms[Program].Days[Day].Steps[Step].Temperature = Prevody.ByteNaTeplotu(result); break;
                    case NODE_TIME1:        HcData.CurrentData.mPrograms[Program].Days[Day].Steps[Step].TimeValue1 = Prevody.ByteNaCas(result); break;
                    case NODE_TIME2:        HcData.CurrentData.mPrograms[Program].Days[Day].Steps[Step].TimeValue2 = Prevody.ByteNaCas(result); break;
                }
            }
            catch { }
        }

        private bool FileExist(string FilePath)
        {
            return File.Exists(FilePath);
        }

        #endregion

        #endregion
    }
}
