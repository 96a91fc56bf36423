/*
 * COM interface that DeviceManager uses to initialize the native component, read IMEI and IMSI
 * into caller-pinned buffers, and deinitialize it.
 */
using System;
using System.Runtime.InteropServices;

namespace Nokia.Device.Utilities.Core
{
    /// <summary>
    /// Native Interface to talk to the Platform Utilities com component.
    /// </summary>
    [ComImport]
    [GuidAttribute("15206C08-B44C-474c-A648-916F289999B8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    interface INoaSdkInterface
    {
        /// <summary>
        /// Declaration order maps to the native vtable slots of an IUnknown interface, so
        /// reordering would call wrong functions.
        /// </summary>
        void Intialize(out int initStatus);
        void GetIMEI(IntPtr buff, out int buffSize);
        void GetIMSI(IntPtr buff, out int buffSize);
        void GetNetworkInformation(out int mcc, out int mnc, out int lac, out int cellId, out int gsmPositionAvailable);
        void DeIntialize();
    }
}
