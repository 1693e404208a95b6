/*
 * Drives Config_Form by reaching its private controls through Get and running its handlers through
 * Click, while DialogAnswerer answers each dialog a step opens and records the captions in order.
 * Results are checked through a new XmlSettings, which rereads the stored files, or through a
 * second Config_Form. Each test gets its own temporary folder with a two-line devices file named
 * by CYBETIXFES_DEVICES.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElriLix;
using Xunit;
using XmlMethods;

namespace PellaRio.Tests
{
    /// <summary>
    /// The configuration window as Program opens it, with its handlers called as the designer
    /// wires them and the device stand-in reading this class's own devices file.
    /// </summary>
    public class ConfigFormTests : IDisposable
    {
        private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// xUnit builds a new instance for every test and disposes it afterwards, so
        /// StoredFiles.Reset and the folder bracket each test.
        /// </summary>
        public ConfigFormTests()
        {
            StoredFiles.Reset();
            Directory.CreateDirectory(temp);
            // The lines give TST10000001 on COM5 and TST10000002 on COM6, which the scan test
            // expects to find in this order.
            File.WriteAllLines(Path.Combine(temp, "devices.txt"), new[] {
                "COM5|TST10000001|Vendor|Model S|1.0|FW 1|3|997|9|120|0|SHOP:1",
                "COM6|TST10000002|Vendor|Model S|1.0|FW 1|0|1000|2|40|0|CAFE:2" });
            Environment.SetEnvironmentVariable("CYBETIXFES_DEVICES", Path.Combine(temp, "devices.txt"));
        }

        public void Dispose()
        {
            Directory.Delete(temp, true);
            StoredFiles.Reset();
        }

        private static T Get<T>(Config_Form form, string name)
        {
            // Reads a private instance field, such as a designer control, by its exact name; a
            // wrong name makes GetField return null and the call throw.
            return (T)typeof(Config_Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Config_Form form, string handler)
        {
            // Calls a private handler with a null sender and empty arguments; an exception thrown
            // inside it arrives wrapped in TargetInvocationException.
            typeof(Config_Form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static DigitalSigner.DeviceConfig Device(string serial, ushort port)
        {
            // Connection type 1 with a port, which the list shows as COM plus the port number, so
            // port 5 appears as COM5.
            return new DigitalSigner.DeviceConfig { iConnectionType = 1, iPort = port, deviceSN = serial };
        }

        [Fact]
        public void SaveRefusesATaxNumberOf8CharactersAndStoresOneOf9()
        {
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            var device = Device("TST10000001", 5);
            device.AFM_Number = "12345678";
            form.SigningDevices.Add(device);
            var answers = new DialogAnswerer(DialogResult.OK);
            using (answers)
                Click(form, "Save_Button_Click");
            // The eight-digit number gives exactly one dialog, captioned Configuration, and the
            // stored list stays empty.
            Assert.Equal(new[] { "Configuration" }, answers.Captions);
            Assert.Empty(new XmlSettings().SigningDevices);

            // The same device object is still in the form's list, so changing it here changes what
            // the second save writes.
            device.AFM_Number = "123456789";
            Click(form, "Save_Button_Click");
            Assert.Equal("123456789", new XmlSettings().SigningDevices.Single().AFM_Number);
        }

        [Fact]
        public void SaveRefusesAnAdministratorPasswordTypedDifferentlyTwice()
        {
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            Get<CheckBox>(form, "PassProtect_CheckBox").Checked = true;
            Get<TextBox>(form, "textBoxAdminPassNew").Text = "4321";
            Get<TextBox>(form, "textBoxAdminPassRepeat").Text = "4312";
            var answers = new DialogAnswerer(DialogResult.OK);
            using (answers)
                Click(form, "Save_Button_Click");
            // The mismatch shows a single message and stores neither the protection flag nor the
            // password; a fresh XmlSettings shows that nothing reached the file.
            Assert.Single(answers.Captions);
            Assert.False(new XmlSettings().UsePassProtection);
            Assert.Equal(string.Empty, new XmlSettings().AdminPass);
        }

        [Fact]
        public void SavedOptionsAndADeviceComeBackInANewConfigForm()
        {
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            Get<TextBox>(form, "CompanyName_TextBox").Text = "Sample Ltd";
            Get<TextBox>(form, "RetryMaxSecs").Text = "45";
            Get<ComboBox>(form, "langComboBox").SelectedItem = "Ελληνικά";
            form.SigningDevices.Add(Device("TST10000001", 5));
            Click(form, "Save_Button_Click");

            var again = new Config_Form(PassReq.AccessLevel.Admin);
            Assert.Equal("Sample Ltd", Get<TextBox>(again, "CompanyName_TextBox").Text);
            Assert.Equal("45", Get<TextBox>(again, "RetryMaxSecs").Text);
            Assert.Equal("Ελληνικά", Get<ComboBox>(again, "langComboBox").SelectedItem);
            // The list item is the serial followed by COM and the port. This device was saved
            // without a licence key and is shown as NOT ACTIVATED.
            Assert.Equal(new object[] { "TST10000001 @ COM5 (NOT ACTIVATED)" }, Get<ListBox>(again, "DeviceList_ListBox").Items.Cast<object>());
        }

        [Fact]
        public void ScanMergesFoundDevicesAndKeepsTheStoredLicenceKey()
        {
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            var known = Device("TST10000001", 5);
            known.deviceLicenseKey = "KEY-OF-001";
            form.SigningDevices.AddRange(new[] { known, Device("TST10000009", 9) });
            // Afterwards the list holds just the devices in the devices file, in file order.
            // TST10000009, absent from the file, is dropped, the known serial keeps its key and
            // the new one gets an empty key.
            Click(form, "Scan_Button_Click");
            Assert.Equal(new[] { "TST10000001", "TST10000002" }, form.SigningDevices.Select(d => d.deviceSN));
            Assert.Equal(new[] { "KEY-OF-001", "" }, form.SigningDevices.Select(d => d.deviceLicenseKey));
            Assert.Equal(2, Get<ListBox>(form, "DeviceList_ListBox").Items.Count);
        }

        [Fact]
        public void DeletingRemovesTheDeviceFromTheSavedList()
        {
            // Seeding through the setter writes the devices file before either form is built, so
            // both forms load these two devices.
            new XmlSettings().SigningDevices = new List<DigitalSigner.DeviceConfig> { Device("TST10000001", 5), Device("TST10000002", 6) };
            var readOnly = new Config_Form(PassReq.AccessLevel.User);
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            // Selecting the first device reads it, whose licence dialog is cancelled; the delete is
            // confirmed.
            var answers = new DialogAnswerer(DialogResult.Cancel, DialogResult.Cancel, DialogResult.Yes);
            using (answers)
            {
                // A User-level form still reads the selected device, using the first Cancel, but
                // keeps its delete button disabled.
                Get<ListBox>(readOnly, "DeviceList_ListBox").SelectedIndex = 1;
                Assert.False(Get<Button>(readOnly, "DeleteDevice_Button").Enabled);
                Get<ListBox>(form, "DeviceList_ListBox").SelectedIndex = 0;
                Click(form, "DeleteDevice_Button_Click");
            }
            // One licence dialog per selection, then the delete confirmation captioned eSignex,
            // answered Yes.
            Assert.Equal(new[] { "Device Licence", "Device Licence", "eSignex" }, answers.Captions);
            Click(form, "Save_Button_Click");
            Assert.Equal(new[] { "TST10000002" }, new XmlSettings().SigningDevices.Select(d => d.deviceSN));
        }

        [Fact]
        public void BackupCopiesDocConfigsAgainIntoTheSameFolder()
        {
            var copy = typeof(Config_Form).GetMethod("DirectoryCopy", BindingFlags.NonPublic | BindingFlags.Static);
            string source = Path.Combine(temp, "DocConfigs"), backup = Path.Combine(temp, "backup");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "DocTypes.xml"), "first");
            copy.Invoke(null, new object[] { source, backup, true });
            File.WriteAllText(Path.Combine(source, "DocTypes.xml"), "second");
            // The second copy into an existing folder overwrites the file instead of failing,
            // since a thrown exception would fail Invoke.
            copy.Invoke(null, new object[] { source, backup, true });
            Assert.Equal("second", File.ReadAllText(Path.Combine(backup, "DocTypes.xml")));
        }

        [Fact]
        public void KeyCodesAreAskedForUntilTheLicenceCheckAcceptsThemOrCancel()
        {
            new XmlSettings().SigningDevices = new List<DigitalSigner.DeviceConfig> { Device("TST10000001", 5) };
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            Func<Form, DialogResult> wrongCode = f =>
            {
                ((PellaRio.ValidationForm)f).RegistrationCode = "12345678901";
                return DialogResult.OK;
            };
            // Answers in order: Cancel for the dialog the selection opens, then the wrong
            // registration code with OK, then Cancel when the rejected code makes the dialog come
            // back.
            var answers = new DialogAnswerer(f => DialogResult.Cancel, wrongCode, f => DialogResult.Cancel);
            using (answers)
            {
                Get<ListBox>(form, "DeviceList_ListBox").SelectedIndex = 0;
                Click(form, "KeyCodes_Button_Click");
            }
            Assert.Equal(new[] { "Device Licence", "Device Licence", "Device Licence" }, answers.Captions);
            Assert.Equal(string.Empty, form.SigningDevices[0].deviceLicenseKey);
        }

        [Fact]
        public void FolderButtonStartsExplorerOnTheWorkFolder()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the one holding stubs/windows and puts that
            // folder first on PATH, joined with a colon as on Unix, so an explorer program there
            // is found first; TMPDIR makes the log land in the test folder.
            while (!Directory.Exists(Path.Combine(repo, "stubs", "windows")))
                repo = Path.GetDirectoryName(repo);
            string path = Environment.GetEnvironmentVariable("PATH"), tmp = Environment.GetEnvironmentVariable("TMPDIR");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(repo, "stubs", "windows") + ":" + path);
            Environment.SetEnvironmentVariable("TMPDIR", temp);
            try
            {
                var form = new Config_Form(PassReq.AccessLevel.Admin);
                Get<TextBox>(form, "textWorkingPath").Text = temp;
                Click(form, "adminWorkPathButton_Click");
                string log = Path.Combine(temp, "pellario-standins.log");
                // Polls up to 50 times at 100 ms, about five seconds, for the log to exist and end
                // with a newline, so a half-written line is not read.
                for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains("explorer \"" + temp + "\"", File.ReadAllText(log));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("TMPDIR", tmp);
            }
        }

        [Fact]
        public void AddedDeviceTakesItsSettingsWhenSelected()
        {
            var form = new Config_Form(PassReq.AccessLevel.Admin);
            // Fills the add dialog's controls by their names, choosing a serial port on port 5.
            Func<Form, DialogResult> serialDevice = f =>
            {
                ((ComboBox)f.Controls["ConnectionType_comboBox"]).SelectedItem = DigitalSigner.ConnectionTypes.SerialPort;
                ((NumericUpDown)f.Controls["Port_numericUpDown"]).Value = 5;
                return DialogResult.OK;
            };
            var answers = new DialogAnswerer(serialDevice, f => DialogResult.Cancel);
            using (answers)
            {
                Click(form, "AddDevice_Button_Click");
                Get<ListBox>(form, "DeviceList_ListBox").SelectedIndex = 0;
            }
            // Adding opens the device dialog; selecting the new entry then opens its licence
            // dialog, which is cancelled.
            Assert.Equal(new[] { "Signing Device", "Device Licence" }, answers.Captions);
            // No Save is clicked: these fields write straight into the selected device object, so
            // the list's only device shows them.
            Get<TextBox>(form, "DevAFMtextBox").Text = "123456789";
            Get<TextBox>(form, "ZRestoredZsTextBox").Text = "x";
            var device = form.SigningDevices.Single();
            // The serial is still the unknown value set by DeviceConfig_Form, since nothing read
            // the device, and SerialPort comes back as connection type 1.
            Assert.Equal(("***********", (short)1, (ushort)5), (device.deviceSN, device.iConnectionType, device.iPort));
            // The non-numeric text x yields a ZRestoredZs of 20, as asserted, while the tax number
            // is kept as typed.
            Assert.Equal(("123456789", 20), (device.AFM_Number, device.ZRestoredZs));
        }
    }
}
