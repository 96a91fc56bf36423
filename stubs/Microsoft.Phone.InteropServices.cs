// Stand-in for the phone's Microsoft.Phone.InteropServices API: COM registration is a no-op.
using System;

namespace Microsoft.Phone.InteropServices
{
    /// <summary>
    /// Stand-in for the phone's registration of a native COM DLL.
    /// </summary>
    internal static class ComBridge
    {
        /// <summary>
        /// Does nothing: the native object is the managed CNoaSdkPlatformUtilities stand-in.
        /// </summary>
        public static void RegisterComDll(String dllName, Guid clsid)
        {
        }
    }
}
