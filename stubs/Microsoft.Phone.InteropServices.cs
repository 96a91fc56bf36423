// Stand-in for the phone's Microsoft.Phone.InteropServices API: COM registration is a no-op, and
// pinning and copying hand on to System.Runtime.InteropServices.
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

    /// <summary>
    /// Handle to a pinned object.
    /// </summary>
    internal struct GCHandle
    {
        private System.Runtime.InteropServices.GCHandle handle;

        public static GCHandle Alloc(Object value, System.Runtime.InteropServices.GCHandleType type)
        {
            return new GCHandle { handle = System.Runtime.InteropServices.GCHandle.Alloc(value, type) };
        }

        public IntPtr AddrOfPinnedObject()
        {
            return handle.AddrOfPinnedObject();
        }

        public bool IsAllocated
        {
            get { return handle.IsAllocated; }
        }

        public void Free()
        {
            handle.Free();
        }
    }

    /// <summary>
    /// Copies between native memory and managed arrays.
    /// </summary>
    internal static class Marshal
    {
        public static void Copy(IntPtr source, byte[] destination, int startIndex, int length)
        {
            System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
        }
    }
}
