/*
 * Finds the COM port of a USB control unit and lists the machine's serial ports. SerialPortCj
 * opens the adapter through the FTD2XX_NET driver wrapper by its fixed description, reads its COM
 * port name, closes it again and records the outcome in mSerialPortfound. When the adapter is
 * absent, it falls back to SerialPortCount to tell a machine with no ports from one whose ports
 * lack the unit. SerialPortList and ExistSerialPort build on the names from
 * System.IO.Ports.SerialPort.GetPortNames. The methods catch exceptions, show or print the
 * message, and return a default value.
 */
using System;
using System.IO.Ports;
using HomeControl.Constants;
using HomeControl.GeneralHelper;

namespace HomeControl.Communication
{
    public class SerialPortLib
    {
        /// <summary>
        /// Written only by SerialPortCj: true after the adapter opened and false when it did not.
        /// An exception before either branch leaves the previous value.
        /// </summary>
        public bool mSerialPortfound;
        private const string cmDeviceDescription = "QUAMEMEX_PH_CJ_USB";

        /// <summary>
        /// Looks up the adapter by description and returns ControlUnitFound with its COM port name in
        /// SerialPortName; otherwise ControlUnitNotFound when other serial ports exist, or
        /// SerialPortNotFound with the name set to "none" when there are none.
        /// </summary>
        public Enumerations.SerialCommunicationEnum SerialPortCj(ref string SerialPortName)
        {
            var ret = Enumerations.SerialCommunicationEnum.ControlUnitNotFound;
            var ftdiDevice = new FTD2XX_NET.FTDI();

            try
            {
                uint ftdiDeviceCount = 0;
                ftdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);

                if (ftdiDevice.OpenByDescription(cmDeviceDescription) == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    ftdiDevice.GetCOMPort(out SerialPortName);
                    ret = Enumerations.SerialCommunicationEnum.ControlUnitFound;
                    mSerialPortfound = true;
                }
                else
                {
                    mSerialPortfound = false;
                    if (SerialPortCount > 0)
                    {
                        ret = Enumerations.SerialCommunicationEnum.ControlUnitNotFound;
                    }
                    else
                    {
                        ret = Enumerations.SerialCommunicationEnum.SerialPortNotFound;
                        SerialPortName = "none";
                    }
                }
            }
            catch (Exception ex)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
            finally
            {
                // Close runs after an exception too, which returns ControlUnitNotFound after
                // showing the error.
                if (ftdiDevice.IsOpen)
                    ftdiDevice.Close();
            }

            return ret;
        }

        /// <summary>
        /// Returns one unopened SerialPort per reported name, in the same order, each set to 9600
        /// baud, no parity and 8 data bits. Returns an empty array when there are no ports, and
        /// null after the error has been shown.
        /// </summary>
        public System.IO.Ports.SerialPort[] SerialPortList()
        {
            try
            {
                string[] PortNames = System.IO.Ports.SerialPort.GetPortNames();
                System.IO.Ports.SerialPort[] ListSerialPort = new System.IO.Ports.SerialPort[PortNames.Length];

                for (int i = 0; i < ListSerialPort.Length; i++)
                {
                    string PortName = PortNames[i];
                    ListSerialPort[i] = new System.IO.Ports.SerialPort(PortName, 9600, Parity.None, 8);
                }
                return ListSerialPort;
            }
            catch (Exception ex)
            {
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
                return null;

            }
        }

        public int SerialPortCount
        {
            get
            {
                try
                {
                    return System.IO.Ports.SerialPort.GetPortNames().Length;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("SerialPortCount - " + ex.Message);
                }
                // Reached only after an exception, so a failed query counts as zero ports and
                // makes SerialPortCj return SerialPortNotFound.
                return 0;
            }
        }

        /// <summary>
        /// Compares names exactly and with case. The ref parameter is only read. If SerialPortList
        /// returns null, the foreach throws, the message is printed and false is returned.
        /// </summary>
        public bool ExistSerialPort(ref string SerialPortName)
        {
            bool result = false;
            try	// Try to find out if the specified port exists.
            {
                foreach (System.IO.Ports.SerialPort MyPort in SerialPortList())
                {
                    if (MyPort.PortName == SerialPortName)
                    {
                        result = true;
                    }
                }
                return result;
            }

            catch (Exception ex)
            {
                Console.WriteLine("ExistSerialPort - " + ex.Message);
            }
            return false;
        }
    }
}
