/*
 * Reads the device IMEI and the SIM's IMSI through a native COM component; on the emulator it
 * returns a fixed IMEI and a region-based IMSI instead. The constructor registers and initializes
 * the component only on a real device and records whether that worked; on a device, both read
 * methods return null unless it did. GetActiveSimDetails splits the IMSI into MCC, MNC and MSIN,
 * using two bundled XML resources and the current operator name to find the MNC length. It then
 * compares the IMSI with the one from the previous call to raise SimStateChanged, and Dispose
 * releases the native component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Devices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace Nokia.Device.Utilities.Core
{
    using Nokia.Device.Utilities.Data;

    /// <summary>
    /// This class is responsible for getting all the sim and device data.
    /// </summary>
    public class DeviceManager : Nokia.Device.Utilities.Interface.IDeviceManager
    {
        #region Constants

        /// <summary>
        /// Class ID passed with the DLL name to ComBridge.RegisterComDll before the native class is
        /// instantiated.
        /// </summary>
        private const String ComGuid = "C74FA1C0-02D9-4c8f-B65A-AB17599DE6D5";

         private const String ComAssemblyName = "platformutilities_CINEMAGRAPH.dll";

        /// <summary>
        /// Size in bytes of the buffers the native IMEI and IMSI calls write into; a reported size
        /// above this makes Marshal.Copy throw, which ends in a null result.
        /// </summary>
        private const int MaxBufSize = 32;
        #endregion


        #region Class Variables

        /// <summary>
        /// Null on the emulator or when creation fails; the device read paths guard on
        /// isInitalizationSuccessful rather than on this field.
        /// </summary>
        private INoaSdkInterface nativeInterface;

        /// <summary>
        /// True only after Intialize reported a status other than 1; false on the emulator and
        /// whenever construction throws before that point.
        /// </summary>
        private bool isInitalizationSuccessful;

        /// <summary>
        /// IMSI of the SIM that the last device read returned; null when it returned none.
        /// </summary>
        private String activeImsi;

        /// <summary>
        /// Stays false until the first GetActiveSimDetails call finishes, so that first read only
        /// records activeImsi and raises no event.
        /// </summary>
        private bool isSimRead;
        #endregion
        #region Constructor
        public DeviceManager()
        {
            // Any exception from registration or initialization is swallowed, leaving a usable
            // object whose device reads return null.
            try
            {
                if (Microsoft.Devices.Environment.DeviceType == Microsoft.Devices.DeviceType.Device)
			    {
			        int initStatus = 0;
			        // Registration comes before creating the native object on the next line, so
			        // the bridge knows the DLL and class ID when the object is created.
			        Microsoft.Phone.InteropServices.ComBridge.RegisterComDll(
			        ComAssemblyName, new Guid(ComGuid));
			        nativeInterface = (INoaSdkInterface) new CNoaSdkPlatformUtilities();
			        nativeInterface.Intialize(out initStatus);
			        isInitalizationSuccessful = initStatus != 1;
			    }   
            }
        
            catch
            {
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Private backing event; the explicit interface event below forwards to it, so handlers
        /// can be attached only through an IDeviceManager reference.
        /// </summary>
        private event Nokia.Device.Utilities.Interface.SimStateChangedHandler SimStateChanged;

        event Nokia.Device.Utilities.Interface.SimStateChangedHandler Nokia.Device.Utilities.Interface.IDeviceManager.SimStateChanged
        {
            add { SimStateChanged += value; }
            remove { SimStateChanged -= value; }
        }

        #endregion

        #region Implementations

        /// <summary>
        /// Calls DeIntialize only on a real device and only if the native object was created; the
        /// fields keep their values.
        /// </summary>
        public void Dispose()
        {
            if (Microsoft.Devices.Environment.DeviceType == Microsoft.Devices.DeviceType.Device && nativeInterface != null)
            {
                nativeInterface.DeIntialize();
            }
        }

        /// <summary>
        /// Gets the device data like the IMEI number.
        /// </summary>
        /// <returns>Returns a Device data object containing the necessary values.</returns>
        Data.DeviceData Interface.IDeviceManager.GetDeviceDetails()
        {
            if (Microsoft.Devices.Environment.DeviceType == Microsoft.Devices.DeviceType.Emulator)
            {
                return new Data.DeviceData("352684040110277");
            }
            DeviceData devdat = null;
            // A default GCHandle is unallocated, which lets the finally block tell whether pinning
            // happened.
            GCHandle imeiBufferHandle = new GCHandle();
            try
            {
                if (isInitalizationSuccessful)
                {
                    byte[] data = new byte[MaxBufSize];
                    // Pinning keeps the buffer at a fixed address while native code writes into it
                    // through the raw pointer.
                    imeiBufferHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
                    IntPtr untrusteddataPointer = imeiBufferHandle.AddrOfPinnedObject();
                    int bufSize = 0;
                    nativeInterface.GetIMEI(untrusteddataPointer, out bufSize);
                    if (bufSize > 0)
                    {
                        byte[] imeiData = new byte[MaxBufSize];
                        Marshal.Copy(untrusteddataPointer, imeiData, 0, bufSize);
                        // The bytes are decoded as UTF-16, so bufSize counts bytes: a 15-digit
                        // IMEI arrives as 30 bytes, and the 32-byte buffer holds at most 16
                        // characters.
                        String IMEINumber = System.Text.Encoding.Unicode.GetString(imeiData, 0, bufSize);
                        devdat = new Data.DeviceData(IMEINumber);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (imeiBufferHandle.IsAllocated)
                {
                    imeiBufferHandle.Free();
                }
            }
            // Null when initialization failed, the native call reported no data, or anything
            // threw.
            return devdat;
        }

        /// <summary>
        /// Gets the sim related data.
        /// </summary>
        /// <returns>Returns a Sim Data object filled with the details.</returns>
        Data.SimData Interface.IDeviceManager.GetActiveSimDetails()
        {
            if (Microsoft.Devices.Environment.DeviceType == Microsoft.Devices.DeviceType.Emulator)
            {
                String strMCC, strMNC, strMSIN, RegionCode, strIMSI;
                strMSIN = "312329316";
                RegionCode = System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName.ToLowerInvariant();
                switch (RegionCode)
                {
                    case "fi":
                        strMCC = "244";
                        strMNC = "91";
                        break;
                    case "gb":
                        strMCC = "234";
                        strMNC = "15";
                        break;
                    case "us":
                        strMCC = "316";
                        strMNC = "010";
                        break;
                    case "cn":
                        strMCC = "460";
                        strMNC = "00";
                        break;
                    case "br":
                        strMCC = "724";
                        strMNC = "16";
                        break;
                    case "dk":
                        strMCC = "238";
                        strMNC = "30";
                        break;
                    default:
                        strMCC = "404";
                        strMNC = "45";
                        break;
                }
                // A two-digit MNC gets a leading zero on the MSIN so the IMSI has 15 digits:
                // region fi gives 244 + 91 + 0312329316, region us gives 316 + 010 + 312329316.
                if ((strMCC + strMNC).Length == 5)
                {
                    strMSIN = "0" + strMSIN;
                }
                strIMSI = strMCC + strMNC + strMSIN;
                // Emulator data carries "1" for LAC and cell ID, while device reads pass empty
                // strings.
                return new Data.SimData(strIMSI, strMCC, strMNC, strMSIN, "1", "1");
            }

            SimData simdat = null;
            GCHandle imsiBufferHandle = new GCHandle();
            try
            {
                if (isInitalizationSuccessful)
                {
                    byte[] data = new byte[MaxBufSize];
                    imsiBufferHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
                    IntPtr untrusteddataPointer = imsiBufferHandle.AddrOfPinnedObject();
                    int bufSize = 0;
                    nativeInterface.GetIMSI(untrusteddataPointer, out bufSize);
                    if (bufSize > 0)
                    {
                        byte[] imsiData = new byte[MaxBufSize];
                        // Only bufSize - 1 bytes are copied and decoded as UTF-8, so the last
                        // reported byte is dropped; a reported size of 1 yields an empty string,
                        // rejected below.
                        Marshal.Copy(untrusteddataPointer, imsiData, 0, bufSize - 1);
                        String imsi = System.Text.Encoding.UTF8.GetString(imsiData, 0, bufSize - 1);
                        String mnc = String.Empty;
                        String mcc = String.Empty;
                        String msin = String.Empty;
                        // An empty value or "0" counts as no IMSI and leaves simdat null.
                        if (!String.IsNullOrEmpty(imsi) && !imsi.Equals("0"))
                        {
                            mcc = imsi.Substring(0, 3);
                            bool mncFound = false;
                            int mncLength = 2;
                            String mncLengthValue = String.Empty;
                            // Two digits is the default MNC length, kept when mnc_length.xml has
                            // no entry for this MCC.
                            mnc = imsi.Substring(3, mncLength);

                            System.Windows.Resources.StreamResourceInfo resource = System.Windows.Application.GetResourceStream(new Uri("/Nokia.Device.Utilities;component/mnc_length.xml", UriKind.Relative));
                            XDocument document = XDocument.Load(resource.Stream);
                            resource.Stream.Dispose();
                            // The first country element whose mcc attribute matches supplies the
                            // length value; a missing attribute throws and ends in a null result.
                            foreach (XElement country in document.Elements("MncLength").Elements("country"))
                            {
                                if (country.Attribute("mcc").Value == mcc)
                                {
                                    mncLengthValue = country.Attribute("mncLength").Value;
                                    break;
                                }
                            }

                            if (!String.IsNullOrEmpty(mncLengthValue))
                            {
                                // A one-character value is a fixed length such as "3"; a longer
                                // value is read as a comma-separated pair of candidate lengths
                                // checked against the operator database.
                                if (mncLengthValue.Length == 1)
                                {
                                    mncLength = int.Parse(mncLengthValue);
                                    mnc = imsi.Substring(3, mncLength);
                                    mncFound = true;
                                }
                                else
                                {
                                    String operatorName = Microsoft.Phone.Net.NetworkInformation.DeviceNetworkInformation.CellularMobileOperator;
                                    // Only the first word of the operator name, split on spaces
                                    // and dots, is matched case-insensitively against database
                                    // operator names.
                                    String[] operatorWords = operatorName.Split(new char[] { ' ', '.' });
                                    String[] mncLengths = mncLengthValue.Split(new char[] { ',' });
                                    String candidateMnc = String.Empty;
                                    bool stripLeadingZero = false;
                                    // For "2,3" with no match at two or three digits, the
                                    // three-digit failure sets stripLeadingZero and resets index
                                    // to 0. The loop increment then makes it 1, so the three-digit
                                    // candidate is retried once without its leading zero, e.g. 010
                                    // becomes 10. Fewer than two entries throws and yields null.
                                    for (int index = 0; index < 2; index++)
                                    {
                                        candidateMnc = imsi.Substring(3, int.Parse(mncLengths[index]));
                                        mncLength = int.Parse(mncLengths[index]);
                                        if (stripLeadingZero && candidateMnc.StartsWith("0"))
                                        {
                                            candidateMnc = candidateMnc.Remove(0, 1);
                                        }
                                        // The operator database is reloaded for every candidate
                                        // tried.
                                        resource = System.Windows.Application.GetResourceStream(new Uri("/Nokia.Device.Utilities;component/itu_std_nw_prov_db.xml", UriKind.Relative));
                                        document = XDocument.Load(resource.Stream);
                                        resource.Stream.Dispose();
                                        foreach (XElement networkOperator in document.Elements("nwp_database").Elements("operator"))
                                        {
                                            if (networkOperator.Element("mcc").Value == mcc
                                                && networkOperator.Element("mnc").Value == candidateMnc
                                                && networkOperator.Element("name").Value.ToLower().Contains(operatorWords[0].ToLower()))
                                            {
                                                mnc = candidateMnc;
                                                mncFound = true;
                                                // Setting index to 2 ends the outer loop once the
                                                // break leaves the inner one.
                                                index = 2;
                                                break;
                                            }
                                        }
                                        // The stripLeadingZero check limits the stripped retry to
                                        // a single pass.
                                        if (mncLength == 3 && !mncFound && !stripLeadingZero)
                                        {
                                            stripLeadingZero = true;
                                            index = 0;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An MCC missing from mnc_length.xml accepts the default two-digit
                                // MNC.
                                mncFound = true;
                            }

                            if (mncFound)
                            {
                                // The MSIN starts after 3 + mncLength digits; after a
                                // stripped-zero match mncLength is still 3 while mnc holds two
                                // characters.
                                msin = imsi.Substring(3 + mncLength);
                                simdat = new Data.SimData(imsi, mcc, mnc, msin, String.Empty, String.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (imsiBufferHandle.IsAllocated)
                {
                    imsiBufferHandle.Free();
                }
            }
            // A read whose SIM differs from the one last read raises SimStateChanged.
            String previousImsi = activeImsi;
            // This runs after failed reads too, so a null result counts as no SIM; IMSIs are
            // compared by string value.
            activeImsi = simdat == null ? null : simdat.IMSI;
            if (isSimRead && activeImsi != previousImsi)
            {
                // No previous IMSI gives SIMINSERTED, no current IMSI gives SIMREMOVED, and two
                // different IMSIs give ACTIVESIMCHANGED.
                OnSimStateChanged(previousImsi == null ? Interface.SimState.SIMINSERTED
                    : activeImsi == null ? Interface.SimState.SIMREMOVED : Interface.SimState.ACTIVESIMCHANGED);
            }
            // Set after the comparison so the first call can never raise the event.
            isSimRead = true;
            return simdat;
        }

        #endregion


        #region Private members
        /// <summary>
        ///  Splits the IMSI into the MSIN value.
        /// </summary>
        /// <param name="imsi">String objec representing IMSI value.</param>
        /// <param name="mcc">Integer value representing mcc.</param>
        /// <param name="mncValue">String value representing mnc.</param>
        /// <returns>Returns the MSIN value.</returns>
        private String GetMSIN(String imsi, int mcc, String mncValue)
        {
            return imsi.Substring((System.Convert.ToString(mcc) + mncValue).Length);
        }

        /// <summary>
        /// The event field is null while no handler is attached, hence the check before invoking.
        /// </summary>
        private void OnSimStateChanged(Nokia.Device.Utilities.Interface.SimState state)
        {
            if (SimStateChanged != null)
                SimStateChanged(state);
        }
      
        #endregion
    }
}
