using System;

namespace Nokia.Device.Utilities.Data
{
    /// <summary>
    /// POCO class for storing Device Information.
    /// </summary>
    public class DeviceData
    {
        /// <summary>
        /// Instantiates the Device Data.
        /// </summary>
        /// <param name="strIMEI"></param>
        internal DeviceData(string strIMEI)
        {
          // The value is stored exactly as given, and may be null or empty; HasValidData is the
          // check for usable data.
          IMEI = strIMEI;
        }

        /// <summary>
        /// Gets the IMEI Number.
        /// </summary>
        public string IMEI { get; private set; }

        /// <summary>
        /// Checks if the Device data is valid.
        /// </summary>
        /// <returns>True if there is proper data. False otherwise</returns>
        public bool HasValidData()
        {
            // A null or empty IMEI counts as invalid. The content of a non-empty value is not
            // checked.
            return !String.IsNullOrEmpty(IMEI);
        }
    }
}
