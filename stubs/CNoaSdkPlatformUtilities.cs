// Stand-in for the phone's native platform-utilities COM object: the IMEI and IMSI come from the
// environment variables PHONE_IMEI and PHONE_IMSI, read on each call.
using System;
using System.Text;

namespace Nokia.Device.Utilities.Core
{
    /// <summary>
    /// Managed stand-in for the native object behind INoaSdkInterface.
    /// </summary>
    internal class CNoaSdkPlatformUtilities : INoaSdkInterface
    {
        /// <summary>
        /// Size in bytes of the buffers that DeviceManager hands in.
        /// </summary>
        private const int MaxBufSize = 32;

        private bool isOpen;

        public void Intialize(out int initStatus)
        {
            isOpen = true;
            initStatus = 0;
        }

        /// <summary>
        /// Writes PHONE_IMEI as UTF-16.
        /// </summary>
        public void GetIMEI(IntPtr buff, out int buffSize)
        {
            String imei = System.Environment.GetEnvironmentVariable("PHONE_IMEI");
            buffSize = Write(buff, String.IsNullOrEmpty(imei) ? null : Encoding.Unicode.GetBytes(imei));
        }

        /// <summary>
        /// Writes PHONE_IMSI as ASCII followed by one NUL byte.
        /// </summary>
        public void GetIMSI(IntPtr buff, out int buffSize)
        {
            String imsi = System.Environment.GetEnvironmentVariable("PHONE_IMSI");
            buffSize = Write(buff, String.IsNullOrEmpty(imsi) ? null : Encoding.ASCII.GetBytes(imsi + "\0"));
        }

        public void GetNetworkInformation(out int mcc, out int mnc, out int lac, out int cellId, out int gsmPositionAvailable)
        {
            throw new NotSupportedException();
        }

        public void DeIntialize()
        {
            isOpen = false;
        }

        /// <summary>
        /// Copies at most MaxBufSize bytes into the buffer and returns how many were written; none
        /// when there is no value or the object is not open.
        /// </summary>
        private int Write(IntPtr buff, byte[] value)
        {
            if (!isOpen || value == null)
            {
                return 0;
            }
            int length = Math.Min(value.Length, MaxBufSize);
            System.Runtime.InteropServices.Marshal.Copy(value, 0, buff, length);
            return length;
        }
    }
}
