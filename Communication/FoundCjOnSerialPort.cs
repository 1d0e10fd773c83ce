using FTD2XX_NET;
using HomeControl.GeneralHelper;
using System;
using System.IO.Ports;

namespace HomeControl.Communication
{
    public static class FoundCjOnSerialPort
    {
        /// <summary>
        /// Every call to SerialPortCj overwrites this value.
        /// </summary>
        public static bool mSerialPortfound = false;

        const string cmDeviceDescription = "QUAMEMEX_PH_CJ_USB";

        /// <summary>
        /// vyhled port na kterým je pøipojená Control J. - v pøípadì nálezu je do SerialPort.PortName uložena hodnota COM portu
        /// </summary>
        public static void SerialPortCj()
        {
            FTDI myFtdiDevice = new FTDI();
            try
            {
                uint ftdiDeviceCount = 0;
                myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);

                // The unit is matched only by its device description, so a unit reporting a
                // different description is not found even if its COM port is listed.
                if (myFtdiDevice.OpenByDescription(cmDeviceDescription) == FTDI.FT_STATUS.FT_OK)
                {
                    string comPortName;
                    myFtdiDevice.GetCOMPort(out comPortName);
                    // A search that found no serial port at all cleared the port object; it is
                    // made again, with the receive handler, now that the unit is back.
                    if (SerialComm.mSerialPort == null)
                    {
                        SerialComm.mSerialPort = new SerialPort(comPortName, 9600, Parity.None, 8);
                        SerialComm.InicializujSerialPortEvent(SerialComm.mSerialPort);
                    }
                    SerialComm.mSerialPort.PortName = comPortName;
                    ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_PripojteSeStiskemPripojit");
                    mSerialPortfound = true;
                }
                else
                {
                    mSerialPortfound = false;
                    // The port count picks the message: ports exist but the unit is absent, or
                    // there is no serial port at all.
                    if (SerialPortCount() > 0)
                    {
                        ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_CjNebylaNalezena");
                    }
                    else
                    {
                        ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_SerialPortNebylNalezen");
                        // The port object is cleared only when no serial port exists at all. When
                        // ports exist but the unit is not among them, the previous port object and
                        // its name are kept.
                        SerialComm.mSerialPort = null;
                    }
                }
            }
            catch (Exception ex)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
            finally
            {
                // This runs after both branches and after an error, so that a device opened by
                // description is always released. The COM name has to be read while the device is
                // open, so closing must stay after GetCOMPort.
                if (myFtdiDevice.IsOpen)
                {
                    myFtdiDevice.Close();
                }
            }
        }

        /// <summary>
        /// vrací list rozpoznaných COM portù
        /// </summary>
        public static SerialPort[] SerialPortList()
        {
            try
            {
                string[] Names = SerialPort.GetPortNames();
                SerialPort[] lista = new SerialPort[Names.Length];
                for (int i = 0; i < lista.Length; i++)
                {
                    string myname = Names[i];
                    // Entries only carry a name and fixed settings of 9600 baud, no parity and 8
                    // data bits. They are not opened here.
                    lista[i] = new SerialPort(myname, 9600, Parity.None, 8);
                }
                return lista;
            }
            catch (Exception ex)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
                // On failure callers get null instead of an empty array. In ExistSerialPort this
                // null ends in the catch and returns false.
                return null;
            }
        }

        /// <summary>
        /// vrací poèet rozpoznaných COM portù
        /// </summary>
        public static int SerialPortCount()
        {
            return SerialPort.GetPortNames().Length;
        }

        /// <summary>
        /// vrací true, pokud je zadaný COM port nalezen
        /// </summary>
        public static bool ExistSerialPort(SerialPort HledanyPort)
        {
            try
            {
                bool IsFind = false;
                foreach (SerialPort sPort in SerialPortList())
                {
                    if (sPort.PortName == HledanyPort.PortName)
                    {
                        IsFind = true;
                    }
                }
                if (!IsFind)
                {
                    ObecneVar.textProStatusBar = LanguageMethods.GetStringFromResource("TextProStatusBar_CjNebylanaNalezena");
                }
                return IsFind;
            }
            catch
            {
                // Any exception, including a null HledanyPort, returns false and sets no status
                // message.
                return false;
            }
        }
    }
}
