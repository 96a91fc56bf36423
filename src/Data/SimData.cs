using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nokia.Device.Utilities.Utils;
using System.Security.Cryptography;

namespace Nokia.Device.Utilities.Data
{
    /// <summary>
    /// POCO class for hold device Sim Card details. 
    /// </summary>
    public class SimData
    {
        /// <summary>
        /// Country code of the device.
        /// </summary>
        String countryCode;

        /// <summary>
        /// Mobile Country Code of the device.
        /// </summary>
        String deviceMcc;

        /// <summary>
        /// MSIN value of the device.
        /// </summary>
        String baseMSIN;

        /// <summary>
        /// Hashed MSIN value of the device.
        /// </summary>
        byte[] hashedMSIN;

        // Initializes US MCC values 
        List<String> mccListUSCanada = new List<String>()
        {
            "302", 
            "310", 
            "311", 
            "312",
            "313",
            "314",
            "315",
            "316"
        };

        /// <summary>
        /// Instantiates the sim data.
        /// </summary>
        /// <param name="strIMSI">IMSI of the sim card.</param>
        /// <param name="strMCC">MCC of the sim card.</param>
        /// <param name="strMNC">MNC of the sim card.</param>
        /// <param name="strBaseMsin">Base MSIN of the sim card.</param>
        /// <param name="strLAC">LAC value of the network information.</param>
        /// <param name="strCellId">CellId of the network data.</param>
        internal SimData(String strIMSI, String strMCC, String strMNC, String strBaseMsin, String strLAC, String strCellId)
        {
            // The values are stored as given. No format or length checks are done here.
            IMSI = strIMSI;
            MCC = strMCC;
            MNC = strMNC;
            BaseMSIN = strBaseMsin;
            LAC = strLAC;
            CellId = strCellId;
        }

       /// <summary>
        /// Gets the IMSI value of the sim.
        /// </summary>
        public string IMSI { get; private set; }

        /// <summary>
        /// Gets the Local Area Code for the device.
        /// </summary>
        public string LAC { get; private set; }

        /// <summary>
        /// Gets the Cell ID for the device network.
        /// </summary>
        public string CellId { get; private set; }

        /// <summary>
        /// Gets the Mobile Country Code value.
        /// </summary>
        public string MCC { get {
            // The setter below clears the cached country code, so CountryCode is worked out again
            // for a new MCC.
            return deviceMcc;
        } 
        private set{
            deviceMcc = value;
            // Resetting to null forces CountryCode to look the code up again on its next read.
            countryCode = null;
            }
        }

        /// <summary>
        /// Gets the Mobile Network Code value.
        /// </summary>
        public string MNC { get; private set; }

        /// <summary>
        /// Gets the Base MSIN value.
        /// </summary>
        public string BaseMSIN { get { return baseMSIN; }private set{ baseMSIN = value; hashedMSIN = null; } }

        /// <summary>
        /// Gets the Hashed MSIN Value of the device.
        /// </summary>
        public byte[] HashedMSIN { get
        {
            if (hashedMSIN == null)
            {
                // The SHA-1 of the UTF-8 bytes of the MSIN, always 20 bytes, is computed once and
                // cached. It is cleared whenever BaseMSIN is set.
                hashedMSIN = new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes(baseMSIN));
            }

            return hashedMSIN;
        } }

        /// <summary>
        /// Gets the Two letter Country Code for the sim present in the device.
        /// </summary>
        public string CountryCode
        {
            get
            {
                // An unknown MCC caches an empty string, not null, so the lookup is not repeated.
                if (countryCode == null)
                {
                    // Each first read builds a full convertor table.
                    MobileCountryCodeConvertor convertor = new MobileCountryCodeConvertor();
                    countryCode = convertor.GetMobileCountryCode(deviceMcc);
                }
                return countryCode;
            }
        }

        /// <summary>
        /// Checks if the Sim Data is valid and could be utilized.
        /// </summary>
        /// <returns>True if valid data else false.</returns>
        public bool HasValidData()
        {
            // IMSI, LAC and CellId are not part of this check.
            return !String.IsNullOrEmpty(BaseMSIN) && !String.IsNullOrEmpty(MCC) && !String.IsNullOrEmpty(MNC);
        }

        /// <summary>
        /// Method checks if the MCC value belongs to US or Canada.
        /// </summary>
        /// <returns>Returns True if the device country is US or Canada else false.</returns>
        public Boolean IsMCCBelongsToUsOrCanada()
        {
            // The list holds 302 and 310 to 316. The comparison is exact, so an MCC with spaces or
            // padding does not match.
            return mccListUSCanada.Contains(MCC);
        }
    }
}
