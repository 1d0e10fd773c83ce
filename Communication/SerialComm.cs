/*
 * Runs a request and reply protocol with a control unit over one static serial port. Outgoing
 * commands are 11-byte frames written by PoslatData, and each one records its command name in
 * CommunicationTags.LastCommDataName and its awaited reply through CekamOdpoved. Incoming bytes
 * are buffered as hex text and cut into telegrams at the 0D 0A pair. Filtr then routes each
 * telegram by its first byte: 05 replies go to a handler chosen by the last command sent, and 06
 * replies carry the module list. 04 telegrams are handled only after FILTR_SEND_IS_DONE finds no
 * start-up step pending. Handlers store results in CurrentData, clear the matching flags in
 * CommunicationTags, and usually answer by sending the next single command picked by fixed
 * priority, so the polling runs as an exchange driven by the receive thread.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using static HomeControl.DataItems.Enumerace;
using HomeControl.GeneralHelper;
using HomeControl.DataItems;
using HomeControl.HcData;

namespace HomeControl.Communication
{
    /// <summary>
    /// All members are static, so there is one port, one receive buffer and one set of parse fields
    /// per process. The static constructor attaches the receive handler to the default port before
    /// the class is first used.
    /// </summary>
    public static class SerialComm
    {


        #region CONSTANTS

        //konstanty
        public static SerialPort mSerialPort = new SerialPort("COM1", cmBaudDefault, Parity.None, 8);
        private const int cmBaudDefault = 9600;
        /// <summary>
        /// Rate that SetupSerialPortSpeedToHigh switches to after Send_CjBaudRate has asked the
        /// unit to change speed.
        /// </summary>
        private const int cmBaudFast = 115200;

        #endregion

        #region MMETHODS

        /// <summary>
        /// Handles data receiving
        /// </summary>
        /// <param name="Sender">Object that initiated the event</param>
        /// <param name="E">Event parameters</param>
        /// <remarks></remarks>
        private static void SerialPortDataReceived(object Sender, SerialDataReceivedEventArgs E)
        {
            // SerialPort raises DataReceived on a secondary thread. Any exception in this handler
            // is swallowed, so a failure just ends this event, and the buffer keeps whatever had
            // been appended before the failure.
            try
            {
                // BytesToRead is sampled once. Bytes that arrive after this read are picked up by
                // the next DataReceived event.
                byte[] tmpData = new byte[mSerialPort.BytesToRead];
                mSerialPort.Read(tmpData, 0, tmpData.Length);
                // Each byte is appended as a hex token, separated from the previous token by a
                // space, so the buffer reads like "05 04 0D 0A". The terminator search below
                // depends on this token format.
                foreach (byte item in tmpData)
                {
                    smHexString = Prevody.DecToHex(item, 2);
                    if (mPrijatyStrNaComPortu.Length > 0)
                        mPrijatyStrNaComPortu += " ";
                    mPrijatyStrNaComPortu += smHexString;
                }

                // The terminator is matched as text in the hex buffer, not as raw bytes.
                string tmpStringEndOfTelegram = "0D 0A";

                // With two-character tokens and separating spaces, n bytes take 3n - 1 characters:
                // 3 bytes give 8 and 4 bytes give 11. This test therefore waits for at least four
                // buffered bytes before searching.
                if (mPrijatyStrNaComPortu.Length >= 10)
                {
                    smIndexTelegramu = mPrijatyStrNaComPortu.IndexOf(tmpStringEndOfTelegram);
                    // A terminator at position 0 ends a telegram with no payload; it is dropped
                    // unfiltered. Only one telegram is cut per event; anything after the first "0D
                    // 0A" stays buffered for the next DataReceived.
                    if (smIndexTelegramu > 0)
                    {
                        // Example: in "05 04 0D 0A 06" the terminator is at 6, so the cut takes
                        // the first 6 + 5 = 11 characters, "05 04 0D 0A". The string " 06" stays
                        // behind with a leading space, which Filtr strips. The terminator stays in
                        // the telegram, so handlers see 0x0D and 0x0A as its last two bytes.
                        smCastPrijatehoStringu = mPrijatyStrNaComPortu.Substring(0, smIndexTelegramu + tmpStringEndOfTelegram.Length);

                        mPrijatyStrNaComPortu = mPrijatyStrNaComPortu.Remove(0, smIndexTelegramu + tmpStringEndOfTelegram.Length);

                        // Filtr runs on this receive thread, so every reply handler and every
                        // follow-up Send_ call triggered by it also run here.
                        Filtr(smCastPrijatehoStringu);
                    }
                    else if (smIndexTelegramu == 0)
                        mPrijatyStrNaComPortu = mPrijatyStrNaComPortu.Remove(0, tmpStringEndOfTelegram.Length);
                }
                // More than 512 characters, which is about 172 buffered bytes with no usable
                // terminator, and the whole buffer is discarded, including any partial telegram.
                if (mPrijatyStrNaComPortu.Length > 512)
                    mPrijatyStrNaComPortu = string.Empty;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Subscribes the data receiving handler to the given serial port
        /// </summary>
        /// <param name="SeriovyPort">Serial port to listen on</param>
        /// <remarks></remarks>
        public static void InicializujSerialPortEvent(SerialPort SeriovyPort)
        {
            // Attaches the same handler to another port. The handler still reads from mSerialPort,
            // not from the port passed in.
            SeriovyPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceived);
        }

        /// <summary>
        /// Switches the serial port to the fast baud rate
        /// </summary>
        /// <remarks></remarks>
        private static void SetupSerialPortSpeedToHigh()
        {
            // Only the local rate changes. The unit must already have been told to switch, as
            // Send_CjBaudRate does just before calling this.
            if (mSerialPort != null)
                mSerialPort.BaudRate = cmBaudFast;
        }
        #endregion

        #region Komunikace

        /// <summary>
        /// Writes one command frame and records which command it was. Nothing is written, and
        /// LastCommDataName is left unchanged, when the port is closed or the array is not exactly
        /// 11 bytes long.
        /// </summary>
        private static void PoslatData(byte[] Pole11, EnumCommDataName CommDataName)
        {
            if (mSerialPort.IsOpen)
            {
                if (Pole11.Length == 11)
                {
                    // Where the caller left zeros, positions 7 to 10 become 253, 254, 13, 10.
                    // Every frame built with a zero tail therefore ends with the same trailer,
                    // whose last two bytes are the 0D 0A pair the receive side also uses as
                    // terminator. The caller's array is changed in place.
                    Pole11[7] = Pole11[7] != 0 ? Pole11[7] : (byte)253;
                    Pole11[8] = Pole11[8] != 0 ? Pole11[8] : (byte)254;
                    Pole11[9] = Pole11[9] != 0 ? Pole11[9] : (byte)13;
                    Pole11[10] = Pole11[10] != 0 ? Pole11[10] : (byte)10;
                    // Set before the write, so a reply handled on the receive thread is already
                    // routed by FILTR_05 to the handler for this command.
                    CommunicationTags.LastCommDataName = CommDataName;
                    mSerialPort.Write(Pole11, 0, Pole11.Length);
                    mSerialPort.NewLine = "\r\n";
                }
            }
        }

        /// <summary>
        /// Writes raw bytes with no open-port check, no trailer and no LastCommDataName update.
        /// Send_SetProgram uses it for program blocks, and the last block carries its own trailer.
        /// </summary>
        private static void PoslatProgram(byte[] PoleBytu)
        {
            mSerialPort.Write(PoleBytu, 0, PoleBytu.Length);
        }

        /// <summary>
        /// Returns to the idle state: all-zero expected reply, empty status text and no pending
        /// command. A later 05 telegram then falls through the switch in FILTR_05 with only the
        /// counter reset.
        /// </summary>
        private static void ResetOcekavaneOdpovedi()
        {
            CekamOdpoved(new byte[] { 0, 0, 0, 0, 0, 0, 0 });
            UpdateStatusBarText();
            CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
        }
        /// <summary>
        /// Stores the first seven bytes of a frame as the reply being awaited. Within this class
        /// only FILTR_BEZNA_KOMUNIKACE reads the list, and it compares the first five entries with
        /// bytes 2 to 6 of a 'P' confirmation.
        /// </summary>
        private static void CekamOdpoved(byte[] Pole7)
        {
            // The list is cleared first, so an input shorter than seven bytes leaves it empty.
            CommunicationTags.mCekamOdpovedOdCj.Clear();
            if (Pole7.Length >= 7)
            {
                // Seven equal bytes are stored as seven zeros. For an all-zero input this changes
                // nothing; any other repeated value is turned into the idle pattern.
                if (Pole7[0] == Pole7[1] && Pole7[1] == Pole7[2] && Pole7[2] == Pole7[3] && Pole7[3] == Pole7[4] && Pole7[4] == Pole7[5] && Pole7[5] == Pole7[6])
                {
                    for (int i = 0; i < 7; i++)
                        CommunicationTags.mCekamOdpovedOdCj.Add(0);
                }
                else
                    for (int i = 0; i < 7; i++)
                        CommunicationTags.mCekamOdpovedOdCj.Add(Pole7[i]);
            }
        }


        /// <summary>
        /// Clears the shared status text.
        /// </summary>
        internal static void UpdateStatusBarText()
        {
            UpdateStatusBarText(String.Empty);
        }

        /// <summary>
        /// Only stores the text in ObecneVar.textProStatusBar; nothing in this class displays it.
        /// </summary>
        internal static void UpdateStatusBarText(string TextStavu)
        {
            ObecneVar.textProStatusBar = TextStavu;
        }
        #endregion
        #region FIELDS
        /// <summary>
        /// Position of the terminator in the hex buffer during one receive event; used only by
        /// SerialPortDataReceived.
        /// </summary>
        private static int smIndexTelegramu;
        /// <summary>
        /// Hex text of the telegram just cut from the buffer, terminator included, which is passed
        /// to Filtr.
        /// </summary>
        private static string smCastPrijatehoStringu;
        /// <summary>
        /// Hex token of the byte currently being appended to the buffer.
        /// </summary>
        private static string smHexString;
        /// <summary>
        /// Receive buffer of space-separated hex tokens. ResetHodnotPoOdpojeni empties it on
        /// disconnect, and the receive handler empties it when it grows past 512 characters.
        /// </summary>
        internal static string mPrijatyStrNaComPortu = String.Empty;
        internal delegate void DataRecievedDelegate(SerialDataReceivedEventArgs E, string Prijatystring);

        #endregion

        #region PUBLIC

        /// <summary>
        /// Runs once, before the class is first used and after the field initializers, so
        /// mSerialPort already exists when the handler is attached.
        /// </summary>
        static SerialComm()
        {
            mSerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceived);
            smCastPrijatehoStringu = String.Empty;
        }

        /// <summary>
        /// Starts communication with a device on the specified port
        /// </summary>
        /// <remarks></remarks>
        public static void ZahajitSpojeni()
        {

            // If the port check fails, the port is closed and the first listed port is used; with
            // no port listed the field is set to null, so the not-found branch below runs and
            // reports that no unit was found.
            if (!FoundCjOnSerialPort.ExistSerialPort(mSerialPort))
            {
                // PortName cannot be changed while the port is open, so the port is closed before
                // the first listed port's name is copied.
                mSerialPort.Close();
                // Only the name of the first listed port is used; the rate and other settings of
                // mSerialPort stay as they were.
                SerialPort[] tmpAvailiblePort = FoundCjOnSerialPort.SerialPortList();
                if (tmpAvailiblePort.Length != 0)
                {
                    if (mSerialPort != null)
                    {
                        mSerialPort.PortName = tmpAvailiblePort[0].PortName;
                    }
                }
                else
                    mSerialPort = null;
            }
            if (mSerialPort != null)
            {
                if (!mSerialPort.IsOpen)
                {
                    // Open throws if the port is busy or missing. There is no catch here, so the
                    // exception reaches the caller.
                    mSerialPort.Open();

                    // The resource text is used as a format string, with the port name filled into
                    // its first placeholder.
                    ObecneVar.textProStatusBar = string.Format(LanguageMethods.GetStringFromResource("TextProStatusBar_NavazujiKomunikaci"), mSerialPort.PortName);
                    // Schedules the first query. Once FILTR_SEND_IS_DONE has no start-up step
                    // left, FILTR_04 sees this flag and asks for the unit's temperature. The flag
                    // also keeps CurrentData.mCjData.Init true until it is cleared.
                    CommunicationTags.mZjistitAktualniTeplotuCj = true;
                }
            }
            else
            {
                // Reached when the port check failed and no port was listed.
                FoundCjOnSerialPort.mSerialPortfound = false;
                ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_CjNebylaNalezena");
            }
        }

        /// <summary>
        /// Closes a serial connection
        /// </summary>
        /// <remarks></remarks>
        public static void UkoncitSpojeni()
        {
            // A port that is already closed, or a null field, is skipped, but the status text and
            // the buffer are still reset.
            if (mSerialPort != null)
            {
                if (mSerialPort.IsOpen)
                {
                    mSerialPort.Close();
                }
            }
            ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_PripojteSeStiskemPripojit");

            // The buffer is cleared after closing, so a half telegram from this session is not
            // joined to data from the next one.
            ResetHodnotPoOdpojeni();
        }

        /// <summary>
        /// Clears the receive buffer after disconnecting
        /// </summary>
        internal static void ResetHodnotPoOdpojeni()
        {
           mPrijatyStrNaComPortu = string.Empty;
        }

        /// <summary>
        /// Turns one cut telegram into bytes and routes it. 05 and 06 telegrams go to their
        /// handlers first. FILTR_SEND_IS_DONE then gets the chance to send a pending start-up
        /// command, and only if it returns true is an 04 telegram handled. So any telegram,
        /// whatever its first byte, can drive the start-up sequence.
        /// </summary>
        private static void Filtr(string PrijatyString)
        {
            try
            {
                // Init is recomputed before any handler below clears a query flag. It therefore
                // turns false on the telegram that arrives after the last read finishes.
                UpdateCjInitState();

                if (PrijatyString == null)
                    return;

                // After a cut, the rest of the buffer starts with the space that separated the
                // tokens. Removing it here stops the split from producing an empty first entry.
                if (PrijatyString.Substring(0, 1) == " ")
                    PrijatyString = PrijatyString.Remove(0, 1);

                // Example: "05 04 0D 0A" gives four tokens and the bytes 5, 4, 13, 10, with the
                // terminator included.
                string[] tmpStrArr = PrijatyString.Split(' ');

                if (tmpStrArr.Length == 0)
                    return;

                List<byte> tmpData = new List<byte>();

                foreach (string item in tmpStrArr)
                    tmpData.Add(Prevody.HexToByte(item));

                // The first byte is the telegram type: 05 answers a query and 06 carries the
                // module list. Both are handled before the start-up check, so a reply that
                // completes a start-up step clears its flag in time for the same call.
                switch (tmpData[0])
                {
                    case 0x05:
                        FILTR_05(tmpData);
                        break;
                    case 0x06:
                        FILTR_06(tmpData);
                        break;
                }

                // False means a start-up command was just sent or resent, so 04 handling stops for
                // this telegram.
                if (!FILTR_SEND_IS_DONE(tmpData))
                    return;

                switch (tmpData[0])
                {
                    case 0x04:
                        FILTR_04(tmpData);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region FILTRY
        #region FILTRY

        /// <summary>
        /// Runs the start-up sequence one step per telegram, in fixed order: version notice,
        /// factory reset, end of communication, hardware query, type query, configured modules,
        /// error list. The first pending step sends its command and returns false. True means
        /// nothing is pending and normal 04 handling may go on.
        /// </summary>
        private static bool FILTR_SEND_IS_DONE(List<byte> Data)
        {
            // Because byte 3 is read here, a telegram of fewer than four bytes throws, and the
            // catch in Filtr drops it.
            byte tmpPotvrzeniPrislo = Data[3];

            // A 'V' in byte 1 is answered with an ordinary request that does not reset the
            // modules, and processing of this telegram ends.
            if (Data[1] == 'V') //verze hw a sw MK
            {
                Send_PoslatCjPozadavek(false);
                return false;
            }

            if (CommunicationTags.mPoslatCjResetCj)
            {
                // While a reset is pending, NastaveniPrvku.ZrusPoslaniVsechPrvkuDoCJ is called on
                // every telegram that gets here, whether or not it confirms the reset.
                NastaveniPrvku.ZrusPoslaniVsechPrvkuDoCJ();
                // The reset counts as confirmed only when a ResetCj request is outstanding and
                // the reply is exactly 04 'P' 06 'r' 'e' 's' 05. Any other telegram resends the
                // reset.
                if (CommunicationTags.LastCommDataName == EnumCommDataName.ResetCj && Data[0] == 4 && Data[1] == 'P' && Data[2] == 6 && Data[3] == 'r' && Data[4] == 'e' && Data[5] == 's' && Data[6] == 5)
                {
                    // Once the reset is confirmed, its flag is cleared and reads of all parameters
                    // and modules are scheduled. Execution then goes on to the remaining checks in
                    // the same call.
                    CommunicationTags.mPoslatCjResetCj = false;
                    NastaveniPrvku.AktivujNacteniVsechParametruCJ();
                    NastaveniPrvku.AktivujNacteniVsechPrvkuCJ();
                }
                else
                {
                    Send_ResetCJ();
                    return false;
                }
            }

            // While this flag is set, every telegram that reaches this check resends the
            // termination frame and stops here.
            if (CommunicationTags.mPoslatCjUkonceniKomunikace)
            {
                Send_UkonceniKomunikace();
                return false;
            }

            // FILTR_HwCJ clears this flag when a valid hardware reply comes through FILTR_05.
            // Until then every telegram repeats the query.
            if (CommunicationTags.mZjistitHardwareCj)
            {
                Send_ZjistitHardwareCj();
                return false;
            }

            // FILTR_ZjisteniKonstanty clears this flag when a TP answer arrives, which happens
            // earlier in the same Filtr call through FILTR_05.
            if (CommunicationTags.mZjistitTypCj)
            {
                Send_ZjistitKonstantu(Parametry.TypCJ);
                return false;
            }

            if (CommunicationTags.mZjistitKonfigurovanePrvky)
            {
                // An 06 telegram has already gone to FILTR_06, which normally reads it as the
                // module list and clears this flag. So this branch mostly resends the query after
                // other telegrams.
                if (CommunicationTags.LastCommDataName == EnumCommDataName.GetConfiguredModules && Data[0] == 0x06)
                    FILTR_KonfigurovanePrvky(Data);
                else
                    Send_ZjistitKonfigurovanePrvkyCj();
                return false;
            }

            // Send_ZjistitChybyCJ clears this flag itself, so the error query goes out once per
            // request even if no reply ever comes.
            if (CommunicationTags.mZjistitChybyCj)
            {
                Send_ZjistitChybyCJ();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles 04 telegrams once start-up is done. Pending jobs are checked in order:
        /// delete-all confirmation, PK deactivation, temperature query, then the query for the
        /// module that switched the boiler. The first unmet one sends its command and stops. Only
        /// when none is pending does the telegram reach FILTR_BEZNA_KOMUNIKACE.
        /// </summary>
        private static void FILTR_04(List<byte> ByteData)
        {
            try
            {
                if (ByteData.Count < 6)
                    return;

                if (CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky)
                {
                    // The confirmation for Send_PoslatCjPozadavek(true) must show 06 00 00 00 05
                    // in bytes 2 to 6, which is the first five bytes of that frame. Anything else
                    // resends the request with the module reset.
                    if (ByteData[2] == 0x06 && ByteData[3] == 0 && ByteData[4] == 0 && ByteData[5] == 0 &&
                        ByteData[6] == 0x05)
                        CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky = false;
                    else
                    {
                        Send_PoslatCjPozadavek(true);
                        return;
                    }
                }

                // This check is skipped while a type change is still waiting to be sent. Until
                // bytes 2 to 6 match the fixed pattern tested here, each telegram resends the PK
                // group delete.
                if (CurrentData.mCjData.PK.Deactivate && !CommunicationTags.mPoslatCjTypCj)
                {
                    if (ByteData[2] == 0x08 && ByteData[3] == 0 && ByteData[4] == 0 && ByteData[5] == 0x54 &&
                        ByteData[6] == 0x20)
                        CurrentData.mCjData.PK.Deactivate = false;
                    else
                    {
                        Send_SmazatSkupinuPrvku(TabulkyPrvku.PK);
                        return;
                    }
                }

                if (CommunicationTags.mZjistitAktualniTeplotuCj)
                {
                    // Send_ZjistitTeplotuCJ clears the flag as it sends, so this query goes out at
                    // most once each time the flag is set.
                    if (ByteData[1] != 0x56)
                    {
                        Send_ZjistitTeplotuCJ();
                        return;
                    }
                }

                // FILTR_PK sets this flag when the relay output is on.
                // FILTR_DetekcePrvkuSpinajicihoKotel clears it once the unit names a module, so
                // until then the query is repeated on each telegram that gets here.
                if (CurrentData.mCjData.PK.RequestActorModuleFromMaster)
                {
                    Send_ZjistitJakyPrvekSepnulKotel();
                    return;
                }

                FILTR_BEZNA_KOMUNIKACE(ByteData);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles 05 telegrams, which carry answers to queries. How the content is read depends on
        /// LastCommDataName, the last command written by PoslatData, not on anything in the
        /// telegram itself.
        /// </summary>
        private static void FILTR_05(List<byte> ByteData)
        {
            // Any 05 telegram resets the counter that Send_SetHD, Send_SetPK, Send_SetTS and
            // Send_ZjistitStavPrvku increment.
            CommunicationTags.mCitacKomunikaceCj = 0;
            try
            {
                switch (CommunicationTags.LastCommDataName)
                {
                    case EnumCommDataName.GetModuleConfiguration:
                        FILTR_NacitaniNastaveniPrvkuCJ(ByteData);
                        break;
                    case EnumCommDataName.GetCjErrors:
                        FILTR_NacitaniChybCJ(ByteData);
                        break;
                    case EnumCommDataName.GetVacationSettings:
                        FILTR_NastaveniDovolene(ByteData);
                        break;
                    case EnumCommDataName.GetCjTemp:
                        FILTR_TeplotaCJ(ByteData);
                        break;
                    case EnumCommDataName.GetProgramFromCj:
                        FILTR_NacitaniProgramuCJ(ByteData);
                        break;
                    case EnumCommDataName.GetCjHardwareconfiguration:
                        FILTR_HwCJ(ByteData);
                        break;
                    // Both setting and reading a constant are answered in the same layout, so all
                    // four commands share FILTR_ZjisteniKonstanty.
                    case EnumCommDataName.SetMaxRegTemp:
                    case EnumCommDataName.SetMinRegTemp:
                    case EnumCommDataName.GetParameterValue:
                    case EnumCommDataName.GetCjType:
                        FILTR_ZjisteniKonstanty(ByteData);
                        break;
                    case EnumCommDataName.TestGsmAndPk:
                        FILTR_VysledekTestuPK(ByteData);
                        break;
                    case EnumCommDataName.GetModuleState:
                        FILTR_PrijemHodnotPrvku(ByteData);
                        break;
                    case EnumCommDataName.NoChanges:
                        Send_KonfiguraceBezeZmen();
                        break;
                    case EnumCommDataName.SetHd:
                        FILTR_HD(ByteData);
                        break;
                    case EnumCommDataName.SetTs:
                        FILTR_TS(ByteData);
                        break;
                    case EnumCommDataName.SetCjBehavior:
                        FILTR_PotvrzovaciZprava(ByteData);
                        break;
                    case EnumCommDataName.GetWhatModuleSwitchedBoiler:
                        FILTR_DetekcePrvkuSpinajicihoKotel(ByteData);
                        break;
                    // A 05 telegram after any of these commands changes nothing beyond the counter
                    // reset above.
                    case EnumCommDataName.SetPk:
                    case EnumCommDataName.SetValveOpenOffset:
                    case EnumCommDataName.SetRegulationMode:
                    case EnumCommDataName.SetCjTime:
                    case EnumCommDataName.SetCjType:
                    case EnumCommDataName.CheckDesiredValues:
                    case EnumCommDataName.SetVacationEnd:
                    case EnumCommDataName.GetConfiguredModules:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_06(List<byte> ByteData)
        {
            try
            {
                // The exact five-byte telegram 06 FD FE 0D 0A, terminator included, disables PK
                // and sets the unit type to 1. Every other 06 telegram is read as the
                // configured-module list.
                if (ByteData.Count == 5 && ByteData[1] == 0xfd && ByteData[2] == 0xfe && ByteData[3] == 0x0d &&
                    ByteData[4] == 0x0a)
                {
                    CurrentData.mCjData.PK.Enable = false;
                    CurrentData.mCjData.UpdateCjType(1);
                }
                else
                    FILTR_KonfigurovanePrvky(ByteData);
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_BEZNA_KOMUNIKACE(List<byte> ByteData)
        {
            try
            {
                // Byte 1 selects the action: 'C' starts a time sync, 'Z' and 'v' go to the
                // change-request scheduler, and 'P' is a confirmation. Any other value is ignored.
                switch (ByteData[1])
                {
                    case (byte)'C':
                        Send_SetCasCJ();
                        break;
                    case (byte)'Z': //update data po send cj pozadavek
                    case (byte)'v':
                        FILTR_CJPozadujePoslatZmeny(ByteData);
                        break;
                    case (byte)'P':
                        {
                            // Unless byte 4 is 20, bytes 2 to 6 must equal the first five stored
                            // expected bytes. Example: after Send_SetHD for address 3 the stored
                            // bytes are 2, 0, 3, module code, program, so the telegram must read
                            // 04 'P' 02 00 03 code program. A mismatch drops the telegram without
                            // resending anything.
                            if (ByteData[4] != 20)
                                for (int i = 0; i < 5; i++)
                                    if (CommunicationTags.mCekamOdpovedOdCj[i] != ByteData[i + 2])
                                        return;
                            FILTR_PotvrzovaciZprava(ByteData);
                        }

                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_PrijemHodnotPrvku(List<byte> byteData)
        {
            try
            {
                // State answers carry the module code in byte 3; an unknown code is ignored.
                switch (byteData[3])
                {
                    case (byte)'H':
                        FILTR_HD(byteData);
                        break;
                    case (byte)'T':
                        FILTR_PK(byteData);
                        break;
                    case (byte)'Z':
                        FILTR_TS(byteData);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes an HD state answer. Byte 2 is the 1-based address. In the bit array from
        /// Prevody.ByteNaPoleBitu, byte 4 gives the valve position in entries 0 to 6 and the
        /// communication error in entry 7. Bytes 5 and 6 give the temperature, and entries 5, 6 and
        /// 7 of byte 6 give activation, window mode and low battery.
        /// </summary>
        private static void FILTR_HD(List<byte> byteData)
        {
            try
            {
                ModulesMethods.StavyPrvkuPrijaty(TabulkyPrvku.HD);
                // Address 0 gives -1, which the byte cast wraps to 255 in the default unchecked
                // context, so the range check below rejects it.
                byte tmpPoradi = (byte)(byteData[2] - 1);

                if (tmpPoradi >= CurrentData.mCjData.HD.Count)
                    return;

                // The status request is cleared before decoding, so ZjistitStav_HD does not ask
                // for this module again even if decoding later fails.
                CurrentData.mCjData.HD[tmpPoradi].Properties.RequestStatusFromMaster = false;

                CommunicationTags.mCitacKomunikaceCj = 0;
                bool tmpAktivace, tmpKomunikaSHD = false, tmpBaterie, tmpIndependent;
                byte tmpHdPoloha = 0;
                bool[] tmpPoleBituHdPoloha = Prevody.ByteNaPoleBitu(byteData[4], true);
                tmpHdPoloha = Prevody.PoleBituNaByte(0, 6, tmpPoleBituHdPoloha);
                tmpKomunikaSHD = tmpPoleBituHdPoloha[7];
                bool[] tmpPoleBituHdTeploty = Prevody.ByteNaPoleBitu(byteData[5], true);
                byte tmpHdTepCele = Prevody.PoleBituNaByte(0, 6, tmpPoleBituHdTeploty);
                bool[] tmpPoleBituHdTeplotyTem = Prevody.ByteNaPoleBitu(byteData[6], true);
                byte tmpHdTepTemy = Prevody.PoleBituNaByte(0, 3, tmpPoleBituHdTeplotyTem);
                // Whole degrees come from entries 0 to 6 of byte 5 and the fraction from entries 0
                // to 3 of byte 6; Prevody.DveByteCifryNaDouble combines the two.
                decimal tmpHdTeplota = Convert.ToDecimal(Prevody.DveByteCifryNaDouble(tmpHdTepCele, tmpHdTepTemy));
                tmpAktivace = tmpPoleBituHdTeplotyTem[5];
                tmpBaterie = tmpPoleBituHdTeplotyTem[7];
                tmpIndependent = tmpPoleBituHdTeplotyTem[6];

                // The expected reply is reset before the values are stored, which also clears the
                // status text.
                ResetOcekavaneOdpovedi();

                if (CurrentData.mCjData.HD.Count >= tmpPoradi)
                {
                    CurrentData.mCjData.HD[tmpPoradi].Properties.ActivationIsNeeded = tmpAktivace;
                    CurrentData.mCjData.HD[tmpPoradi].Properties.CommError = tmpKomunikaSHD;
                    CurrentData.mCjData.HD[tmpPoradi].Properties.BatteryLow = tmpBaterie;
                    CurrentData.mCjData.HD[tmpPoradi].WindowMode = tmpIndependent;
                    CurrentData.mCjData.HD[tmpPoradi].ActTemp = tmpHdTeplota;
                    CurrentData.mCjData.HD[tmpPoradi].ValvePosition = tmpHdPoloha;
                }
                ObecneVar.textProStatusBar = String.Empty;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Filters byte stream with PK info
        /// </summary>
        /// <param name="byteData">Byte data
        /// Protocol description:
        /// byteData[0] = number of bytes
        /// byteData[1] = 0x00
        /// byteData[2] = PK module number(address)
        /// byteData[3] = short address of PK label module
        /// byteData[4] = status data of activation output
        /// byteData[5] = waste data
        /// byteData[6] = status data</param>
        private static void FILTR_PK(List<byte> byteData)
        {
            try
            {
                // Accepted when byte 2 is 1 or byte 3 is the PK code; telegrams of fewer than six
                // bytes are ignored.
                if (byteData.Count >= 6 && (byteData[2] == 1 || byteData[3] == ModuleCodes.PK))
                {
                    CurrentData.mCjData.PK.RequestStatusFromMaster = false;
                    bool tmpAktivace = false;
                    bool tmpPkKomunikace = false;
                    bool tmpStavRele;
                    //Evaluate type of CJ if byteData is w/o module PK
                    if (!CommunicationTags.mPoslatCjTypCj)
                    {
                        byte tmpTypCjHard = 1;
                        // Only the exact pattern 0, PK code, 0x80, 0, 0 gives type 1; any other
                        // content gives type 0. This is skipped while a type change is waiting to
                        // be sent, so the pending value is not replaced.
                        if (byteData[2] == 0 && byteData[3] == ModuleCodes.PK && byteData[4] == 0x80 && byteData[5] == 0 && byteData[6] == 0)
                            tmpTypCjHard = 1;
                        else
                            tmpTypCjHard = 0;

                        CurrentData.mCjData.UpdateCjType(tmpTypCjHard);
                    }
                    //Evaluate PK status
                    bool[] tmpPoleBituPKStavVystupu = Prevody.ByteNaPoleBitu(byteData[4], true);
                    // Entry 0 of byte 4 is the relay state and entry 7 is the communication error.
                    tmpStavRele = tmpPoleBituPKStavVystupu[0];
                    tmpPkKomunikace = tmpPoleBituPKStavVystupu[7];

                    // A relay that is on schedules the query through FILTR_04. A relay that is off
                    // clears the flag and the stored module name straight away.
                    if (tmpStavRele)
                        CurrentData.mCjData.PK.RequestActorModuleFromMaster = true;
                    else
                    {
                        CurrentData.mCjData.PK.RequestActorModuleFromMaster = false;
                        CurrentData.mCjData.PK.WhatModuleActivatedOutput = string.Empty;
                    }

                    bool[] tmpPoleBituPKStav = Prevody.ByteNaPoleBitu(byteData[6], true);
                    // Only entry 5 of byte 6 is used, as the activation flag.
                    tmpAktivace = tmpPoleBituPKStav[5];

                    CurrentData.mCjData.PK.CommError = tmpPkKomunikace;
                    CurrentData.mCjData.PK.RelayState = tmpStavRele;
                    CurrentData.mCjData.PK.ActivationIsNeeded = tmpAktivace;
                    ObecneVar.textProStatusBar = String.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes a TS state answer in the same layout as FILTR_HD, except that entry 0 of byte 4
        /// is the relay state. There is no valve position, window or battery bit, and unlike
        /// FILTR_HD this handler does not reset the expected reply.
        /// </summary>
        private static void FILTR_TS(List<byte> byteData)
        {
            try
            {
                ModulesMethods.StavyPrvkuPrijaty(TabulkyPrvku.TS);
                // The address is 1-based and used minus one as the list index. An address of 0, or
                // one past the list, throws, and the catch drops the telegram.
                byte tmpIndexPrvku = byteData[2];

                CurrentData.mCjData.TS[tmpIndexPrvku - 1].Properties.RequestStatusFromMaster = false;

                CommunicationTags.mCitacKomunikaceCj = 0;
                bool tmpAktivace = false;
                bool tmpTsKomunikace = false;
                bool tmpStavRele = false;
                bool[] tmpPoleBituTsRele = Prevody.ByteNaPoleBitu(byteData[4], true);
                tmpStavRele = tmpPoleBituTsRele[0];
                tmpTsKomunikace = tmpPoleBituTsRele[7];
                bool[] tmpPoleBituTsTeploty = Prevody.ByteNaPoleBitu(byteData[5], true);
                byte tmpTsTepCele = Prevody.PoleBituNaByte(0, 6, tmpPoleBituTsTeploty);
                bool[] tmpPoleBituTsTeplotyTem = Prevody.ByteNaPoleBitu(byteData[6], true);
                byte tmpTsTepTemy = Prevody.PoleBituNaByte(0, 3, tmpPoleBituTsTeplotyTem);
                decimal tmpTsTeplota = Convert.ToDecimal(Prevody.DveByteCifryNaDouble(tmpTsTepCele, tmpTsTepTemy));
                tmpAktivace = tmpPoleBituTsTeplotyTem[5];

                if (CurrentData.mCjData.TS.Count >= tmpIndexPrvku)
                {
                    CurrentData.mCjData.TS[tmpIndexPrvku - 1].ActTemp = tmpTsTeplota;
                    CurrentData.mCjData.TS[tmpIndexPrvku - 1].RelayState = tmpStavRele;
                    CurrentData.mCjData.TS[tmpIndexPrvku - 1].Properties.ActivationIsNeeded = tmpAktivace;
                    CurrentData.mCjData.TS[tmpIndexPrvku - 1].Properties.CommError = tmpTsKomunikace;
                }
                ObecneVar.textProStatusBar = String.Empty;
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_VysledekTestuPK(List<byte> byteData)
        {
            // A result is accepted only when byte 1 is 15 and bytes 2, 3 and 4 are all non-zero.
            // The test flag is then cleared and byte 2 picks the status message.
            if (byteData[1] == 15 && byteData[2] != 0)
            {
                if (byteData[3] != 0)
                {
                    if (byteData[4] != 0)
                    {
                        string tmpPotvrzujiciZprava = string.Empty;

                        CommunicationTags.mPoslatCjTestVystupuPk = false;
                        switch (byteData[2])
                        {
                            case 0x45:
                                {
                                    if (byteData[3] == 0x6e)
                                        tmpPotvrzujiciZprava = LanguageMethods.GetStringFromResource("TextProStatusBar_TestBylZrusen");
                                    else
                                        if (byteData[3] == 0x72)
                                            tmpPotvrzujiciZprava = LanguageMethods.GetStringFromResource("TextProStatusBar_TestNelzeSpustit");
                                    break;
                                }

                            case 0x47:
                                {
                                    tmpPotvrzujiciZprava = LanguageMethods.GetStringFromResource("TextProStatusBar_TestGsmBylAktivovan");
                                    break;
                                }

                            case 0x52:
                                {
                                    tmpPotvrzujiciZprava = LanguageMethods.GetStringFromResource("TextProStatusBar_TestBylAktivovan");
                                    break;
                                }
                        }
                        // An unlisted byte 2, or 0x45 with another byte 3, leaves the status text
                        // empty.
                        ObecneVar.textProStatusBar = tmpPotvrzujiciZprava;
                        ResetOcekavaneOdpovedi();
                    }
                }
            }
        }

        private static void FILTR_DetekcePrvkuSpinajicihoKotel(List<byte> ByteData)
        {
            // The answer must have 8 in byte 1 and 0 in byte 6. Byte 4 is the module code and byte
            // 3 its address.
            if (ByteData[1] == 0x08 && ByteData[6] == 0)
            {
                CurrentData.mCjData.PK.RequestActorModuleFromMaster = false;
                // A zero code clears the name but keeps the expected reply, so only an answer that
                // names a module ends the wait.
                if (ByteData[4] != 0)
                {
                    CurrentData.mCjData.PK.WhatModuleActivatedOutput = ModulesMethods.NazevPrvkuDleHexKoduPrvku(ByteData[4], ByteData[3]);
                    ResetOcekavaneOdpovedi();
                }
                else
                    CurrentData.mCjData.PK.WhatModuleActivatedOutput = string.Empty;
            }
        }

        /// <summary>
        /// Filters data from control unit with configured moduls
        /// </summary>
        /// <param name="byteData">Received data protokol description
        /// byteData[0] = num of data
        /// byteData[1] = confirmation messages
        /// byteData[2] = num of HD modules
        /// byteData[3] = 0x48 = H
        /// byteData[4] = 0x23
        /// byteData[5] = num of TS modules
        /// byteData[6] = 0x5A = Z
        /// byteData[7] = 0x23
        /// byteData[8] = room thermostat module
        /// byteData[9] = 0x54 = T
        /// byteData[10] = 0x23</param>
        private static void FILTR_KonfigurovanePrvky(List<byte> byteData)
        {
            // The type starts at 1 and becomes 0 only when a 'T' entry with a non-zero count is
            // found.
            byte tmpTypCJ = 1;

            CurrentData.mCjData.PK.Enable = false;
            bool tmpHdConfigured = false, tmpTsConfigured = false, tmpPkConfigured = false;
            // Every '#' closes one entry: the byte before it is the type letter and the byte
            // before that is the count. Example: 03 'H' '#' 02 'Z' '#' 00 'T' '#' leaves three HD
            // entries, two TS entries and PK disabled with type 1.
            for (int i = 0; i < byteData.Count; i++)
            {
                // The i > 1 test keeps i - 2 inside the list; a '#' in the first two positions is
                // ignored.
                if (byteData[i] == '#' && i > 1)
                {
                    byte tmpTyp = byteData[i - 1];
                    byte tmpPocet = byteData[i - 2];
                    switch (tmpTyp)
                    {
                        case (byte)'H':
                            tmpHdConfigured = tmpPocet > 0;
                            // Surplus entries are removed from the end. Missing ones are appended
                            // until the count is reached, each flagged so NacistPrvkyCJ_HD will
                            // ask the unit for its settings.
                            if (tmpPocet < CurrentData.mCjData.HD.Count)
                                CurrentData.mCjData.HD.RemoveRange(tmpPocet, CurrentData.mCjData.HD.Count - tmpPocet);
                            else
                            {
                                for (int j = 0; j < tmpPocet; j++)
                                {
                                    if (CurrentData.mCjData.HD.Count < tmpPocet)
                                    {
                                        Hd crHdXml = new Hd();
                                        crHdXml.Properties.DeviceName = $"HD{j + 1}";
                                        crHdXml.Properties.RequestSettingsFromMaster = true;
                                        CurrentData.mCjData.HD.Add(crHdXml);
                                    }
                                }
                            }

                            break;
                        case (byte)'T':
                            if (tmpPocet > 0)
                            {
                                tmpPkConfigured = true;
                                CurrentData.mCjData.PK.Enable = true;
                                CurrentData.mCjData.PK.RequestStatusFromMaster = true;
                                tmpTypCJ = 0;
                            }

                            break;
                        case (byte)'Z':
                            {
                                tmpTsConfigured = tmpPocet > 0;

                                if (tmpPocet < CurrentData.mCjData.TS.Count)
                                    CurrentData.mCjData.TS.RemoveRange(tmpPocet, CurrentData.mCjData.TS.Count - tmpPocet);
                                else
                                {
                                    for (int j = 0; j < tmpPocet; j++)
                                    {
                                        if (CurrentData.mCjData.TS.Count < tmpPocet)
                                        {
                                            Ts crTsXml = new Ts();
                                            crTsXml.Properties.DeviceName = $"TS{j + 1}";
                                            crTsXml.Properties.RequestSettingsFromMaster = true;
                                            CurrentData.mCjData.TS.Add(crTsXml);
                                        }
                                    }
                                }

                                break;
                            }
                    }
                }
            }
            // A group with no entry, or with a count of 0, ends up empty.
            if (tmpHdConfigured == false)
                CurrentData.mCjData.HD.Clear();

            if (tmpPkConfigured == false)
            {
                CurrentData.mCjData.PK.Enable = false;
                CurrentData.mCjData.PK.RequestStatusFromMaster = false;
                tmpTypCJ = 1;
            }

            if (tmpTsConfigured == false)
                CurrentData.mCjData.TS.Clear();

            // Clearing this flag lets FILTR_SEND_IS_DONE move on to the error list.
            CommunicationTags.mZjistitKonfigurovanePrvky = false;
            CurrentData.mCjData.UpdateCjType(tmpTypCJ);
        }

        private static void FILTR_NacitaniNastaveniPrvkuCJ(List<byte> byteData)
        {
            // Answer layout: byte 2 is the 1-based address, byte 3 the module code, byte 4 the
            // program, byte 5 the mode bits and byte 6 the temperature.
            byte tmpIndexPrvku = byteData[2];
            byte tmpProgram = byteData[4];
            string tmpNazevPrvku = string.Empty;
            bool[] tmpPoleBituMdOffIndependent = Prevody.ByteNaPoleBitu(byteData[5], true);
            decimal tmpTeplota = Prevody.ByteNaTeplotu(byteData[6]);
            // Mode decoding: bit 0 or bit 1 means scheduled. A temperature of 0 turns scheduled
            // into On and non-scheduled into Off. Otherwise the mode is Auto or Manual. Send_SetHD
            // and Send_SetTS encode these the opposite way.
            bool tmpMdAuto = tmpPoleBituMdOffIndependent[0] || tmpPoleBituMdOffIndependent[1];
            bool tmpMdIndependent = tmpPoleBituMdOffIndependent[5];
            bool tmpMdManual = tmpPoleBituMdOffIndependent[4];
            // Bit 3 set means no priority. Send_SetHD writes it inverted the same way.
            bool tmpPriorita = !tmpPoleBituMdOffIndependent[3];
            // Worked cases: with entry 1 set and a non-zero temperature the mode is Auto; with
            // entry 1 set and a temperature of 0 it is Auto0. With neither scheduling entry set, a
            // non-zero temperature gives Man and 0 gives OFF.
            ProvozniRezimy tmpMd = ProvozniRezimy.Auto;
            if (!tmpMdAuto)
            {
                if (tmpTeplota != 0m)
                    tmpMd = ProvozniRezimy.Man;
                else
                    tmpMd = ProvozniRezimy.OFF;
            }
            else
            {
                if (tmpMdAuto && tmpTeplota == 0m)
                    tmpMd = ProvozniRezimy.Auto0;
                else
                    tmpMd = ProvozniRezimy.Auto;
            }

            // The address becomes a 0-based index here; an address of 0 wraps to 255.
            byte tmpPoradi = (byte)(tmpIndexPrvku - 1);

            switch (byteData[3])
            {
                case (byte)'H':
                    // With an empty list a first entry is created and given a default name.
                    // Otherwise the name already stored is kept.
                    if (CurrentData.mCjData.HD.Count == 0)
                    {
                        CurrentData.mCjData.HD.Add(new Hd());
                        tmpNazevPrvku = $"HD:{tmpIndexPrvku}";
                    }
                    else
                    {
                        tmpNazevPrvku = CurrentData.mCjData.HD[tmpPoradi].Properties.DeviceName;
                    }

                    CurrentData.mCjData.HD[tmpPoradi].AssignedProgram = tmpProgram;
                    // The answer carries a single temperature, so it is stored as both the
                    // automatic and the manual set point.
                    CurrentData.mCjData.HD[tmpPoradi].SetTempAutomaticMode = tmpTeplota;
                    CurrentData.mCjData.HD[tmpPoradi].SetTempManualMode = tmpTeplota;
                    CurrentData.mCjData.HD[tmpPoradi].Properties.OperatingMode = tmpMd;
                    CurrentData.mCjData.HD[tmpPoradi].Properties.DeviceName = tmpNazevPrvku;
                    CurrentData.mCjData.HD[tmpPoradi].Independent = tmpMdIndependent;
                    CurrentData.mCjData.HD[tmpPoradi].Properties.ActivationIsNeeded = tmpMdManual;
                    CurrentData.mCjData.HD[tmpPoradi].Priority = tmpPriorita;
                    // Clearing this flag stops NacistPrvkyCJ_HD from asking for this module again.
                    CurrentData.mCjData.HD[tmpPoradi].Properties.RequestSettingsFromMaster = false;
                    break;
                case (byte)'Z':
                    if (CurrentData.mCjData.TS.Count == 0)
                    {
                        CurrentData.mCjData.TS.Add(new Ts());
                        tmpNazevPrvku = $"TS:{tmpIndexPrvku}";
                    }
                    else
                    {
                        tmpNazevPrvku = CurrentData.mCjData.TS[tmpPoradi].Properties.DeviceName;
                    }

                    CurrentData.mCjData.TS[tmpPoradi].AssignedProgram = tmpProgram;
                    CurrentData.mCjData.TS[tmpPoradi].SetTempAutomaticMode = tmpTeplota;
                    CurrentData.mCjData.TS[tmpPoradi].SetTempManualMode = tmpTeplota;
                    CurrentData.mCjData.TS[tmpPoradi].Properties.OperatingMode = tmpMd;
                    CurrentData.mCjData.TS[tmpPoradi].Properties.DeviceName = tmpNazevPrvku;
                    CurrentData.mCjData.TS[tmpPoradi].Independent = tmpMdIndependent;
                    CurrentData.mCjData.TS[tmpPoradi].Properties.ActivationIsNeeded = tmpMdManual;
                    // TS entries get no priority value; only HD entries do.
                    CurrentData.mCjData.TS[tmpPoradi].Properties.RequestSettingsFromMaster = false;
                    break;
            }

            // The command is reset, but the expected reply is not.
            CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
        }
        private static void FILTR_NacitaniChybCJ(List<byte> byteData)
        {
            // Error-list answers have 21 in byte 1. The stored list is replaced, not merged.
            if (byteData[1] != 21)
                return;


            CurrentData.mCjData.Errors.Clear();
            for (int index = 0; index < byteData.Count; index++)
            {
                // Each '#' ends one record: the address is two bytes before it, the module code
                // one byte before and the error code four bytes before. The index > 3 test keeps
                // index - 4 inside the list.
                if (byteData[index] == '#' && index > 3)
                {
                    CjError tmpError = new CjError();
                    tmpError.Adresa = byteData[index - 2];
                    tmpError.KodPrvku = byteData[index - 1];
                    tmpError.KodChyby = byteData[index - 4];
                    // Records with error code 0x64 or 0x61 are left out of the stored list.
                    if (tmpError.KodChyby != 0x64 && tmpError.KodChyby != 0x61)
                        CurrentData.mCjData.Errors.Add(tmpError);
                }
            }

            CommunicationTags.mZjistitChybyCj = false;
            CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
        }

        private static void FILTR_PotvrzeniNastaveniPrvku(List<byte> byteData)
        {
            // Byte 4 is the 1-based address and byte 5 the module code, both echoed from the
            // Send_SetHD, Send_SetPK or Send_SetTS frame. Clearing SendChangesToMaster lets
            // PoslatPrvkyDoCJ move on to the next module.
            byte tmpIndexPrvku = byteData[4];

            switch (byteData[5])
            {
                case (byte)'H':
                    CurrentData.mCjData.HD[tmpIndexPrvku - 1].Properties.SendChangesToMaster = false;
                    break;
                case (byte)'T':
                    CurrentData.mCjData.PK.SendChangesToMaster = false;
                    break;
                case (byte)'Z':
                    CurrentData.mCjData.TS[tmpIndexPrvku - 1].Properties.SendChangesToMaster = false;
                    break;
            }
        }

        private static void FILTR_HwCJ(List<byte> byteData)
        {
            // The answer must be exactly 11 bytes, terminator included, with 3 in byte 1 and none
            // of bytes 2 to 6 equal to 32.
            if (byteData.Count != 11 || byteData[1] != 3 || byteData[2] == 32 || byteData[3] == 32 || byteData[4] == 32 ||
                byteData[5] == 32 || byteData[6] == 32)
                return;

            bool[] tmpPoleBituTyp = Prevody.ByteNaPoleBitu(byteData[6], true);
            ObecneVar.parametryCJZmeneny = true;
            byte tmpCjTyp;
            // Entry 0 of byte 6 set means type 0 with PK enabled; clear means type 1 with PK
            // disabled.
            if (tmpPoleBituTyp[0])
                tmpCjTyp = 0;
            else
                tmpCjTyp = 1;

            CurrentData.mCjData.PK.Enable = tmpCjTyp == 0;
            CurrentData.mCjData.UpdateCjType(tmpCjTyp);

            CommunicationTags.mZjistitHardwareCj = false;
            ResetOcekavaneOdpovedi();
        }

        private static void FILTR_TeplotaCJ(List<byte> byteData)
        {
            try
            {
                // Temperature answers have 4 in byte 1, the same value as byte 6 of the query
                // frame.
                if (byteData[1] != 4)
                    return;

                CommunicationTags.mZjistitAktualniTeplotuCj = false;

                // Bytes 2 to 4 carry the serial number, which is stored only while the field is
                // still empty.
                if (CurrentData.mCjData.SerialNumber == string.Empty)
                    CurrentData.mCjData.SerialNumber = ConvertSerialNumberToString(byteData[2], byteData[3], byteData[4]);

                bool[] tmpPoleBituTepCele = Prevody.ByteNaPoleBitu(byteData[5], true);
                byte tmpTepCele = Prevody.PoleBituNaByte(0, 6, tmpPoleBituTepCele);
                bool[] tmpPoleBituTepTemy = Prevody.ByteNaPoleBitu(byteData[6], true);
                byte tmpTepTemy = Prevody.PoleBituNaByte(0, 3, tmpPoleBituTepTemy);
                // Same split as in FILTR_HD, but the result is computed directly as a decimal.
                CurrentData.mCjData.Temperature  = Prevody.DveByteCifryNaDecimal(tmpTepCele, tmpTepTemy);
                ResetOcekavaneOdpovedi();
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_PotvrzovaciZprava(List<byte> byteData)
        {
            // Byte 2 echoes the first byte of the frame being confirmed: 2 for module settings, 6
            // for control commands, 7 for time, 9 for a parameter, 13 for a program and 14 for
            // vacation. It selects the follow-up.
            byte tmpCoPotvrdit = byteData[2];

            switch (tmpCoPotvrdit)
            {
                case 2:
                    FILTR_PotvrzeniNastaveniPrvku(byteData);
                    ResetOcekavaneOdpovedi();
                    break;
                case 6:
                    FILTR_NastavovaciPrikazy(byteData);
                    ResetOcekavaneOdpovedi();
                    break;
                case 7:
                    ResetOcekavaneOdpovedi();
                    CommunicationTags.mPoslatCjCasPc = false;
                    break;
                case 8:
                    // Only byte 5 is inspected for this command, and neither value changes any
                    // state.
                    if (byteData[5] == 0)
                    {
                        //dovolena: nastavena, není potřeba nastavit
                    }
                    else if (byteData[5] == 1)
                    {
                        //dovolena: nastavena, je potřeba nastavit
                    }

                    break;
                case 9:
                    FILTR_PotvrzeniPrijetiParametru(byteData);
                    break;
                case 13:
                    {
                        ResetOcekavaneOdpovedi();
                        byte tmpCisloProgramu = byteData[4];
                        // Byte 4 is the program number echoed from the first block. Marking that
                        // program as sent lets PoslatParametryDoCJ move on to the next flagged
                        // program.
                        CurrentData.mPrograms[tmpCisloProgramu - 1].SendToMaster = false;
                        break;
                    }

                case 14:
                    {
                        ResetOcekavaneOdpovedi();
                        CommunicationTags.mPoslatCjNastaveniDovolene = false;
                        // After the vacation has been stored, ReadControlUnitParameters reads the
                        // vacation end back from the unit.
                        CommunicationTags.mZjistitKonecDovolene = true;
                        break;
                    }

                case 3:
                case 4:
                case 5:
                case 10:
                case 11:
                case 12:
                    break;
            }
        }

        private static void FILTR_NastavovaciPrikazy(List<byte> byteData)
        {
            // Every control command that starts 6, 0, 0, 0, 5 is confirmed with the same bytes, so
            // the confirmation cannot tell them apart. The first pending flag in this order is
            // taken as the confirmed one, and only that flag is cleared.
            if (byteData[3] == 0 && byteData[4] == 0 && byteData[5] == 0 && byteData[6] == 5)
            {
                if (CommunicationTags.mPoslatCjKontrolaPozadovanychHodnot)
                {
                    CommunicationTags.mPoslatCjKontrolaPozadovanychHodnot = false;
                    ResetOcekavaneOdpovedi();
                }
                else if (CommunicationTags.mPoslatCjRegulaciTeplotProvadiCj)
                {
                    CommunicationTags.mPoslatCjRegulaciTeplotProvadiCj = false;
                    ResetOcekavaneOdpovedi();
                }
                else if (CurrentData.mCjData.PK.ResetOperatingHours)
                {
                    CurrentData.mCjData.PK.ResetOperatingHours = false;
                    ResetOcekavaneOdpovedi();
                }
                else if (CommunicationTags.mPoslatCjUkonceniKomunikace)
                {
                    // Unlike the other branches, this one does not reset the expected reply.
                    CommunicationTags.mPoslatCjUkonceniKomunikace = false;
                }
            }
        }

        private static void FILTR_PotvrzeniPrijetiParametru(List<byte> byteData)
        {
            // Bytes 3 and 4 are the two code letters echoed from a frame that starts with 9.
            byte data1 = byteData[3];
            byte data2 = byteData[4];

            if (data1 == 0x43 && data2 == 0x4b) //CK
            {
                ResetOcekavaneOdpovedi(); // nastaven interval komunikace
                CommunicationTags.mPoslatCjIntervalKomunikace = false;
            }
            else if (data1 == 0x4d && data2 == 0x49) //MI
            {
                ResetOcekavaneOdpovedi(); // nastaven minimální regulační teplota
                CommunicationTags.mPoslatCjMinRegTeplotu = false;
            }
            else if (data1 == 0x4d && data2 == 0x58) //MX
            {
                ResetOcekavaneOdpovedi(); // nastaven maximální regulační teplota
                CommunicationTags.mPoslatCjMaxRegTeplotu = false;
            }
            else if (data1 == 0x50 && data2 == 0x5a) //PZ
            {
                CommunicationTags.mPoslatCjRezimRegulace = false;
                ResetOcekavaneOdpovedi(); // nastaven regulační režim
            }
            else if (data1 == 0x52 && data2 == 0x44) //RD
            {
                // RD and RM only reset the expected reply and clear no send flag.
                ResetOcekavaneOdpovedi(); // nastaven datum revize
            }
            else if (data1 == 0x52 && data2 == 0x4d) //RM
            { 
                ResetOcekavaneOdpovedi(); // nastaven revize
            }
            else if (data1 == 0x52 && data2 == 0x52) //RR
            {
                CommunicationTags.mPoslatCjDatumRevize = false;
                ResetOcekavaneOdpovedi(); // nastaven datum revize
            }
            else if (data1 == 0x54 && data2 == 0x50) //TP
            {
                ResetOcekavaneOdpovedi();
                // The type confirmation also queues the PK settings to be sent again.
                CommunicationTags.mPoslatCjTypCj = false;
                CurrentData.mCjData.PK.SendChangesToMaster = true;
            }
            else if (data1 == 0x5a && data2 == 0x48) //ZH
            {
                ResetOcekavaneOdpovedi(); // nastaven Z-offset
                CommunicationTags.mPoslatCjOffsetHd = false;
            }
        }

        /// <summary>
        /// Central scheduler of the polling cycle. After storing what the telegram reports, it
        /// sends the first pending job from five groups in fixed order: parameter reads, module
        /// setting reads, parameter writes, module writes, status queries. When nothing is pending
        /// it ends the cyclic download and sends a no-change frame.
        /// </summary>
        private static void FILTR_CJPozadujePoslatZmeny(List<byte> byteData)
        {
            try
            {
                byte tmpZprava = byteData[1];
                switch (tmpZprava)
                {
                    case (byte)'Z':
                        if (byteData[6] == 0)
                        {
                            // Bytes 2 and 3 are joined as decimal text to form the hours: 1, 2 and
                            // minute 30 give "12:30". Minutes are not padded, so minute 5 gives
                            // "12:5".
                            string Hodiny = byteData[2].ToString() + byteData[3];
                            string Minuty = byteData[4].ToString();
                            CurrentData.mCjData.PK.WorkingTime  = Hodiny + ":" + Minuty;
                        }
                        else if (byteData[6] == 1)
                        {
                            FILTR_FirmwareCJ(byteData);
                        }

                        break;
                    case (byte)'v':
                        FILTR_ParametryCJ(byteData);
                        break;
                }

                if (ReadControlUnitParameters())
                    return;

                if (NacistPrvkyCJ())
                    return;

                if (PoslatParametryDoCJ())
                    return;

                if (PoslatPrvkyDoCJ())
                    return;

                if (ZjistitStavPrvku())
                    return;

                ObecneVar.probihaCyklickeStazeniDat = false;

                Send_KonfiguraceBezeZmen();
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_ParametryCJ(List<byte> byteData)
        {
            // Byte 4 is used twice: as the last part of the serial number and, through entry 0, as
            // the PK enable flag.
            if (CurrentData.mCjData.SerialNumber == string.Empty)
                CurrentData.mCjData.SerialNumber = ConvertSerialNumberToString(byteData[2], byteData[3], byteData[4]);

            bool[] tmpPoleBituPK = Prevody.ByteNaPoleBitu(byteData[4], true);
            CurrentData.mCjData.PK.Enable = tmpPoleBituPK[0];

            // For type 1, PK status requests stop and Deactivate makes FILTR_04 send the PK group
            // delete. For any other type, PK status is requested.
            if (CurrentData.mCjData.Typ_CJ == 1)
            {
                CurrentData.mCjData.PK.RequestActorModuleFromMaster = false;
                CurrentData.mCjData.PK.RequestStatusFromMaster = false;
                CurrentData.mCjData.PK.Deactivate = true;

            }
            else
            {
                CurrentData.mCjData.PK.RequestStatusFromMaster = true;
                CurrentData.mCjData.PK.Deactivate = false;
            }

            // All parameters and modules are then queued for sending, and both changed flags are
            // cleared.
            NastaveniPrvku.AktivujPoslaniParametru();
            NastaveniPrvku.AktivujPoslaniVsechPrvku();
            ObecneVar.parametryCJZmeneny = false;
            ObecneVar.prvkyCJZmeneny = false;
        }

        private static void FILTR_FirmwareCJ(List<byte> byteData)
        {
            // Each pair is joined as decimal text: 1, 0, 2, 5 gives "10.25", and 1, 10 for the
            // version gives "110".
            string tmpVerze = byteData[2].ToString() + byteData[3];
            string tmpRevize = byteData[4].ToString() + byteData[5];
            CurrentData.mCjData.Firmware = tmpVerze + '.' + tmpRevize;
        }

        private static void FILTR_NacitaniProgramuCJ(List<byte> byteData)
        {
            // A program answer is exactly 91 bytes, terminator included, with the 1-based program
            // number in byte 1. Of these, 84 bytes are 7 days of 6 time and temperature pairs,
            // starting at byte 3.
            if (byteData[1] == 0 || byteData.Count != 91)
                return;

            byte tmpNrProgramu = byteData[1];
            int tmpStartPrgData = 3;
            for (int tmpDay = 0; tmpDay < 7; tmpDay++)
            {
                // Day d starts at 3 + 12d. Step s reads its time at start + 2s and its temperature
                // at the next byte; for example, day 2, step 4 reads bytes 35 and 36.
                if (tmpDay == 0)
                    tmpStartPrgData = 3;
                else
                    tmpStartPrgData += 12;

                for (int tmpNrRecord = 0; tmpNrRecord < 6; tmpNrRecord++)
                {
                    int tmpTimeIndex = tmpNrRecord * 2;
                    int tmpTimeIndexData =tmpStartPrgData + tmpTimeIndex;
                    int tmpTempIndexData = tmpStartPrgData + tmpTimeIndex + 1;

                    byte tmpTimeByte = byteData[tmpTimeIndexData];
                    CurrentData.mPrograms[tmpNrProgramu - 1].Days[tmpDay].Steps[tmpNrRecord].TimeValue1 = Prevody.ByteNaCas(tmpTimeByte);
                    CurrentData.mPrograms[tmpNrProgramu - 1].Days[tmpDay].Steps[tmpNrRecord].Temperature = Prevody.ByteNaTeplotu(byteData[tmpTempIndexData]);
                }

                // These flags are set again on every pass of the day loop; after the loop the
                // program counts as read and in sync.
                CurrentData.mPrograms[tmpNrProgramu - 1].Init = false;
                CurrentData.mPrograms[tmpNrProgramu - 1].SendToMaster = false;
                CurrentData.mPrograms[tmpNrProgramu - 1].RequestFromMaster = false;
                CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
            }
        }

        private static void FILTR_ZjisteniKonstanty(List<byte> byteData)
        {
            // Constant answers have 6 in byte 1, the two code letters in bytes 2 and 3, and the
            // value in byte 5.
            if (byteData[1] != 6)
                return;

            try
            {
                byte tmpZjistenaHodnotaParametru = byteData[5];
                // The same byte is read both raw and as a temperature; only MI and MX use the
                // temperature.
                decimal tmpZjistenaHodnotaTeplotniKonstanty = Prevody.ByteNaTeplotu(byteData[5]);

                // An answer with an unknown code leaves every flag set, so
                // ReadControlUnitParameters asks again.
                if (byteData[2] == 0x43 && byteData[3] == 0x4b) // CK
                {
                    CurrentData.mCjData.CommunicationIntervalWithModules = tmpZjistenaHodnotaParametru;
                    CommunicationTags.mZjistitKomunikacniInterval = false;
                    ResetOcekavaneOdpovedi();
                }
                else
                    if (byteData[2] == 0x4d && byteData[3] == 0x49) // MI
                {
                    CurrentData.mCjData.MinimalAllowedTemperature = tmpZjistenaHodnotaTeplotniKonstanty;
                    CommunicationTags.mZjistitMinimalniPovolenouTeplotu = false;
                    ResetOcekavaneOdpovedi();
                }
                else
                        if (byteData[2] == 0x4d && byteData[3] == 0x58) // MX
                {
                    CurrentData.mCjData.MaximalAllowedTemperature = tmpZjistenaHodnotaTeplotniKonstanty;
                    CommunicationTags.mZjistitMaximalniPovolenouTeplotu = false;
                    ResetOcekavaneOdpovedi();
                }
                else
                            if (byteData[2] == 0x50 && byteData[3] == 0x5A) // PZ
                {
                    CurrentData.mCjData.RegulationMode  = tmpZjistenaHodnotaParametru;
                    CommunicationTags.mZjistitRezimRegulace = false;
                    ResetOcekavaneOdpovedi();
                }
                else
                                if (byteData[2] == 0x5A && byteData[3] == 0x48) // ZH
                {
                    CurrentData.mCjData.RadiatorValvesOpensAt = tmpZjistenaHodnotaParametru;
                    CommunicationTags.mZjistitOffsetHdVentilu = false;
                    ResetOcekavaneOdpovedi();
                }
                else
                                    if (byteData[2] == 0x54 && byteData[3] == 0x50) // TP
                {
                    CurrentData.mCjData.UpdateCjType(tmpZjistenaHodnotaParametru);
                    CommunicationTags.mZjistitTypCj = false;
                    ResetOcekavaneOdpovedi();
                }
            }
            catch (Exception)
            {
            }
        }

        private static void FILTR_NastaveniDovolene(List<byte> byteData)
        {
            // Any byte 1 other than 6 is read as vacation data; a byte 1 of 6 is ignored.
            if (byteData[1] != 6)
            {
                DateTime tmpdovolenaKonec = DateTime.Now.AddDays(-1);
                decimal tmpTeplotaKonceDovole = 5;
                // Byte 1 equal to 128, or a zero year or day, means no vacation is set (month 0 is
                // January). Only the query flag is cleared in that case.
                if (byteData[1] != 128 && byteData[1] != 0 && byteData[3] != 0)
                {
                    byte Rok = byteData[1];
                    byte Mesic = byteData[2];
                    Mesic++; // kontrolér má mesice 0-11
                    byte Den = byteData[3];
                    byte Hodiny = byteData[4];
                    byte Minuty = byteData[5];
                    tmpTeplotaKonceDovole = Prevody.ByteNaTeplotu(byteData[6]);
                    // Clamping keeps each field inside its calendar range: year byte r gives 2000
                    // + r, and a month byte of 11 becomes 12. A day past the month's length still
                    // makes the DateTime constructor throw, and the catch in FILTR_05 drops the
                    // telegram with all flags unchanged.
                    if (Rok > 99) Rok = 99;
                    if (Mesic > 12) Mesic = 12;
                    if (Den > 31) Den = 31;
                    if (Hodiny > 23) Hodiny = 23;
                    if (Minuty > 59) Minuty = 59;
                    tmpdovolenaKonec = new DateTime(2000 + Rok, Mesic, Den, Hodiny, Minuty, 0);

                    CurrentData.mCjData.VacationEnd  = tmpdovolenaKonec;
                    CurrentData.mCjData.VacationTemeprature = tmpTeplotaKonceDovole;
                    CurrentData.mCjData.VacationModeIsActive = true;
                    CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
                    CommunicationTags.mPoslatCjNastaveniDovolene = false;
                    CommunicationTags.mZjistitKonecDovolene = false;
                    return;
                }
                // Only the query flag is cleared; the stored vacation end, temperature and active
                // state are left as they were.
                CommunicationTags.mZjistitKonecDovolene = false;
            }
        }
        #endregion
        #endregion
        #region ODESLÁNÍ DAT

        /// <summary>
        /// Sets communication speed to 115200 Bd from a speed of 9600 Bd
        /// </summary>
        internal static void Send_CjBaudRate()
        {
            // Entries 0 and 7 are set in the mode byte.
            bool[] tmpPoleBituRozsirenyMod = new bool[8] { true, false, false, false, false, false, false, true };

            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);
            byte[] tmpData = new byte[] { 6, tmpRozsirenyModPrikazu, 0, 0, 5, 0, 0x43, 0, 0, 0,  0};

            PoslatData(tmpData, EnumCommDataName.BaudRateChange);
            // The local rate switches as soon as Write returns; the frame itself goes to the port
            // at the old rate.
            SetupSerialPortSpeedToHigh();
        }

        /// <summary>
        /// Sends the settings of one HD module. The frame is command 2, 0, address, module code,
        /// program, mode byte, temperature, and its first seven bytes become the expected reply
        /// that the 'P' confirmation must echo.
        /// </summary>
        internal static void Send_SetHD()
        {
            byte tmpKodPrvku = ModulesMethods.KodPrvkuDleNazvuPrvku(TabulkyPrvku.HD);
            // Raised on every call and reset to 0 by FILTR_05, FILTR_HD and FILTR_TS.
            CommunicationTags.mCitacKomunikaceCj++;

            bool[] tmpPoleBituRozsirenyMod = new bool[8];

            // The 0-based index of the HD module to send, picked by ModulesMethods; the address in
            // the frame is this index plus one.
            byte tmpPoradi = (byte)ModulesMethods.AddressTheFirstModuleToSendChangesToMaster(TabulkyPrvku.HD, true);

            byte tmpTeplota = 0;
            decimal tmpTep = 0;

            // This check comes after the lookup. With an empty list nothing is sent and the
            // counter stays raised.
            if (CurrentData.mCjData.HD.Count == 0)
                return;

            byte tmpProgram = CurrentData.mCjData.HD[tmpPoradi].AssignedProgram;
            bool tmpIndependent = CurrentData.mCjData.HD[tmpPoradi].Independent;
            tmpPoleBituRozsirenyMod[5] = tmpIndependent;


            // An independent module gets only entry 5 and the priority entry; its mode entries
            // stay clear and its temperature stays 0.
            if (tmpIndependent == false)
            {
                switch (CurrentData.mCjData.HD[tmpPoradi].Properties.OperatingMode)
                {
                    case ProvozniRezimy.OFF:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = false;
                        break;
                    case ProvozniRezimy.Man:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = false;
                        tmpTep = CurrentData.mCjData.HD[tmpPoradi].SetTempManualMode;
                        break;
                    case ProvozniRezimy.Auto:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = true;
                        tmpTep = CurrentData.mCjData.HD[tmpPoradi].SetTempAutomaticMode;
                        break;
                    case ProvozniRezimy.Auto0:
                        tmpPoleBituRozsirenyMod[0] = true;
                        tmpPoleBituRozsirenyMod[1] = false;
                        break;
                    case ProvozniRezimy.Auto1:
                        tmpPoleBituRozsirenyMod[0] = true;
                        tmpPoleBituRozsirenyMod[1] = false;
                        tmpTep = CurrentData.mCjData.HD[tmpPoradi].SetTempAutomaticMode;
                        break;
                }


                // Except in OFF, the temperature is passed through Programy.TemperatureComparison
                // with the allowed minimum and maximum before conversion. OFF sends 0.
                if (CurrentData.mCjData.HD[tmpPoradi].Properties.OperatingMode != ProvozniRezimy.OFF)
                {
                    tmpTep = new Programy().TemperatureComparison(tmpTep, CurrentData.mCjData.MinimalAllowedTemperature,
                        CurrentData.mCjData.MaximalAllowedTemperature);
                    tmpTeplota = Prevody.TeplotaNaHexByte(tmpTep);
                }
                else
                    tmpTeplota = 0;
            }

            // Priority is sent inverted: entry 3 set means no priority, matching how
            // FILTR_NacitaniNastaveniPrvkuCJ reads it.
            if (CurrentData.mCjData.HD[tmpPoradi].Priority)
                tmpPoleBituRozsirenyMod[3] = false;
            else
                tmpPoleBituRozsirenyMod[3] = true;

            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);

            byte tmpAdrPrvku = (byte)(tmpPoradi + 1);

            UpdateStatusBarText($"{LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam")} {TabulkyPrvku.HD} : {tmpAdrPrvku}");
            byte[] tmpData = new byte[] { 2, 0, tmpAdrPrvku, tmpKodPrvku, tmpProgram, tmpRozsirenyModPrikazu, tmpTeplota, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetHd);

            CekamOdpoved(tmpData);
        }

        internal static void Send_SetPK()
        {
            byte tmpKodPrvku = ModulesMethods.KodPrvkuDleNazvuPrvku(TabulkyPrvku.PK);
            CommunicationTags.mCitacKomunikaceCj++;

            byte tmpProgram = 0;
            byte tmpAktTeplota = 0;
            // Type 0 sends 1 in both the program and the temperature byte; other types send zeros.
            // The PK address is fixed at 1.
            if (CurrentData.mCjData.Typ_CJ == 0)
            {
                tmpProgram = 1;
                tmpAktTeplota = 1;
            }

            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam") + TabulkyPrvku.PK.ToString());
            byte[] tmpData = new byte[] { 2, 0, 1, tmpKodPrvku, tmpProgram, tmpAktTeplota, 0, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetPk);

            CekamOdpoved(tmpData);
        }

        internal static void Send_SetTS()
        {
            byte tmpKodPrvku = ModuleCodes.TS; //z
            CommunicationTags.mCitacKomunikaceCj++;

            bool[] tmpPoleBituRozsirenyMod = new bool[8];

            // Same lookup as in Send_SetHD, but for TS. TS frames carry no priority entry.
            byte tmpPoradi = (byte)ModulesMethods.AddressTheFirstModuleToSendChangesToMaster(TabulkyPrvku.TS, true);

            byte tmpTeplota = 0;
            decimal tmpTep = 0;

            if (CurrentData.mCjData.TS.Count == 0)
                return;

            byte tmpProgram = CurrentData.mCjData.TS[tmpPoradi].AssignedProgram;
            bool tmpIndependent = CurrentData.mCjData.TS[tmpPoradi].Independent;
            tmpPoleBituRozsirenyMod[5] = tmpIndependent;


            if (!tmpIndependent)
            {
                switch (CurrentData.mCjData.TS[tmpPoradi].Properties.OperatingMode)
                {
                    case ProvozniRezimy.OFF:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = false;
                        break;
                    case ProvozniRezimy.Man:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = false;
                        tmpTep = CurrentData.mCjData.TS[tmpPoradi].SetTempManualMode;
                        break;
                    case ProvozniRezimy.Auto:
                        // For a zone switch, Auto sets bit 0 and Troubleshooter sets bit 1. This
                        // is the reverse of Send_SetHD.
                        tmpPoleBituRozsirenyMod[0] = true;
                        tmpPoleBituRozsirenyMod[1] = false;
                        tmpTep = CurrentData.mCjData.TS[tmpPoradi].SetTempAutomaticMode;
                        break;
                    case ProvozniRezimy.Auto0:
                        tmpPoleBituRozsirenyMod[0] = true;
                        tmpPoleBituRozsirenyMod[1] = false;
                        break;
                    case ProvozniRezimy.Auto1:
                        tmpPoleBituRozsirenyMod[0] = false;
                        tmpPoleBituRozsirenyMod[1] = true;
                        tmpTep = CurrentData.mCjData.TS[tmpPoradi].SetTempAutomaticMode;
                        break;
                }
                if (CurrentData.mCjData.TS[tmpPoradi].Properties.OperatingMode != ProvozniRezimy.OFF)
                {
                    tmpTep = new Programy().TemperatureComparison(tmpTep, CurrentData.mCjData.MinimalAllowedTemperature, CurrentData.mCjData.MaximalAllowedTemperature);
                    tmpTeplota = Prevody.TeplotaNaHexByte(tmpTep);
                }
                else
                    tmpTeplota = 0;
            }

            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);

            byte tmpAdrPrvku = (byte)(tmpPoradi + 1);

            UpdateStatusBarText($"{LanguageMethods.GetStringFromResource("TextProStatusBar_Posilam")} {TabulkyPrvku.TS} : {tmpAdrPrvku}");
            byte[] tmpData = new byte[] { 2, 0, tmpAdrPrvku, tmpKodPrvku, tmpProgram, tmpRozsirenyModPrikazu, tmpTeplota, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetTs);

            CekamOdpoved(tmpData);
        }

        internal static void Send_KonfiguraceBezeZmen()
        {
            int tmpIntCelkovyPocetPrvku = ModulesMethods.CelkovyPocetKonfigurovanychPrvku();

            // The module count goes in a single byte, so totals above 255 are sent as 255.
            if (tmpIntCelkovyPocetPrvku > 0xff)
                tmpIntCelkovyPocetPrvku = 0xff;

            bool[] tmpPoleBituRozsirenyMod = new bool[8];

            // Entry 0 is left clear only when a vacation send is pending while vacation mode is
            // off, and that pending send is dropped at the same time. In every other case entry 0
            // is set.
            if (CommunicationTags.mPoslatCjNastaveniDovolene && CurrentData.mCjData.VacationModeIsActive == false)
                CommunicationTags.mPoslatCjNastaveniDovolene = false;
            else
                tmpPoleBituRozsirenyMod[0] = true;

            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);
            byte[] tmpData = new byte[] { 3, 0, 0, tmpRozsirenyModPrikazu, 32, (byte)tmpIntCelkovyPocetPrvku, 32, 0, 0, 0, 0 };
            PoslatData(tmpData, EnumCommDataName.NoChanges);
            // Nothing is awaited afterwards: the expected reply and LastCommDataName are reset
            // right after the write.
            ResetOcekavaneOdpovedi();
        }


        /// <summary>
        /// tests GSM communication and relay output
        /// </summary>
        /// <param name="zprava">communication status message</param>
        private static void Send_TestGsm_a_PK(string zprava)
        {
            UpdateStatusBarText(zprava);
            // The 15 at position 6 comes back in byte 1 of the result, which FILTR_VysledekTestuPK
            // requires.
            byte[] tmpData = new byte[] { 6, 0, 0, 0, 5, 0, 15, 0, 0, 0, 0 };
            PoslatData(tmpData, EnumCommDataName.TestGsmAndPk);
            // The test result is routed by TestGsmAndPk to FILTR_VysledekTestuPK, which requires
            // byte 1 to equal 15.
            CekamOdpoved(new byte[] { 5, 0xf, 0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// resets operation hours of the CJ
        /// </summary>
        private static void Send_ResetProvoznichHodinKotle()
        {
            bool[] tmpPoleBituRozsirenyMod = new bool[] { true, false, false, false, false, false, false, false };

            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);

            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_ResetHodinkotle"));
            // The frame starts 6, 0, 0, 0, 5 like the other control commands.
            // FILTR_NastavovaciPrikazy clears ResetOperatingHours only when no flag ahead of it in
            // its order is pending.
            byte[] tmpData = new byte[] { 6, 0, 0, 0, 5, tmpRozsirenyModPrikazu, 0, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.ResetOperatingHours);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Deletes the specified group of modules
        /// </summary>
        /// <param name="Prvek">Module group name</param>
        private static void Send_SmazatSkupinuPrvku(TabulkyPrvku Prvek)
        {
            // The module code is always the PK code, whatever group is passed. The command byte
            // changes to 0 only for a pending PK deactivation.
            byte tmpKodPrvku = ModulesMethods.KodPrvkuDleNazvuPrvku(TabulkyPrvku.PK);
            byte tmpTypPrikazu = 1;
            byte tmpRozsirenyModPrikazu = 0;
            if (CurrentData.mCjData.PK.Deactivate == true && Prvek == TabulkyPrvku.PK)
            {
                tmpTypPrikazu = 0;
                tmpRozsirenyModPrikazu = 0;
            }

            UpdateStatusBarText();
            // Positions 1 to 3 are overwritten below; the 32s in positions 4 to 6 remain.
            byte[] tmpData = new byte[] { 8, 0, 0, 0, 32, 32, 32, 0, 0, 0, 0 };
            tmpData[1] = tmpTypPrikazu;
            tmpData[2] = tmpRozsirenyModPrikazu;
            tmpData[3] = tmpKodPrvku;

            PoslatData(tmpData, EnumCommDataName.DeleteModuleGroup);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Closes communication with the CJ
        /// </summary>
        private static void Send_UkonceniKomunikace()
        {
            // Records that the termination frame has been sent.
            CommunicationTags.mOdeslanoUkonceniKomunikace = true;
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_UkonceniKomunikace"));
            byte[] tmpData = new byte[] { 6, 0, 0, 0, 5, 0, 0x17, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.CloseCommunication);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// factory reset
        /// </summary>
        private static void Send_ResetCJ()
        {
            UpdateStatusBarText();
            byte[] tmpData = new byte[] { 6, 0x72, 0x65, 0x73, 5, 0, 0x17, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.ResetCj);

            // FILTR_SEND_IS_DONE checks the reset answer itself against a fixed pattern. The list
            // stored here is what FILTR_BEZNA_KOMUNIKACE would compare against.
            CekamOdpoved(new byte[] { 4, 0x32, 6, 0x72, 0x65, 0x73, 5 });
        }

        /// <summary>
        /// Sets communication interval state of the CJ
        /// </summary>
        /// <param name="cas">communication interval of the CJ</param>
        internal static void Send_IntervalKomunikace(byte cas)
        {
            // The interval is clamped to 1 to 20, so 0 is sent as 1 and 30 as 20.
            if (cas < 1)
                cas = 1;
            if (cas > 20)
                cas = 20;

            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamIntervalKomunikace"));
            byte[] tmpData = new byte[] { 9, 0x43, 0x4b, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[3] = cas;

            PoslatData(tmpData, EnumCommDataName.SetCommInterval);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sets maximal regulation temperature state of the CJ
        /// </summary>
        /// <param name="teplota">maximal regulation temperature of the CJ</param>
        internal static void Send_MaxRegTeplota(decimal teplota)
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamMaxTeplotu"));
            // Parameter frames are 9, two code letters, the value and three 0x20 bytes. The
            // confirmation comes back through FILTR_PotvrzeniPrijetiParametru with the same
            // letters.
            byte[] tmpData = new byte[] { 9, 0x4d, 0x58, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[3] = Prevody.TeplotaNaHexByte(teplota);

            PoslatData(tmpData, EnumCommDataName.SetMaxRegTemp);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sets minimal regulation temperature state of the CJ
        /// </summary>
        /// <param name="teplota">minimal regulation temperature of the CJ</param>
        internal static void Send_MinRegTeplota(decimal teplota)
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamMinTeplotu"));
            byte[] tmpData = new byte[] { 9, 0x4d, 0x49, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[3] = Prevody.TeplotaNaHexByte(teplota);

            PoslatData(tmpData, EnumCommDataName.SetMinRegTemp);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sets radiator valve offset state of the CJ
        /// </summary>
        internal static void Send_SetOffsetHDopen()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamOffsetOtevreniVentilu"));
            byte[] tmpData = new byte[] { 9, 0x5a, 0x48, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            // The stored offset byte is sent as it is, with no conversion.
            tmpData[3] = CurrentData.mCjData.RadiatorValvesOpensAt;

            PoslatData(tmpData, EnumCommDataName.SetValveOpenOffset);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sets regulation mode state of the CJ
        /// </summary>
        internal static void Send_RezimRegulaceCJ()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamRegulacniRezim"));
            byte[] tmpData = new byte[] { 9, 0x50, 0x5a, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[3] = CurrentData.mCjData.RegulationMode;

            PoslatData(tmpData, EnumCommDataName.SetRegulationMode);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sets current time from PC to the CJ
        /// </summary>
        internal static void Send_SetCasCJ()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_SyncCasuCJaPC"));
            byte tmpRok, tmpMesiac, tmpDen, tmpHodin, tmpMinut, tmpSekund;
            // The year is sent as its last two digits, taken by dropping the first two characters
            // of the four-digit year.
            tmpRok = byte.Parse(DateTime.Now.Date.Year.ToString().Remove(0, 2));
            tmpMesiac = (byte)DateTime.Now.Date.Month;
            tmpDen = (byte)DateTime.Now.Date.Day;
            tmpHodin = (byte)DateTime.Now.TimeOfDay.Hours;
            tmpMinut = (byte)DateTime.Now.TimeOfDay.Minutes;
            tmpSekund = (byte)DateTime.Now.TimeOfDay.Seconds;

            // Command 7 is confirmed through case 7 of FILTR_PotvrzovaciZprava, which clears
            // mPoslatCjCasPc.
            byte[] tmpData = new byte[] { 7, tmpRok, tmpMesiac, tmpDen, tmpHodin, tmpMinut, tmpSekund, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetCjTime);

            CekamOdpoved(tmpData);
        }

        internal static void Send_SetTypCJ()
        {
            CurrentData.mCjData.PK.SendChangesToMaster = true;
            // PK settings are queued for resending, and Deactivate follows the type. For type 1,
            // once the TP confirmation clears mPoslatCjTypCj, FILTR_04 sends the PK group delete.
            CurrentData.mCjData.PK.Deactivate = CurrentData.mCjData.Typ_CJ == 1;
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamTypCJ"));
            byte[] tmpData = new byte[] { 9, 0x54, 0x50, 0, 0x20, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[3] = CurrentData.mCjData.Typ_CJ;

            PoslatData(tmpData, EnumCommDataName.SetCjType);

            CekamOdpoved(tmpData);
        }

        internal static void Send_SetKonecDovolene()
        {
            byte tmpTemp, tmpRok, tmpMesic, tmpDen, tmpHodiny, tmpMinuty;
            decimal tmpTeplota = CurrentData.mCjData.VacationTemeprature;
            DateTime tmpDatumKonceDovolene = CurrentData.mCjData.VacationEnd;
            
            // With vacation mode off, the no-change frame is sent instead.
            if (CurrentData.mCjData.VacationModeIsActive == false)
            {
                Send_KonfiguraceBezeZmen();
                return;
            }
            tmpTeplota = new Programy().TemperatureComparison(tmpTeplota, CurrentData.mCjData.MinimalAllowedTemperature, CurrentData.mCjData.MaximalAllowedTemperature);
            tmpTemp = Prevody.TeplotaNaHexByte(tmpTeplota);
            // The two-digit year comes from the "yy" format, and the month is sent 0-based.
            tmpRok = Convert.ToByte($"{tmpDatumKonceDovolene.Date:yy}");
            tmpMesic = Convert.ToByte(tmpDatumKonceDovolene.Month - 1); // kontrolér počítá měsíce od 0
            tmpDen = Convert.ToByte(tmpDatumKonceDovolene.Day);
            tmpHodiny = Convert.ToByte(tmpDatumKonceDovolene.Hour);
            tmpMinuty = Convert.ToByte(tmpDatumKonceDovolene.Minute);
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_PosilamDovolenou"));
            byte[] tmpData = { 14, tmpRok, tmpMesic, tmpDen, tmpHodiny, tmpMinuty, tmpTemp, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetVacationEnd);

            CekamOdpoved(tmpData);
        }
        internal static void Send_KontrolaPozadovanychHodnotDleCJ()
        {
            // The flag is cleared as the frame is sent.
            CommunicationTags.mPoslatCjKontrolaPozadovanychHodnot = false;
            UpdateStatusBarText();
            bool[] tmpPoleBituRozsirenyMod = new bool[8] { false, false, false, true, false, false, false, false };
            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);
            byte[] tmpData = { 6, 0, 0, 0, 5, tmpRozsirenyModPrikazu, 0, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.CheckDesiredValues);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sends CJ request
        /// </summary>
        /// <param name="resetPrvkuCJ">Requests a reset of the CJ modules</param>
        internal static void Send_PoslatCjPozadavek(bool resetPrvkuCJ)
        {
            bool tmpDefault = true;
            bool tmpCasDny = !resetPrvkuCJ;
            // Entries 3 and 7 are always set; entry 4 is set without a module reset and entry 6
            // with one. So false gives entries 3, 4 and 7, and true gives entries 3, 6 and 7.
            bool[] tmpPoleBituRozsirenyMod = new bool[8] { false, false, false, tmpDefault, tmpCasDny, false, resetPrvkuCJ, true };
            byte tmpRozsirenyModPrikazu = Prevody.PoleBituNaByte(0, 7, tmpPoleBituRozsirenyMod);

            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_NastavujiRegulacniRezim"));
            byte[] tmpData = new byte[] { 6, 0, 0, 0, 5, tmpRozsirenyModPrikazu, 0, 0, 0, 0, 0 };

            PoslatData(tmpData, EnumCommDataName.SetCjBehavior);

            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Sends control unit the specified program
        /// </summary>
        /// <param name="CisloProgramu">Specified program number</param>
        internal static void Send_SetProgram(byte CisloProgramu)
        {
            // The program number is clamped to 1 to 22, and nothing is sent if mPrograms has fewer
            // entries than that number.
            if (CisloProgramu < 1)
                CisloProgramu = 1;
            if (CisloProgramu > 22)
                CisloProgramu = 22;
            if (CurrentData.mPrograms.Count < CisloProgramu)
                return;
            List<PrgByteData> tmpPrgByteDatas = new List<PrgByteData>();
            PRG tmpPrg = new Programy().GetProgram(CurrentData.mPrograms, CisloProgramu);
            bool tmpTeplotniProgram = tmpPrg.TemperatureProgram;

            // One pair of byte lists is built per day present. SetupProgramByteData reads seven
            // days of six steps, so a shorter program makes it throw before anything is written.
            for (byte day = 0; day < 7; day++)
            {
                if (tmpPrg.Days.Count > day)
                {
                    PrgByteData tmpPrgBytData = new PrgByteData();

                    tmpPrgBytData.ByteData1 = ProgramValues(tmpPrg.Days[day].Steps, ProgramValueTypeEnum.FisrtValue, tmpTeplotniProgram);
                    tmpPrgBytData.ByteData2 = ProgramValues(tmpPrg.Days[day].Steps, ProgramValueTypeEnum.SecondValue, tmpTeplotniProgram);

                    tmpPrgByteDatas.Add(tmpPrgBytData);
                }
            }

            List<byte[]> dataToSend = SetupProgramByteData(tmpPrgByteDatas, CisloProgramu);

            // The six blocks are written back to back; LastCommDataName is not changed.
            foreach (byte[] tmpData in dataToSend)
                PoslatProgram(tmpData);

            UpdateStatusBarText(string.Format(LanguageMethods.GetStringFromResource("TextProStatusBar_CekamPotvzerniProgramu"), CisloProgramu));

            // The expected reply is the start of block 1: 13, 0, program, 32, first time. The 'P'
            // confirmation must echo it, and case 13 of FILTR_PotvrzovaciZprava then reads the
            // program number.
            CekamOdpoved(dataToSend[0]);
        }

        /// <summary>
        /// Requests the specified program from the control unit
        /// </summary>
        /// <param name="cisloProgramu">Program number</param>
        internal static void Send_NacistProgram(byte cisloProgramu)
        {
            UpdateStatusBarText(string.Format(LanguageMethods.GetStringFromResource("TextProStatusBar_NacitaniProgramuCJ"), cisloProgramu));

            // The answer comes as a 05 telegram, which FILTR_05 routes by GetProgramFromCj to
            // FILTR_NacitaniProgramuCJ.
            PoslatData(new byte[] { 6, 0, 0, 0, 3, cisloProgramu, 0, 0, 0, 0, 0 }, EnumCommDataName.GetProgramFromCj);
            CekamOdpoved(new byte[] { 5, cisloProgramu, 0x17, 0, 0, 0, 0 });
        }

        /// <summary>
        /// This is a subroutine to gain a specifc values form program steps, these values will be used to send data in a frame to cj
        /// </summary>
        /// <param name="steps">all 6 program steps</param>
        /// <param name="programValueType">temperature or time</param>
        /// <param name="temperatureProgram">so if in program there is a temperature program or time program</param>
        /// <returns>a list of specified values in byte[0-5]</returns>
        private static List<byte> ProgramValues(List<PRGSTEP> steps, ProgramValueTypeEnum programValueType, bool temperatureProgram)
        {
            // Returns one byte per step. FisrtValue gives the start times; SecondValue gives the
            // temperatures for a temperature program and the second times otherwise.
            var values = new List<byte>();
            switch (programValueType)
            {
                case ProgramValueTypeEnum.FisrtValue:
                    {
                        foreach (PRGSTEP step in steps)
                            values.Add(Prevody.CasNaByte(step.TimeValue1));
                    }

                    break;
                case ProgramValueTypeEnum.SecondValue:
                    {
                        if (temperatureProgram)
                            foreach (PRGSTEP step in steps)
                                values.Add(Prevody.TeplotaNaHexByte(step.Temperature));
                        else
                            foreach (PRGSTEP step in steps)
                                values.Add(Prevody.CasNaByte(step.TimeValue2));
                    }

                    break;
            }

            return values;
        }
        /// <summary>
        /// Selects which of a step's two values ProgramValues returns.
        /// </summary>
        private enum ProgramValueTypeEnum
        {
            FisrtValue,
            SecondValue
        }

        /// <summary>
        /// sestaví 6 datových bloků programu pro odeslání do CJ
        /// </summary>
        /// <param name="ProgramData">a program bytes to send</param>
        /// <param name="ProgramNr">current programe number</param>
        private static List<byte[]> SetupProgramByteData(List<PrgByteData> ProgramData, byte ProgramNr)
        {
            // Each step goes out as a pair of first value and second value, days in order. Block 1
            // holds a 4-byte header (13, 0, program, 32) and day 0. Blocks 2 to 5 hold 16 bytes
            // each and split days across block borders. Block 6 holds the last 8 bytes of day 6
            // and the trailer FD FE 0D 0A, for a total of 4 + 84 + 4 = 92 bytes.
            byte[] part1 = new byte[]
            {
                13,
                0,
                ProgramNr,
                32,
                ProgramData[0].ByteData1[0], ProgramData[0].ByteData2[0], ProgramData[0].ByteData1[1], ProgramData[0].ByteData2[1], ProgramData[0].ByteData1[2], ProgramData[0].ByteData2[2],
                ProgramData[0].ByteData1[3], ProgramData[0].ByteData2[3], ProgramData[0].ByteData1[4], ProgramData[0].ByteData2[4], ProgramData[0].ByteData1[5], ProgramData[0].ByteData2[5]
            };
            // Block 2: all of day 1, then steps 0 and 1 of day 2.
            byte[] part2 = new byte[]
            {
                ProgramData[1].ByteData1[0], ProgramData[1].ByteData2[0], ProgramData[1].ByteData1[1], ProgramData[1].ByteData2[1], ProgramData[1].ByteData1[2], ProgramData[1].ByteData2[2], ProgramData[1].ByteData1[3], ProgramData[1].ByteData2[3],
                ProgramData[1].ByteData1[4], ProgramData[1].ByteData2[4], ProgramData[1].ByteData1[5], ProgramData[1].ByteData2[5], ProgramData[2].ByteData1[0], ProgramData[2].ByteData2[0], ProgramData[2].ByteData1[1], ProgramData[2].ByteData2[1]
            };
            // Block 3: steps 2 to 5 of day 2, then steps 0 to 3 of day 3.
            byte[] part3 = new byte[]
            {
                ProgramData[2].ByteData1[2], ProgramData[2].ByteData2[2], ProgramData[2].ByteData1[3], ProgramData[2].ByteData2[3], ProgramData[2].ByteData1[4], ProgramData[2].ByteData2[4], ProgramData[2].ByteData1[5], ProgramData[2].ByteData2[5],
                ProgramData[3].ByteData1[0], ProgramData[3].ByteData2[0], ProgramData[3].ByteData1[1], ProgramData[3].ByteData2[1], ProgramData[3].ByteData1[2], ProgramData[3].ByteData2[2], ProgramData[3].ByteData1[3], ProgramData[3].ByteData2[3]
            };
            // Block 4: steps 4 and 5 of day 3, then all of day 4.
            byte[] part4 = new byte[]
            {
                ProgramData[3].ByteData1[4], ProgramData[3].ByteData2[4], ProgramData[3].ByteData1[5], ProgramData[3].ByteData2[5], ProgramData[4].ByteData1[0], ProgramData[4].ByteData2[0], ProgramData[4].ByteData1[1], ProgramData[4].ByteData2[1],
                ProgramData[4].ByteData1[2], ProgramData[4].ByteData2[2], ProgramData[4].ByteData1[3], ProgramData[4].ByteData2[3], ProgramData[4].ByteData1[4], ProgramData[4].ByteData2[4], ProgramData[4].ByteData1[5], ProgramData[4].ByteData2[5]
            };
            // Block 5: all of day 5, then steps 0 and 1 of day 6.
            byte[] part5 = new byte[]
            {
                ProgramData[5].ByteData1[0], ProgramData[5].ByteData2[0], ProgramData[5].ByteData1[1], ProgramData[5].ByteData2[1], ProgramData[5].ByteData1[2], ProgramData[5].ByteData2[2], ProgramData[5].ByteData1[3], ProgramData[5].ByteData2[3],
                ProgramData[5].ByteData1[4], ProgramData[5].ByteData2[4], ProgramData[5].ByteData1[5], ProgramData[5].ByteData2[5], ProgramData[6].ByteData1[0], ProgramData[6].ByteData2[0], ProgramData[6].ByteData1[1], ProgramData[6].ByteData2[1]
            };
            // Block 6: steps 2 to 5 of day 6, then the trailer.
            byte[] part6 = new byte[]
            {
                ProgramData[6].ByteData1[2], ProgramData[6].ByteData2[2], ProgramData[6].ByteData1[3], ProgramData[6].ByteData2[3], ProgramData[6].ByteData1[4], ProgramData[6].ByteData2[4], ProgramData[6].ByteData1[5], ProgramData[6].ByteData2[5],
                0xFD, 0xFE, 13, 10
            };
            var dataToSend = new List<byte[]>(6) { part1, part2, part3, part4, part5, part6 };
            return dataToSend;
        }
        #endregion

        #region ŽÁDOSTI O DATA - GET

        /// <summary>
        /// Inquiry for a module state
        /// </summary>
        /// <param name="NazevPrvku">Module name</param>
        internal static void Send_ZjistitStavPrvku(TabulkyPrvku NazevPrvku)
        {
            byte tmpKodPrvku = ModulesMethods.KodPrvkuDleNazvuPrvku(NazevPrvku);
            bool tmpAktivace = false;
            CommunicationTags.mCitacKomunikaceCj++;

            // Same lookup as in the send methods, but with false as the second argument.
            byte tmpPoradi = (byte)ModulesMethods.AddressTheFirstModuleToSendChangesToMaster(NazevPrvku, false);

            // While all modules are being refreshed, the activation flag is cleared and the query
            // goes out without activation. Otherwise the module's own flag decides.
            if (CommunicationTags.mAktualizovatVsechnyPrvky)
            {
                switch (NazevPrvku)
                {
                    case TabulkyPrvku.HD:
                        CurrentData.mCjData.HD[tmpPoradi].Properties.ActivationIsNeeded = false;
                        break;
                    case TabulkyPrvku.PK:
                        CurrentData.mCjData.PK.ActivationIsNeeded = false;
                        break;
                    case TabulkyPrvku.TS:
                        CurrentData.mCjData.TS[tmpPoradi].Properties.ActivationIsNeeded = false;
                        break;
                }
            }
            else
            {
                switch (NazevPrvku)
                {
                    case TabulkyPrvku.HD:
                        tmpAktivace = CurrentData.mCjData.HD[tmpPoradi].Properties.ActivationIsNeeded;
                        break;
                    case TabulkyPrvku.PK:
                        tmpAktivace = CurrentData.mCjData.PK.ActivationIsNeeded;
                        break;
                    case TabulkyPrvku.TS:
                        tmpAktivace =  CurrentData.mCjData.TS[tmpPoradi].Properties.ActivationIsNeeded;
                        break;
                }
            }



            byte tmpRezim = ModulesMethods.RozsirenyModPrikazu(tmpAktivace);

            string tmpString = NazevPrvku.ToString() + " : ";
            if (tmpAktivace)
                tmpString = LanguageMethods.GetStringFromResource("TextProStatusBar_ZjistujiJakyAktualniStav") + NazevPrvku.ToString() + " : ";

            tmpString += tmpPoradi + 1;

            // For PK the status text is left empty.
            if (NazevPrvku == TabulkyPrvku.PK)
                tmpString = String.Empty;

            UpdateStatusBarText(tmpString);
            byte tmpAdrPrvku = (byte)(tmpPoradi + 1);
            byte[] tmpData = new byte[] { 0x6, 0, 0, 0, 0, 0x20, 0x20, 0, 0, 0, 0 };
            tmpData[2] = tmpAdrPrvku;
            tmpData[3] = tmpKodPrvku;
            tmpData[4] = tmpRezim;

            PoslatData(tmpData, EnumCommDataName.GetModuleState);
            // Position 0 is changed to 5 only after the write, so the frame sent starts with 6
            // while the expected reply starts with 5.
            tmpData[0] = 5;
            CekamOdpoved(tmpData);
        }

        /// <summary>
        /// Inquiry for CJ temperature
        /// </summary>
        internal static void Send_ZjistitTeplotuCJ()
        {
            // The flag is cleared as the query is sent, so FILTR_04 does not repeat it.
            CommunicationTags.mZjistitAktualniTeplotuCj = false;

            PoslatData(new byte[] { 0x6, 0, 0, 0, 5, 0, 4, 0, 0, 0, 0 }, EnumCommDataName.GetCjTemp);

            CekamOdpoved(new byte[] { 0x5, 4, 0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Inquiry for the module which activated the boiler
        /// </summary>
        internal static void Send_ZjistitJakyPrvekSepnulKotel()
        {
            UpdateStatusBarText();

            PoslatData(new byte[] { 0x6, 0, 0, 0, 0x5, 0, 0x8, 0x0, 0, 0, 0 }, EnumCommDataName.GetWhatModuleSwitchedBoiler);

            CekamOdpoved(new byte[] { 0x5, 0x8, 0x0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Inquiry for the CJ's configured modules
        /// </summary>
        internal static void Send_ZjistitKonfigurovanePrvkyCj()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_ZjistujiKonfiguraciPrvku"));

            // The answer arrives as an 06 telegram and is handled by FILTR_06.
            PoslatData(new byte[] { 0x6, 0, 0, 0, 0x2, 0x2, 0, 0, 0, 0, 0 }, EnumCommDataName.GetConfiguredModules);

            CekamOdpoved(new byte[] { 0x6, 0, 0x1, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Inquiry for the module error list
        /// </summary>
        private static void Send_ZjistitChybyCJ()
        {
            UpdateStatusBarText();
            PoslatData(new byte[] { 0x6, 0, 0, 0, 0x5, 0, 0x15, 0, 0, 0, 0 }, EnumCommDataName.GetCjErrors);

            CekamOdpoved(new byte[] { 0x5, 0xf, 0, 0, 0, 0, 0 });
            // Cleared at once, so FILTR_SEND_IS_DONE moves past the error list even if no answer
            // comes.
            CommunicationTags.mZjistitChybyCj = false;
        }

        /// <summary>
        /// Inquiry for module settings
        /// </summary>
        /// <param name="Prvek">Module name</param>
        /// <param name="AdresaPrvku">Module address</param>
        internal static void Send_ZjistitNastaveniPrvkuCj(TabulkyPrvku Prvek, byte AdresaPrvku)
        {
            // Callers pass the 0-based list position, so position 0 becomes address 1.
            AdresaPrvku += 1;
            byte tmpKodPrvku = ModulesMethods.KodPrvkuDleNazvuPrvku(Prvek);
            UpdateStatusBarText(string.Format(LanguageMethods.GetStringFromResource("TextProStatusBar_ZjistujiNastaveniPrvku"), Prvek));

            PoslatData(new byte[] { 0x6, 0, AdresaPrvku, tmpKodPrvku, 0x2, 0x20, 0x20, 0, 0, 0, 0 }, EnumCommDataName.GetModuleConfiguration);

            CekamOdpoved(new byte[] { 0x5, 0, AdresaPrvku, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Inquiry for vacation end
        /// </summary>
        internal static void Send_ZjistitKonecDovolene()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_NacteniDovoleneCJ"));

            PoslatData(new byte[] { 0x6, 0, 0, 0, 0x5, 0, 0x7, 0, 0, 0, 0 }, EnumCommDataName.GetVacationSettings);

            CekamOdpoved(new byte[] { 0x5, 0, 0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Inquiry for constant
        /// </summary>
        /// <param name="NazevParametru">Parámetr name</param>
        internal static void Send_ZjistitKonstantu(Parametry NazevParametru)
        {
            // Each parameter is named by two code letters. KonecDovolene uses its own query and
            // returns. Only TypCJ is tagged GetCjType and the others GetParameterValue; FILTR_05
            // routes both to FILTR_ZjisteniKonstanty. A parameter not listed sends zeros as its
            // code.
            byte[] tmpString = new byte[2];
            EnumCommDataName tmpCmd = EnumCommDataName.GetParameterValue;

            switch (NazevParametru)
            {
                case Parametry.KomunikacniInterval:
                    tmpString[0] = 0x43;
                    tmpString[1] = 0x4b;
                    break;
                case Parametry.KonecDovolene:
                    Send_ZjistitKonecDovolene();
                    return;
                case Parametry.MaximalniPovolenaTeplota:
                    tmpString[0] = 0x4d;
                    tmpString[1] = 0x58;
                    break;
                case Parametry.MinimalniPovolenaTeplota:
                    tmpString[0] = 0x4d;
                    tmpString[1] = 0x49;
                    break;
                case Parametry.OffsetHD:
                    tmpString[0] = 0x5a;
                    tmpString[1] = 0x48;
                    break;
                case Parametry.RezimRegulace:
                    tmpString[0] = 0x50;
                    tmpString[1] = 0x5a;
                    break;
                case Parametry.TypCJ:
                    tmpString[0] = 0x54;
                    tmpString[1] = 0x50;
                    tmpCmd = EnumCommDataName.GetCjType;
                    break;
            }

            UpdateStatusBarText();

            // Frame: 6, 0, 0, first letter, 6, second letter.
            PoslatData(new byte[] { 0x6, 0, 0, tmpString[0], 0x6, tmpString[1], 0, 0, 0, 0, 0 }, tmpCmd);

            CekamOdpoved(new byte[] { 0x5, 6, tmpString[0], tmpString[1], 0x17, 0, 0 });
        }

        /// <summary>
        /// Inquiry for CJ hardware describemnet
        /// </summary>
        internal static void Send_ZjistitHardwareCj()
        {
            UpdateStatusBarText(LanguageMethods.GetStringFromResource("TextProStatusBar_ZjistujiTypCJ"));

            PoslatData(new byte[] { 0x6, 0, 0, 0, 0x5, 0, 0x3, 0, 0, 0, 0 }, EnumCommDataName.GetCjHardwareconfiguration);

            CekamOdpoved(new byte[] { 0x5, 3, 0, 0, 0, 0, 0 });
        }
        #endregion

        /// <summary>
        /// The first pending read wins, in this order: requested programs, vacation end, minimum,
        /// maximum, HD valve offset, interval, regulation mode. Each branch sends one query and
        /// returns true.
        /// </summary>
        private static bool ReadControlUnitParameters()
        {
            for (var i = 0; i < CurrentData.mPrograms.Count; i++)
            {
                if (CurrentData.mPrograms[i].RequestFromMaster)
                {
                    // List position i is program number i + 1.
                    Send_NacistProgram(Convert.ToByte(i + 1));
                    return true;
                }
            }

            if (CommunicationTags.mZjistitKonecDovolene)
            {
                Send_ZjistitKonstantu(Parametry.KonecDovolene);
                return true;
            }

            if (CommunicationTags.mZjistitMinimalniPovolenouTeplotu)
            {
                Send_ZjistitKonstantu(Parametry.MinimalniPovolenaTeplota);
                return true;
            }

            if (CommunicationTags.mZjistitMaximalniPovolenouTeplotu)
            {
                Send_ZjistitKonstantu(Parametry.MaximalniPovolenaTeplota);
                return true;
            }

            if (CommunicationTags.mZjistitOffsetHdVentilu)
            {
                Send_ZjistitKonstantu(Parametry.OffsetHD);
                return true;
            }

            if (CommunicationTags.mZjistitKomunikacniInterval)
            {
                Send_ZjistitKonstantu(Parametry.KomunikacniInterval);
                return true;
            }

            if (CommunicationTags.mZjistitRezimRegulace)
            {
                Send_ZjistitKonstantu(Parametry.RezimRegulace);
                return true;
            }

            return false;
        }

        /// <summary>
        /// HD settings are read before TS settings, one module per call.
        /// </summary>
        private static bool NacistPrvkyCJ()
        {
            if (NacistPrvkyCJ_HD()) return true;
            if (NacistPrvkyCJ_TS()) return true;
            return false;
        }

        private static bool NacistPrvkyCJ_HD()
        {
            foreach (Hd item in CurrentData.mCjData.HD)
                if (item.Properties.RequestSettingsFromMaster == true)
                {
                    // IndexOf gives the position of the first equal entry. That position goes to
                    // the query as a 0-based index, and the query turns it into the address.
                    byte AdrPrvku = (byte)CurrentData.mCjData.HD.IndexOf(item);
                    Send_ZjistitNastaveniPrvkuCj(TabulkyPrvku.HD, AdrPrvku);
                    return true;
                }

            return false;
        }

        private static bool NacistPrvkyCJ_TS()
        {
            foreach (Ts item in CurrentData.mCjData.TS)
                if (item.Properties.RequestSettingsFromMaster == true)
                {
                    byte AdrPrvku = (byte)CurrentData.mCjData.TS.IndexOf(item);
                    Send_ZjistitNastaveniPrvkuCj(TabulkyPrvku.TS, AdrPrvku);
                    return true;
                }

            return false;
        }

        /// <summary>
        /// Writes, one per call, in this order: type, regulation mode, interval, minimum, maximum,
        /// HD offset, flagged programs, vacation, regulation by the unit, time, check of desired
        /// values.
        /// </summary>
        private static bool PoslatParametryDoCJ()
        {
            if (CommunicationTags.mPoslatCjTypCj)
            {
                Send_SetTypCJ();
                return true;
            }
            else if (CommunicationTags.mPoslatCjRezimRegulace)
            {
                Send_RezimRegulaceCJ();
                return true;
            }
            else if (CommunicationTags.mPoslatCjIntervalKomunikace)
            {
                Send_IntervalKomunikace(CurrentData.mCjData.CommunicationIntervalWithModules);
                return true;
            }
            else if (CommunicationTags.mPoslatCjMinRegTeplotu)
            {
                Send_MinRegTeplota(CurrentData.mCjData.MinimalAllowedTemperature);
                return true;
            }
            else if (CommunicationTags.mPoslatCjMaxRegTeplotu)
            {
                Send_MaxRegTeplota(CurrentData.mCjData.MaximalAllowedTemperature);
                return true;
            }
            else if (CommunicationTags.mPoslatCjOffsetHd)
            {
                Send_SetOffsetHDopen();
                return true;
            }
            else
            {
                for (int index = 0; index < CurrentData.mPrograms.Count; index++)
                    if (CurrentData.mPrograms[index].SendToMaster == true)
                    {
                        Send_SetProgram(Convert.ToByte(index + 1));
                        return true;
                    }
            }

            // Reached only when no parameter or program is pending. The regulation and time flags
            // are cleared as soon as their frame is sent; the others are cleared on confirmation.
            if (CommunicationTags.mPoslatCjNastaveniDovolene)
            {
                Send_SetKonecDovolene();
                return true;
            }
            else if (CommunicationTags.mPoslatCjRegulaciTeplotProvadiCj)
            {
                Send_PoslatCjPozadavek(false);
                CommunicationTags.mPoslatCjRegulaciTeplotProvadiCj = false;
                return true;
            }
            else if (CommunicationTags.mPoslatCjCasPc)
            {
                Send_SetCasCJ();
                CommunicationTags.mPoslatCjCasPc = false;
                return true;
            }
            else if (CommunicationTags.mPoslatCjKontrolaPozadovanychHodnot)
            {
                Send_KontrolaPozadovanychHodnotDleCJ();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Order is HD, then PK, then TS. An exception in any of them counts as nothing sent.
        /// </summary>
        private static bool PoslatPrvkyDoCJ()
        {
            try
            {
                if (PoslatPrvkyDoCJ_HD())
                    return true;
                if (PoslatPrvkyDoCJ_PK())
                    return true;
                if (PoslatPrvkyDoCJ_TS())
                    return true;
            }
            catch
            {
            }
            return false;
        }

        private static bool PoslatPrvkyDoCJ_HD()
        {
            // Any flagged HD triggers Send_SetHD, which picks the module to send itself through
            // ModulesMethods.
            foreach (Hd item in CurrentData.mCjData.HD)
            {
                if (item.Properties.SendChangesToMaster == true)
                {
                    Send_SetHD();
                    return true;
                }
            }

            return false;
        }

        private static bool PoslatPrvkyDoCJ_PK()
        {
            // PK jobs run only while PK is enabled: the test first, then the settings, then the
            // operating-hours reset.
            if (CurrentData.mCjData.PK.Enable)
            {
                if (CommunicationTags.mPoslatCjTestVystupuPk)
                {
                    Send_TestGsm_a_PK(LanguageMethods
                        .GetStringFromResource("TextProStatusBar_TestPrijimaceKotle"));
                    return true;
                }

                if (CurrentData.mCjData.PK.SendChangesToMaster)
                {
                    Send_SetPK();
                    return true;
                }

                if (CurrentData.mCjData.PK.ResetOperatingHours)
                {
                    Send_ResetProvoznichHodinKotle();
                    return true;
                }
            }

            return false;
        }

        private static bool PoslatPrvkyDoCJ_TS()
        {
            foreach (Ts item in CurrentData.mCjData.TS)
            {
                if (item.Properties.SendChangesToMaster == true)
                {
                    Send_SetTS();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Status queries come last in the cycle, in the order HD, PK, TS.
        /// </summary>
        private static bool ZjistitStavPrvku()
        {
            try
            {
                if (ZjistitStav_HD())
                    return true;
                if (ZjistitStav_PK())
                    return true;
                if (ZjistitStav_TS())
                    return true;
            }
            catch
            {
            }
            return false;
        }

        private static bool ZjistitStav_HD()
        {
            for (int index = 0; index < CurrentData.mCjData.HD.Count; index++)
            {
                if (CurrentData.mCjData.HD[index].Properties.RequestStatusFromMaster == true)
                {
                    Send_ZjistitStavPrvku(TabulkyPrvku.HD);
                    return true;
                }
            }

            return false;
        }

        private static bool ZjistitStav_PK()
        {
            if (CurrentData.mCjData.PK.RequestStatusFromMaster && CurrentData.mCjData.PK.Enable)
            {
                Send_ZjistitStavPrvku(TabulkyPrvku.PK);
                return true;
            }

            return false;
        }

        private static bool ZjistitStav_TS()
        {
            for (int index = 0; index < CurrentData.mCjData.TS.Count; index++)
            {
                if (CurrentData.mCjData.TS[index].Properties.RequestStatusFromMaster == true)
                {
                    Send_ZjistitStavPrvku(TabulkyPrvku.TS);
                    return true;
                }
            }

            return false;
        }

        #region INDIVIDUÁLNÍ FILTRY

        private static void UpdateCjInitState()
        {
            // Init stays true only while one of these read flags is set. Once false, nothing in
            // this method sets it back to true.
            if (CurrentData.mCjData.Init)
            {
                CurrentData.mCjData.Init = (CommunicationTags.mZjistitKonfigurovanePrvky || CommunicationTags.mZjistitAktualniTeplotuCj || CommunicationTags.mZjistitKonecDovolene
                                         || CommunicationTags.mZjistitMinimalniPovolenouTeplotu || CommunicationTags.mZjistitMaximalniPovolenouTeplotu || CommunicationTags.mZjistitOffsetHdVentilu
                                         || CommunicationTags.mZjistitRezimRegulace || CommunicationTags.mZjistitKomunikacniInterval || CommunicationTags.mZjistitTypCj);
            }
        }

        private static string ConvertSerialNumberToString(byte Byte1, byte Byte2, byte Byte3)
        {
            // Math.Sqrt(256) is 16, so the value is Byte1 * 4096 + Byte2 * 256 + Byte3; bytes 1,
            // 2, 3 give 4096 + 512 + 3 = 4611. The "0" format prints it without decimals.
            return ((Math.Sqrt(256) * Byte1 * 256) + (256) * Byte2 + Byte3).ToString("0");
        }
        #endregion
    }
}
