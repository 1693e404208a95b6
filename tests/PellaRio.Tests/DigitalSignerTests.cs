/*
 * Runs DigitalSigner against a devices list written into a fresh temporary folder for each test.
 * The constructor writes two devices and points the device layer at that file through an
 * environment variable, and Dispose deletes the folder. DialogAnswerer answers the modal dialogs,
 * and each test then checks return codes, what the dialogs showed, or which folders exist
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PellaRio.Tests
{
    /// <summary>
    /// DigitalSigner as Config_Form uses it, against the device stand-in (CybetixFES.dll). Each
    /// test names its own devices file, so the stand-in reads it afresh.
    /// </summary>
    public class DigitalSignerTests : IDisposable
    {
        private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DigitalSignerTests()
        {
            StoredFiles.Reset();
            Directory.CreateDirectory(temp);
            File.WriteAllLines(Path.Combine(temp, "devices.txt"), new[] {
                "COM5|NTH10203040|Vendor|Model S|1.0|FW 1|3|997|9|120|0|SHOP:1",
                "127.0.0.1|EYB20304050|Vendor|Model E|2.0|FW 2|0|1000|4|50|0|CAFE:0" });
            Environment.SetEnvironmentVariable("CYBETIXFES_DEVICES", Path.Combine(temp, "devices.txt"));
        }

        public void Dispose()
        {
            Directory.Delete(temp, true);
        }

        [Fact]
        public void ScanDevicesListsEachDeviceOfTheFile()
        {
            var found = new DigitalSigner(null).ScanDevices();
            Assert.Equal(new[] { "EYB20304050 2 127.0.0.1", "NTH10203040 1 5" },
                found.Select(d => d.deviceSN + " " + d.iConnectionType + " " + (d.iConnectionType == 1 ? d.iPort.ToString() : d.strIPAdrress)));
        }

        [Fact]
        public void GetDeviceInfoOfAnUnlicensedDeviceStopsAtTheLicenceDialog()
        {
            File.AppendAllLines(Path.Combine(temp, "devices.txt"), new[] { "127.0.0.10|EYB20304060|Vendor|Model E|2.0|FW 2|0|1000|4|50|0|CAFE:0" });
            string shownSerial = null;
            var info = new DigitalSigner.DeviceInfo();
            // The serial is all asterisks, yet the dialog is expected to show NTH10203040, the
            // serial listed for COM5, so the shown serial comes from the device on port 5 and not
            // from the config.
            var config = new DigitalSigner.DeviceConfig { iConnectionType = 1, iPort = 5, deviceSN = "***********" };
            // The cast throws if any other form opens first; with the licence dialog cancelled,
            // the call is expected to return 1.
            using (new DialogAnswerer(f => { shownSerial = ((ValidationForm)f).SerialNo; return DialogResult.Cancel; }))
                Assert.Equal(1, new DigitalSigner(null).GetDeviceInfo(config, ref info));
            Assert.Equal("NTH10203040", shownSerial);

            // An Ethernet device typed in the zero-padded form of the default address.
            config = new DigitalSigner.DeviceConfig { iConnectionType = 2, strIPAdrress = "127.000.000.010", deviceSN = "EYB20304060" };
            // The as-cast lets any other dialog through with a null serial, which then fails the
            // assertion below.
            using (new DialogAnswerer(f => { shownSerial = (f as ValidationForm)?.SerialNo; return DialogResult.Cancel; }))
                Assert.Equal(1, new DigitalSigner(null).GetDeviceInfo(config, ref info));
            Assert.Equal("EYB20304060", shownSerial);
        }

        [Fact]
        public void GetDeviceInfoReportsASerialTheDeviceDoesNotHave()
        {
            string message = null;
            var info = new DigitalSigner.DeviceInfo();
            var config = new DigitalSigner.DeviceConfig { deviceSN = "EYB20304051" };
            // Reads the private msgbox_text field of whatever dialog opens, by reflection, to get
            // its message.
            using (new DialogAnswerer(f => { message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); return DialogResult.OK; }))
                Assert.Equal(1, new DigitalSigner(null).GetDeviceInfo(config, ref info));
            Assert.Equal("The device with S/N: EYB20304051 was not found!", message);
        }

        [Fact]
        public void PrintZReportOfAnUnlicensedDeviceReturns6()
        {
            var config = new DigitalSigner.DeviceConfig { iConnectionType = 1, iPort = 5, deviceSN = "NTH10203040",
                EsdOutPath = Path.Combine(temp, "out"), EsdBkpPath = Path.Combine(temp, "bkp") };
            // The answers go three Yes, then Cancel twice; the assertion below expects the fourth
            // dialog to be the licence one, after which the call returns 6.
            var answers = new DialogAnswerer(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.Cancel, DialogResult.Cancel);
            using (answers)
                Assert.Equal(6, new DigitalSigner(null).PrintZReport(config));
            Assert.Equal("Device Licence", answers.Captions[3]);
            // No folder named after the serial is expected under the output path once the licence
            // is refused.
            Assert.False(Directory.Exists(Path.Combine(config.EsdOutPath, "NTH10203040")));
        }
    }
}
