// Stand-in for the FTDI D2XX driver's .NET wrapper (FTD2XX_NET), written from the project's calls.
// A device exists only when the environment variable HOMECONTROL_CJ_PORT names its port
// (e.g. /dev/ttyUSB9); otherwise it answers as the driver does with no device attached.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE = 1,
            FT_DEVICE_NOT_FOUND = 2
        }

        private static string Port
        {
            get { return Environment.GetEnvironmentVariable("HOMECONTROL_CJ_PORT"); }
        }

        public bool IsOpen { get; private set; }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = string.IsNullOrEmpty(Port) ? 0u : 1u;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByDescription(string description)
        {
            IsOpen = !string.IsNullOrEmpty(Port) && !string.IsNullOrEmpty(description);
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = IsOpen ? Port : string.Empty;
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_INVALID_HANDLE;
        }

        public FT_STATUS Close()
        {
            if (!IsOpen)
            {
                return FT_STATUS.FT_INVALID_HANDLE;
            }
            IsOpen = false;
            return FT_STATUS.FT_OK;
        }
    }
}
