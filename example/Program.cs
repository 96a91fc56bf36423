/*
 * Reads device details and then active SIM details from one device manager and prints them to the
 * console. It disposes the manager once both reads are done, and a null result from either read
 * prints a notice instead of the fields.
 */
using System;
using Nokia.Device.Utilities.Core;
using Nokia.Device.Utilities.Data;
using Nokia.Device.Utilities.Interface;

namespace Nokia.Device.Utilities.Example
{
    /// <summary>
    /// Prints the device and active SIM details, as an app reads them.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // The using block disposes the manager after both reads, so both reads must happen
            // inside it.
            using (IDeviceManager deviceManager = new DeviceManager())
            {
                DeviceData device = deviceManager.GetDeviceDetails();
                if (device == null)
                {
                    Console.WriteLine("No device details came back.");
                }
                else
                {
                    Console.WriteLine("IMEI: {0} (valid: {1})", device.IMEI, device.HasValidData());
                }

                // The SIM read still runs when the device read came back null.
                SimData sim = deviceManager.GetActiveSimDetails();
                if (sim == null)
                {
                    Console.WriteLine("No SIM details came back.");
                }
                else
                {
                    Console.WriteLine("IMSI: {0}", sim.IMSI);
                    Console.WriteLine("MCC: {0}, MNC: {1}, BaseMSIN: {2}", sim.MCC, sim.MNC, sim.BaseMSIN);
                    Console.WriteLine("LAC: {0}, CellId: {1}", sim.LAC, sim.CellId);
                    Console.WriteLine("CountryCode: {0}", sim.CountryCode);
                    // HashedMSIN is printed as uppercase hex, two characters per byte.
                    Console.WriteLine("HashedMSIN: {0}", Convert.ToHexString(sim.HashedMSIN));
                    Console.WriteLine("US or Canada: {0}, valid: {1}", sim.IsMCCBelongsToUsOrCanada(), sim.HasValidData());
                }
            }
        }
    }
}
