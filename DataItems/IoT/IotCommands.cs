/*
 * Keyword strings exchanged with IoT devices. Most are get-only instance properties with fixed
 * text, so reading them needs an IotCommands object, while four are constants for device setup
 * fields.
 */
namespace HomeControl.DataItems.IoT
{
    public class IotCommands
    {        
        public string SendDeviceInfo { get; } = "senddeviceinfo";
        public string SendCurrentValues { get; } = "sendcurrentvalues";
        public string Reboot { get; } = "reboot";
        public string Ts { get; } = "ts";
        public string Time { get; } = "time";
        public string SendParameters { get; } = "sendparameters";
        public string Ok { get; } = "ok";
        public string Nok { get; } = "nok";
        public string T { get; } = "t";
        public string RH { get; } = "rh";
        public string WS { get; } = "ws";
        /// <summary>
        /// The value sent and matched is "h", whatever the property is called.
        /// </summary>
        public string K { get; } = "h";
        public string Confirmation { get; } = "confirmation";
        public string DateAndTime { get; } = "dateandtime";
        public string Invert { get; } = "invert";
        public string Logic { get; } = "logic";
        /// <summary>
        /// Mixed-case value; ordinary string equality is case-sensitive, so only this exact
        /// spelling matches.
        /// </summary>
        public string Act { get; } = "Aact";
        public string Offset { get; } = "offset";
        public string On { get; } = "on";
        public string Off { get; } = "off";
        public string Unknown { get; } = "unknown";
        public string Min { get; } = "min";
        public string Max { get; } = "max";
        public string Range { get; } = "range";

        /// <summary>
        /// Constants are read through the type name, e.g. IotCommands.DeviceName, without creating
        /// an instance.
        /// </summary>
        public const string DeviceName = "devicename";
        public const string Firmware = "firmware";
        public const string Password = "password";
        public const string Writeapikey = "writeapikey";
    }
}
