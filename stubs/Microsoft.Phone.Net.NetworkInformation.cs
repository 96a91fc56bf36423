// Stand-in for the phone's network information: the operator's name is the environment variable
// PHONE_OPERATOR.
using System;

namespace Microsoft.Phone.Net.NetworkInformation
{
    /// <summary>
    /// Stand-in for the phone's cellular network information.
    /// </summary>
    internal static class DeviceNetworkInformation
    {
        /// <summary>
        /// Gets the name of the cellular operator from PHONE_OPERATOR, read on each call.
        /// </summary>
        public static String CellularMobileOperator
        {
            get { return System.Environment.GetEnvironmentVariable("PHONE_OPERATOR"); }
        }
    }
}
