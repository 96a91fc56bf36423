using Nokia.Device.Utilities.Data;
using System;

namespace Nokia.Device.Utilities.Interface
{
    /// <summary>
    /// Delegate for the SIM State Changed events.
    /// </summary>
    /// <param name="state">Returns the various state of the </param>
    public delegate void SimStateChangedHandler(SimState state);

    /// <summary>
    /// Enum detailing the various states of the device's SIM Card.
    /// </summary>
    public enum SimState
        { 
            /// <summary>
            /// SIM Card is Removed.
            /// </summary>
            SIMREMOVED,
            /// <summary>
            /// SIM Card is Inserted.
            /// </summary>
            SIMINSERTED,

            /// <summary>
            /// SIM Card is switched to new card.
            /// </summary>
            ACTIVESIMCHANGED
        };

    /// <summary>
    /// This interface is responsible to provide all aspects of Device and SIM Data.
    /// </summary>
    public interface IDeviceManager : IDisposable
    {
        /// <summary>
        /// Event to be fired when the SIM State changes.
        /// </summary>
        event SimStateChangedHandler SimStateChanged;

        /// <summary>
        /// Method to get the required Device Details like the IMEI Number.
        /// </summary>
        /// <returns>Returns DeviceData object.</returns>
        Data.DeviceData GetDeviceDetails();

        /// <summary>
        /// Method to get the required SIM data. 
        /// </summary>
        /// <returns>Returns SimData object.</returns>
        Data.SimData GetActiveSimDetails();

    }
}
