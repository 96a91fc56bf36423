// Stand-in for the phone's Microsoft.Devices API: the device type comes from the environment
// variable PHONE_DEVICE_TYPE ("Device" or "Emulator"; unset is Emulator).

namespace Microsoft.Devices
{
    /// <summary>
    /// The kind of phone the code runs on.
    /// </summary>
    internal enum DeviceType
    {
        Device,
        Emulator
    }

    /// <summary>
    /// Stand-in for the phone's environment.
    /// </summary>
    internal static class Environment
    {
        /// <summary>
        /// Gets the device type named by PHONE_DEVICE_TYPE, read on each call.
        /// </summary>
        public static DeviceType DeviceType
        {
            get
            {
                return System.Environment.GetEnvironmentVariable("PHONE_DEVICE_TYPE") == "Device" ? DeviceType.Device : DeviceType.Emulator;
            }
        }
    }
}
