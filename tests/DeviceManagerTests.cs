/*
 * Drives DeviceManager through IDeviceManager on its emulator and device paths, steering what it
 * reads with the PHONE_* environment variables and the current culture. xUnit builds a fresh
 * instance for each test and disposes it afterwards, which clears those variables so each test
 * starts on the emulator path. Pin counts taken after a forced collection check that repeated
 * reads release their buffers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Nokia.Device.Utilities.Core;
using Nokia.Device.Utilities.Data;
using Nokia.Device.Utilities.Interface;
using Xunit;

// The tests change process-wide environment variables and the culture.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nokia.Device.Utilities.Tests
{
    /// <summary>
    /// Reads device and SIM details through IDeviceManager, as an app does.
    /// </summary>
    public class DeviceManagerTests : IDisposable
    {
        public void Dispose()
        {
            foreach (String name in new[] { "PHONE_DEVICE_TYPE", "PHONE_IMEI", "PHONE_IMSI", "PHONE_OPERATOR" })
            {
                Environment.SetEnvironmentVariable(name, null);
            }
        }

        [Fact]
        public void GetDeviceDetails_GivesSampleImeiOnEmulatorAndPhoneImeiOnDevice()
        {
            // With PHONE_DEVICE_TYPE unset, the manager takes the emulator path and returns a
            // fixed sample IMEI instead of reading PHONE_IMEI.
            using (IDeviceManager emulator = new DeviceManager())
            {
                Assert.Equal("352684040110277", emulator.GetDeviceDetails().IMEI);
            }

            Environment.SetEnvironmentVariable("PHONE_DEVICE_TYPE", "Device");
            using (IDeviceManager device = new DeviceManager())
            {
                // PHONE_IMEI is set after the manager is built, which shows the value is read at
                // each call and not at construction.
                Environment.SetEnvironmentVariable("PHONE_IMEI", "490154203237518");
                DeviceData data = device.GetDeviceDetails();
                Assert.Equal("490154203237518", data.IMEI);
                Assert.True(data.HasValidData());

                // The buffer pinned for the native call is released after each read.
                long pinned = PinnedObjectsAfterCollect();
                for (int read = 0; read < 10; read++)
                {
                    device.GetDeviceDetails();
                }
                // Ten reads that each left a buffer pinned would raise the count by at least ten,
                // and the bound leaves room for unrelated pins.
                Assert.True(PinnedObjectsAfterCollect() < pinned + 10);

                Environment.SetEnvironmentVariable("PHONE_IMEI", null);
                Assert.Null(device.GetDeviceDetails());
            }
        }

        [Fact]
        public void GetActiveSimDetails_OnEmulatorBuildsSampleSimForRegion()
        {
            // On the emulator, the SIM is built from the current culture's region: fi-FI gives MCC
            // 244 with MNC 91, and en-US gives MCC 316 with MNC 010.
            SimData finnish = ReadEmulatorSim("fi-FI");
            Assert.Equal("244910312329316", finnish.IMSI);
            Assert.Equal("91", finnish.MNC);
            Assert.Equal("0312329316", finnish.BaseMSIN);
            Assert.Equal("FI", finnish.CountryCode);
            Assert.Equal("A7DC43DD89F86D29AB2DC11AEACEFE17BB8993D3", Convert.ToHexString(finnish.HashedMSIN));
            Assert.False(finnish.IsMCCBelongsToUsOrCanada());

            SimData american = ReadEmulatorSim("en-US");
            Assert.Equal("316010312329316", american.IMSI);
            Assert.Equal("316", american.MCC);
            Assert.Equal("010", american.MNC);
            Assert.Equal("312329316", american.BaseMSIN);
            Assert.Equal("US", american.CountryCode);
            Assert.True(american.IsMCCBelongsToUsOrCanada());
        }

        [Fact]
        public void GetActiveSimDetails_OnDeviceSplitsImsiByMncLength()
        {
            Environment.SetEnvironmentVariable("PHONE_DEVICE_TYPE", "Device");
            using (IDeviceManager deviceManager = new DeviceManager())
            {
                // MCC 310 takes a three-digit MNC, so 310150123456789 splits as 310 / 150 /
                // 123456789.
                SimData fixedLength = ReadDeviceSim(deviceManager, "310150123456789", null);
                Assert.Equal(new[] { "310", "150", "123456789" }, new[] { fixedLength.MCC, fixedLength.MNC, fixedLength.BaseMSIN });

                // An MCC the manager has no entry for falls back to a two-digit MNC and an empty
                // country code.
                SimData notListed = ReadDeviceSim(deviceManager, "001011234567890", null);
                Assert.Equal(new[] { "001", "01", "1234567890" }, new[] { notListed.MCC, notListed.MNC, notListed.BaseMSIN });
                Assert.Equal("", notListed.CountryCode);

                // For MCC 405, the MNC length follows the operator name: airtel gives two digits
                // here, and Vodafone IN gives three below.
                SimData twoDigit = ReadDeviceSim(deviceManager, "405511234567890", "airtel");
                Assert.Equal(new[] { "51", "1234567890" }, new[] { twoDigit.MNC, twoDigit.BaseMSIN });

                SimData threeDigit = ReadDeviceSim(deviceManager, "405750123456789", "Vodafone IN");
                Assert.Equal(new[] { "750", "123456789" }, new[] { threeDigit.MNC, threeDigit.BaseMSIN });

                // The same IMSI read under the operator name Airtel gives null, and so does the
                // one-character IMSI 0.
                Assert.Null(ReadDeviceSim(deviceManager, "405750123456789", "Airtel"));
                Assert.Null(ReadDeviceSim(deviceManager, "0", null));

                long pinned = PinnedObjectsAfterCollect();
                for (int read = 0; read < 10; read++)
                {
                    deviceManager.GetActiveSimDetails();
                }
                Assert.True(PinnedObjectsAfterCollect() < pinned + 10);
            }
        }

        [Fact]
        public void SimStateChanged_IsRaisedWhenTheReadSimChanges()
        {
            Environment.SetEnvironmentVariable("PHONE_DEVICE_TYPE", "Device");
            List<SimState> states = new List<SimState>();
            using (IDeviceManager deviceManager = new DeviceManager())
            {
                // The first read sets the baseline and raises nothing, and the repeated IMSI
                // raises nothing either.
                deviceManager.SimStateChanged += states.Add;
                foreach (String imsi in new[] { "310150123456789", "310150123456789", "244911234567890", null, "244911234567890" })
                {
                    ReadDeviceSim(deviceManager, imsi, null);
                }
            }
            // Trace: the new IMSI gives ACTIVESIMCHANGED, the unset IMSI gives SIMREMOVED, and the
            // IMSI's return gives SIMINSERTED.
            Assert.Equal(new[] { SimState.ACTIVESIMCHANGED, SimState.SIMREMOVED, SimState.SIMINSERTED }, states);
        }

        /// <summary>
        /// Sets both variables right before the read, since the manager reads them at the call; a
        /// null argument unsets a variable.
        /// </summary>
        private static SimData ReadDeviceSim(IDeviceManager deviceManager, String imsi, String operatorName)
        {
            Environment.SetEnvironmentVariable("PHONE_IMSI", imsi);
            Environment.SetEnvironmentVariable("PHONE_OPERATOR", operatorName);
            return deviceManager.GetActiveSimDetails();
        }

        /// <summary>
        /// GetGCMemoryInfo with FullBlocking reports the pinned-object count from the most recent
        /// full blocking collection, which GC.Collect has just run.
        /// </summary>
        private static long PinnedObjectsAfterCollect()
        {
            GC.Collect();
            return GC.GetGCMemoryInfo(GCKind.FullBlocking).PinnedObjectsCount;
        }

        private static SimData ReadEmulatorSim(String culture)
        {
            // ClearCachedData refreshes cached culture data such as the current region, so the
            // manager created next sees the new culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            CultureInfo.CurrentCulture.ClearCachedData();
            using (IDeviceManager deviceManager = new DeviceManager())
            {
                return deviceManager.GetActiveSimDetails();
            }
        }
    }
}
