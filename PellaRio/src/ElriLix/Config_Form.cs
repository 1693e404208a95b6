/*
 * Edits the application's stored settings and its list of signing-device configurations. The
 * constructor takes the device list by reference from the settings object, fills the list box with
 * one entry per config, calls LoadSettings, selects the first activated or demo entry, and then
 * locks controls by access level. Picking an entry copies that config's paths and flags into the
 * form and asks the DigitalSigner for live device data, which the DeviceInfo and DeviceHeader
 * properties spread over the read-only boxes. Header edits are read back from the controls and
 * written to the device only after a confirmation. SaveSettings copies control values and the same
 * device list back into the settings, and closing the form can trigger a save through saveAll.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ElriLix
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
    public partial class Config_Form : Form
    {
        #region Internal API

        /// <summary>
        /// Starts at Admin but the constructor always overwrites it. The checks here rely on the
        /// enum's order: anything below SuperAdmin gets locked controls, and anything above User is
        /// asked to save on close.
        /// </summary>
        internal PassReq.AccessLevel accesslevel { get; set; } = PassReq.AccessLevel.Admin;
        /// <summary>
        /// Created with the form, so the constructor can read SigningDevices from it before any
        /// control is filled.
        /// </summary>
        internal XmlMethods.XmlSettings settings = new XmlMethods.XmlSettings();

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private TabControl tabControl_ESM;
        private TabPage tabPage_ESM_Connection;
        private PictureBox pictureBox_ESM;
        private TextBox textBoxVersion;
        private TextBox textBoxType;
        private TextBox textBoxManufacturer;
        private Label labelSerialNum;
        private Label labelType;
        private Label labelManufacturer;
        private TextBox textBoxSerNum;
        private Label labelVersion;
        private Label labelZclosures;
        private Label labelDailySings;
        private TextBox textBoxTitleRecsAll;
        private TextBox textBoxZclosuresAll;
        private TextBox textBoxDailySignsAll;
        private TextBox textBoxTitleRecs;
        private TextBox textBoxZclosures;
        private TextBox textBoxDailySigns;
        private TextBox textBoxTotalSigns;
        private Label labelOf_3;
        private Label labelOf_2;
        private Label labelOf_1;
        private Label labelTitleRecs;
        private Label labelDayTime;
        private Label labelTotalSigns;
        private TextBox textBoxDayTime;
        private GroupBox groupBoxDeviceInfo;
        private GroupBox groupBoxCurrStatus;
        private TabPage Passwords_TabPage;
        private TabPage PartnerInfo_TabPage;
        private GroupBox deviceListGroupBox;
        private Button DeleteDevice_Button;
        private Button AddDevice_Button;
        private ListBox DeviceList_ListBox;
        private TabControl deviceInfoTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button buttonSetTitle;
        private Button buttonRefresh;
        private GroupBox groupBoxHeader;
        private Label labelHeader_1;
        private TextBox textBoxHeader_1;
        private TextBox textBoxHeader_2;
        private Label labelHeader_6;
        private TextBox textBoxHeader_3;
        private Label labelHeader_5;
        private TextBox textBoxHeader_4;
        private Label labelHeader_4;
        private TextBox textBoxHeader_5;
        private Label labelHeader_3;
        private TextBox textBoxHeader_6;
        private Label labelHeader_2;
        private ComboBox comboBoxHeader_1;
        private ComboBox comboBoxHeader_2;
        private Label labelPrntType;
        private ComboBox comboBoxHeader_3;
        private Label labelActiveTitle;
        private ComboBox comboBoxHeader_4;
        private ComboBox comboBoxHeader_6;
        private ComboBox comboBoxHeader_5;
        private GroupBox groupBox2;
        private Label label3;
        private TextBox PhoneNum_TextBox;
        private Label label2;
        private TextBox PartnerName_TextBox;
        private Label label1;
        private TextBox CompanyName_TextBox;
        private GroupBox ZrepPass_GroupBox;
        private Label ZpassRpt_Label;
        private Label Zpass_Label;
        private TextBox ZpassRepeat_TextBox;
        private TextBox ZpassNew_TextBox;
        private CheckBox ZPassReq_CheckBox;
        private GroupBox AdminPass_GroupBox;
        private Label AdminPassRpt_Label;
        private Label AdminPass_Label;
        private TextBox textBoxAdminPassRepeat;
        private TextBox textBoxAdminPassNew;
        private GroupBox ProfilePass_GroupBox;
        private Label ProfilePassRpt_Label;
        private Label ProfilePass_Label;
        private TextBox ProfilePassRpt_TextBox;
        private TextBox ProfilePass_TextBox;
        private Panel panel1;
        private Panel panel2;
        private CheckBox PassProtect_CheckBox;
        private Label label12;
        private TextBox Email_TextBox;
        private CheckBox ProfilePassReq_CheckBox;
        private Button Scan_Button;
        private TabPage tabPage3;
        private GroupBox groupBoxESDSettings;
        private CheckBox DateFolderBackup;
        private Button SelectBackupPath;
        private TextBox textBackupPath;
        private Button SelectWorkingPath;
        private TextBox textWorkingPath;
        private Button ZRep_Button;
        private Button adminBackupPathButton;
        private Button adminWorkPathButton;
        private Panel deviceInfoPanel;
        private Label deviceInfoLabel;
        private Button Save_Button;
        private ToolTip buttonsToolTip;
        private Button zExtraDirSelectButton;
        private TextBox zExtraDirPathTextBox;
        private Button zReloadButton;
        private TabPage esmAdvancedTabPage;
        private Label labelESDMTabs;
        private TabPage System_TabPage;
        private Button ZExtraFolderAdminButton;
        private Label label4;
        private Label uploadServerLabel;
        private ComboBox langComboBox;
        private Label langLabel;
        private Label langTipLabel;
        private CheckBox HideWhenMinimizedCheckBox;
        private Button BackupButton;
        private Label label8;
        private Label label7;
        private Label label6;
        private CheckBox StartOptionsCheckBox;
        private CheckBox Debug_CheckBox;
        private Button LinkConnectOffButton;
        private Button LinkConnectButton;
        private HelpProvider helpProvider1;
        private Button UpdateButton;
        private Label label10;
        private TextBox DevAFMtextBox;
        private Label label13;
        private Label label11;
        private CheckBox fullYearEsdCheckBox;
        private CheckBox bakSaveCheckBox;
        private CheckBox DateFolderWork;
        private Label label5;
        private TextBox ZRestoredZsTextBox;
        private Label RetryMaxLabel;
        private Label RetryBusyLabel;
        private TextBox RetryMilSecs;
        private TextBox RetryMaxSecs;
        private CheckBox ErrorViewCheckBox;
        private Button KeyCodes_Button;
        public Button Cancel_Button;
        public Button esdSummaryButton;
        public CheckBox HashProduceCheckBox;
        public CheckBox UseUploaderCheckBox;
        public CheckBox JavaInstallUpdateCheckBox;
        public CheckBox uploadECheckBox;
        public TextBox uploadServerTextBox;
        private Label label9;
        public TextBox JavaPathTextBox;
        private Button button1;

        #endregion


        /// <summary>
        /// Entries line up with the list box items, because RefreshDeviceList adds exactly one item
        /// per config in list order. That lets a list box SelectedIndex be used directly as an
        /// index into this list.
        /// </summary>
        private List<PellaRio.DigitalSigner.DeviceConfig> signingDevices =
            new List<PellaRio.DigitalSigner.DeviceConfig>();

        /// <summary>
        /// Index of the entry whose details were last loaded, or -1 for none. The selection handler
        /// skips an index equal to this, and a failed device read resets it to -1 so that choosing
        /// the same entry again retries the read.
        /// </summary>
        private int currIndex = -1;

        /// <summary>
        /// Set to true only when the user answers Yes to the save prompt on closing, so code that
        /// opened the form can tell a save happened.
        /// </summary>
        [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
        public bool SaveClicked;

        private bool scanClicked = true;

        /// <summary>
        /// When true, the next close skips the save prompt, and the closing handler then clears it,
        /// so it covers a single close.
        /// </summary>
        private bool disableSave;

        private PellaRio.DigitalSigner.DeviceInfo _DeviceInfo;
        private PellaRio.DigitalSigner.DeviceHeader _DeviceHeader;

        /// <summary>
        /// Built in the constructor with a null argument and handed to every DeviceConfig_Form this
        /// form opens, so all device calls go through one instance.
        /// </summary>
        private PellaRio.DigitalSigner digitalSigner;

        /// <summary>
        /// The order matters. Controls must exist before any property writes to them, and
        /// SigningDevices must be set before RefreshDeviceList builds the list box from it.
        /// DisableControls runs last so that its lockout wins over any enabling done by the earlier
        /// steps.
        /// </summary>
        public Config_Form(PassReq.AccessLevel lvl = PassReq.AccessLevel.Admin)
        {
            InitializeComponent();

            accesslevel = lvl;

            SigningDevices = settings.SigningDevices;

            digitalSigner = new PellaRio.DigitalSigner(null);

            RefreshDeviceList();
            LoadSettings();

            // Selecting an item raises SelectedIndexChanged, which queries the device, so an empty
            // list skips the selection entirely.
            if (signingDevices.Count > 0)
            {
                selectFirstActive();
            }

            DisableControls();
        }

        /// <summary>
        /// Only acts below SuperAdmin, and then only turns things off; it never re-enables. Tab
        /// pages 1 to 3 of tabControl_ESM are fully disabled, while page 0 keeps everything except
        /// the buttons switched off by the chained assignment.
        /// </summary>
        public void DisableControls()
        {
            if (accesslevel < PassReq.AccessLevel.SuperAdmin)
            {
                DeleteDevice_Button.Enabled = 
                AddDevice_Button.Enabled = 
                Save_Button.Enabled = 
                buttonSetTitle.Enabled = 
                Scan_Button.Enabled =
                KeyCodes_Button.Enabled =
                Passwords_TabPage.IsAccessible =
                groupBoxESDSettings.Enabled =
                zReloadButton.Enabled = 
                zExtraDirSelectButton.Enabled = false;

                // TabPages is indexed by position, so these loops need the tab control to have at
                // least four pages.
                foreach (Control control in tabControl_ESM.TabPages[1].Controls)
                {
                    control.Enabled = false;
                }

                foreach (Control control in tabControl_ESM.TabPages[2].Controls)
                {
                    control.Enabled = false;
                }

                foreach (Control control in tabControl_ESM.TabPages[3].Controls)
                {
                    control.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Matches on the text DeviceConfig.ToString produced for each list box item. Because "NOT
        /// ACTIVATED" contains "ACTIVATED", it has to be excluded explicitly. For example, an item
        /// reading "X NOT ACTIVATED" is skipped and "X ACTIVATED" is selected. The loop stops at
        /// the first match, and if no item matches, nothing is selected.
        /// </summary>
        private void selectFirstActive()
        {
            foreach (string item in DeviceList_ListBox.Items)
            {
                if ((item.Contains("ACTIVATED") && !item.Contains("NOT ACTIVATED")) || item.Contains("DEMO")) try
                    {
                        DeviceList_ListBox.SelectedItem = item;
                        return;
                    }
                    catch (Exception)
                    {
                        // A failure while selecting ends the search silently and leaves the
                        // selection as it was.
                        return;
                    }
            }
        }

        /// <summary>
        /// The setter fills the device boxes and then passes esmHeader on to DeviceHeader, so the
        /// header fields refresh as well. A null value is stored, but the boxes keep their previous
        /// text.
        /// </summary>
        internal PellaRio.DigitalSigner.DeviceInfo DeviceInfo
        {
            get { return _DeviceInfo; }
            set
            {
                _DeviceInfo = value;
                if (value != null)
                {
                    textBoxManufacturer.Text = _DeviceInfo.esmManufacturer;
                    textBoxType.Text = _DeviceInfo.esmType;
                    textBoxSerNum.Text = _DeviceInfo.esmSerialNum;
                    textBoxVersion.Text = _DeviceInfo.esmFirmware;
                    textBoxDailySigns.Text = _DeviceInfo.esmDailySigns;
                    textBoxDailySignsAll.Text = _DeviceInfo.esmDailySignsAll;
                    textBoxZclosures.Text = _DeviceInfo.esmZclosures;
                    textBoxZclosuresAll.Text = _DeviceInfo.esmZclosuresAll;
                    textBoxTitleRecs.Text = _DeviceInfo.esmTitleRecs;
                    textBoxTitleRecsAll.Text = _DeviceInfo.esmTitleRecsAll;
                    textBoxTotalSigns.Text = _DeviceInfo.esmTotalSigns;
                    textBoxDayTime.Text = _DeviceInfo.esmDayTime;
                    DeviceHeader = _DeviceInfo.esmHeader;
                }
            }
        }

        /// <summary>
        /// The getter writes the current control values into the held header object and returns
        /// that same object. The setter works the other way round. Styles are stored as the combo
        /// index plus one: the first combo entry is style 1, and a combo with nothing selected (-1)
        /// yields style 0.
        /// </summary>
        internal PellaRio.DigitalSigner.DeviceHeader DeviceHeader
        {
            get
            {
                _DeviceHeader.esmHeader_1_text = textBoxHeader_1.Text;
                _DeviceHeader.esmHeader_1_style = (comboBoxHeader_1.SelectedIndex + 1);

                _DeviceHeader.esmHeader_2_text = textBoxHeader_2.Text;
                _DeviceHeader.esmHeader_2_style = (comboBoxHeader_2.SelectedIndex + 1);

                _DeviceHeader.esmHeader_3_text = textBoxHeader_3.Text;
                _DeviceHeader.esmHeader_3_style = (comboBoxHeader_3.SelectedIndex + 1);

                _DeviceHeader.esmHeader_4_text = textBoxHeader_4.Text;
                _DeviceHeader.esmHeader_4_style = (comboBoxHeader_4.SelectedIndex + 1);

                _DeviceHeader.esmHeader_5_text = textBoxHeader_5.Text;
                _DeviceHeader.esmHeader_5_style = (comboBoxHeader_5.SelectedIndex + 1);

                _DeviceHeader.esmHeader_6_text = textBoxHeader_6.Text;
                _DeviceHeader.esmHeader_6_style = (comboBoxHeader_6.SelectedIndex + 1);

                return _DeviceHeader;
            }
            set
            {
                _DeviceHeader = value;
                if (value != null)
                {
                    textBoxHeader_1.Text = _DeviceHeader.esmHeader_1_text;
                    // Reverses the +1 offset. For example, style 3 selects index 2 and style 0
                    // selects -1, which clears the combo. A style larger than the combo's item
                    // count makes ComboBox throw.
                    comboBoxHeader_1.SelectedIndex = (_DeviceHeader.esmHeader_1_style - 1);

                    textBoxHeader_2.Text = _DeviceHeader.esmHeader_2_text;
                    comboBoxHeader_2.SelectedIndex = (_DeviceHeader.esmHeader_2_style - 1);

                    textBoxHeader_3.Text = _DeviceHeader.esmHeader_3_text;
                    comboBoxHeader_3.SelectedIndex = (_DeviceHeader.esmHeader_3_style - 1);

                    textBoxHeader_4.Text = _DeviceHeader.esmHeader_4_text;
                    comboBoxHeader_4.SelectedIndex = (_DeviceHeader.esmHeader_4_style - 1);

                    textBoxHeader_5.Text = _DeviceHeader.esmHeader_5_text;
                    comboBoxHeader_5.SelectedIndex = (_DeviceHeader.esmHeader_5_style - 1);

                    textBoxHeader_6.Text = _DeviceHeader.esmHeader_6_text;
                    comboBoxHeader_6.SelectedIndex = (_DeviceHeader.esmHeader_6_style - 1);
                }
            }
        }

        /// <summary>
        /// Write-only shortcuts that each set a single display box directly, without touching
        /// _DeviceInfo.
        /// </summary>
        public string esmManufacturer
        {
            set { textBoxManufacturer.Text = value; }
        }

        public string esmType
        {
            set { textBoxType.Text = value; }
        }

        public string esmSerialNum
        {
            set { textBoxSerNum.Text = value; }
        }

        public string esmVersion
        {
            set { textBoxVersion.Text = value; }
        }

        public string esmDailySigns
        {
            set { textBoxDailySigns.Text = value; }
        }

        public string esmDailySignsAll
        {
            set { textBoxDailySignsAll.Text = value; }
        }

        public string esmZclosures
        {
            set { textBoxZclosures.Text = value; }
        }

        public string esmZclosuresAll
        {
            set { textBoxZclosuresAll.Text = value; }
        }

        public string esmTitleRecs
        {
            set { textBoxTitleRecs.Text = value; }
        }

        public string esmTitleRecsAll
        {
            set { textBoxTitleRecsAll.Text = value; }
        }

        public string esmTotalSigns
        {
            set { textBoxTotalSigns.Text = value; }
        }

        public string esmDayTime
        {
            set { textBoxDayTime.Text = value; }
        }

        public string esmHeader_1_text
        {
            get
            {
                return textBoxHeader_1.Text;
            }
            set
            {
                textBoxHeader_1.Text = value;
            }
        }

        /// <summary>
        /// Unlike DeviceHeader, these style properties pass SelectedIndex through without the
        /// offset, so 0 here corresponds to style 1 there.
        /// </summary>
        public int esmHeader_1_style
        {
            get
            {
                return comboBoxHeader_1.SelectedIndex;
            }
            set
            {
                comboBoxHeader_1.SelectedIndex = value;
            }
        }

        public string esmHeader_2_text
        {
            get
            {
                return textBoxHeader_2.Text;
            }
            set
            {
                textBoxHeader_2.Text = value;
            }
        }

        public int esmHeader_2_style
        {
            get
            {
                return comboBoxHeader_2.SelectedIndex;
            }
            set
            {
                comboBoxHeader_2.SelectedIndex = value;
            }
        }

        public string esmHeader_3_text
        {
            get
            {
                return textBoxHeader_3.Text;
            }
            set
            {
                textBoxHeader_3.Text = value;
            }
        }

        public int esmHeader_3_style
        {
            get
            {
                return comboBoxHeader_3.SelectedIndex;
            }
            set
            {
                comboBoxHeader_3.SelectedIndex = value;
            }
        }

        public string esmHeader_4_text
        {
            get
            {
                return textBoxHeader_4.Text;
            }
            set
            {
                textBoxHeader_4.Text = value;
            }
        }

        public int esmHeader_4_style
        {
            get
            {
                return comboBoxHeader_4.SelectedIndex;
            }
            set
            {
                comboBoxHeader_4.SelectedIndex = value;
            }
        }

        public string esmHeader_5_text
        {
            get
            {
                return textBoxHeader_5.Text;
            }
            set
            {
                textBoxHeader_5.Text = value;
            }
        }

        public int esmHeader_5_style
        {
            get
            {
                return comboBoxHeader_5.SelectedIndex;
            }
            set
            {
                comboBoxHeader_5.SelectedIndex = value;
            }
        }

        public string esmHeader_6_text
        {
            get
            {
                return textBoxHeader_6.Text;
            }
            set
            {
                textBoxHeader_6.Text = value;
            }
        }

        public int esmHeader_6_style
        {
            get
            {
                return comboBoxHeader_6.SelectedIndex;
            }
            set
            {
                comboBoxHeader_6.SelectedIndex = value;
            }
        }






        /// <summary>
        /// Reads the header stored on the selected device and shows it, replacing any unsaved
        /// header edits on screen. Does nothing when no entry is selected.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            int deviceIndex = DeviceList_ListBox.SelectedIndex;
            if (deviceIndex > -1)
            {

                DeviceHeader = digitalSigner.GetEsmHeader(SigningDevices[deviceIndex]);
            }
        }

        /// <summary>
        /// The confirmation defaults to No. The header sent to the device is built from the current
        /// controls through the DeviceHeader getter.
        /// </summary>
        private void buttonSetTitle_Click(object sender, EventArgs e)
        {
            int deviceIndex = DeviceList_ListBox.SelectedIndex;
            if (deviceIndex > -1)
            {
                if (MessageBox.Show("Do you really want to save header to device memory?", "eSignex",          MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    digitalSigner.SetEsmHeader(SigningDevices[deviceIndex], DeviceHeader);
                }
            }
        }

        /// <summary>
        /// Users at User level or below close the form without a prompt. For higher levels, Yes
        /// saves and then closes, No closes without saving, and Cancel keeps the form open. When
        /// disableSave is set, the prompt is skipped for this one close and the flag is cleared.
        /// </summary>
        private void ESMControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!disableSave)
            {
                if (accesslevel > PassReq.AccessLevel.User)
                {
                    DialogResult result =
                        MessageBox.Show("Do you Want to Save Changes you Might Have Made?", "Save Before Exit",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        // user chose Yes
                        saveAll(false);
                        SaveClicked = true;
                    }
                    if (result == DialogResult.Cancel)
                    {
                        //user chose cancel
                        e.Cancel = true;
                        return;
                    }
                }

            }
            else
            {
                disableSave = false;
            }
        }

        /// <summary>
        /// The dialog shares this form's signer. On OK the new config is appended, and the list is
        /// rebuilt, which clears the current selection.
        /// </summary>
        private void AddDevice_Button_Click(object sender, EventArgs e)
        {
            using (DeviceConfig_Form form = new DeviceConfig_Form())
            {
                form.digitalSigner = digitalSigner;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    SigningDevices.Add(form.DeviceConfig);
                    RefreshDeviceList();
                }
            }
        }

        /// <summary>
        /// Exposes the list itself, not a copy, so Add and Remove through this property also change
        /// the list held by settings, which is the same instance since construction.
        /// </summary>
        [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
        public List<PellaRio.DigitalSigner.DeviceConfig> SigningDevices
        {
            get { return signingDevices; }
            set { signingDevices = value; }
        }

        /// <summary>
        /// Merges a device by serial number. On a match, a non-empty license key already in the
        /// list overrides the incoming one, and the device replaces the old entry at the same
        /// position so that later indexes stay put. For example, with [SN1 with key K] and an
        /// incoming SN1 with its own key L, the result is SN1 with key K at index 0. Without a
        /// match, the device is appended.
        /// </summary>
        private void AddDeviceToList(PellaRio.DigitalSigner.DeviceConfig device,
            List<PellaRio.DigitalSigner.DeviceConfig> deviceList)
        {
            PellaRio.DigitalSigner.DeviceConfig thisDevice;
            for (int i = 0; i < deviceList.Count; i++)
            {
                thisDevice = deviceList[i];
                if (thisDevice.deviceSN == device.deviceSN)
                {
                    if (!string.IsNullOrEmpty(thisDevice.deviceLicenseKey))
                    {
                        device.deviceLicenseKey = thisDevice.deviceLicenseKey;
                    }

                    deviceList.RemoveAt(i);
                    deviceList.Insert(i, device);
                    return;
                }
            }
            deviceList.Add(device);
        }

        /// <summary>
        /// The edited config replaces the old one at the same index, so the list box stays aligned
        /// with the list. The rebuild that follows clears the selection.
        /// </summary>
        private void EditDevice_Button_Click(object sender, EventArgs e)
        {
            int deviceIndex = DeviceList_ListBox.SelectedIndex;

            if (deviceIndex > -1)
            {
                using (DeviceConfig_Form form = new DeviceConfig_Form())
                {
                    form.digitalSigner = digitalSigner;
                    form.DeviceConfig = SigningDevices[deviceIndex];
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {

                        SigningDevices[deviceIndex] = form.DeviceConfig;

                        RefreshDeviceList();
                    }
                }
            }
        }

        /// <summary>
        /// Needs one confirmation, plus a second one for an activated device. The second prompt
        /// only shows the path Devices\&lt;serial&gt;_ac.txt under the startup folder; this method
        /// does not write that file.
        /// </summary>
        private void DeleteDevice_Button_Click(object sender, EventArgs e)
        {
            int deviceIndex = DeviceList_ListBox.SelectedIndex;

            if (deviceIndex > -1)
            {
                if (MessageBox.Show(string.Format("Do you want to delete the device with S/N: {0} ?", signingDevices[deviceIndex].deviceSN), "eSignex", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
                if (signingDevices[deviceIndex].Activated)
                {
                    string key_filename = Path.Combine(Application.StartupPath,
                    string.Format("Devices\\{0}_ac.txt", signingDevices[deviceIndex].deviceSN));
                    if (MessageBox.Show(String.Format("In case you will need the activation key again it has been stored here:\r\n{0}\r\nContinue deleting device?", key_filename), "eSignex", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
                // Rebuilding the list clears the selection, so the following EnableDeviceButtons
                // turns the delete and key-code buttons off.
                SigningDevices.RemoveAt(deviceIndex);
                RefreshDeviceList();
                EnableDeviceButtons();
            }
        }

        /// <summary>
        /// Resets both the list box selection and currIndex to -1 together, so that any index
        /// selected next is treated as new and loaded. It also clears the display with empty info
        /// and header objects and disables the info tabs until a device read succeeds.
        /// </summary>
        private void RefreshDeviceList()
        {
            DeviceList_ListBox.Items.Clear();
            DeviceList_ListBox.SelectedIndex = currIndex = -1;
            DeviceInfo = new PellaRio.DigitalSigner.DeviceInfo();
            DeviceHeader = new PellaRio.DigitalSigner.DeviceHeader();
            deviceInfoTabControl.Enabled = false;
            for (int i = 0; i < SigningDevices.Count; i++)
            {

                PellaRio.DigitalSigner.DeviceConfig deviceConfig = SigningDevices[i];

                // Replaces an empty serial number on the stored config itself, not only on the
                // displayed text, so the change stays with the list that is saved.
                if (string.IsNullOrEmpty(deviceConfig.deviceSN))
                {
                    deviceConfig.deviceSN = "DeviceError";

                }
                DeviceList_ListBox.Items.Add(deviceConfig.ToString());
            }
        }

        /// <summary>
        /// Runs again whenever the selected index changes, including from code. The currIndex check
        /// stops the same entry from querying the device twice.
        /// </summary>
        private void DeviceList_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int deviceIndex = DeviceList_ListBox.SelectedIndex;
                if (deviceIndex == currIndex)
                    return;

                if (deviceIndex > -1)
                {
                    currIndex = deviceIndex;
                    // Clears the previous device's data first, so stale values are not left on
                    // screen if the read below fails.
                    DeviceInfo = new PellaRio.DigitalSigner.DeviceInfo();
                    DeviceHeader = new PellaRio.DigitalSigner.DeviceHeader();
                    deviceInfoTabControl.Enabled = false;
                    
                    PellaRio.DigitalSigner.DeviceConfig deviceConfig = SigningDevices[deviceIndex];


                    DevAFMtextBox.Text = deviceConfig.AFM_Number;
                    HashProduceCheckBox.Checked = deviceConfig.HashProduce;
                    ZRestoredZsTextBox.Text = deviceConfig.ZRestoredZs.ToString();
                    textWorkingPath.Text = deviceConfig.EsdOutPath;
                    // The backup checkbox has no field of its own in the config; it is ticked
                    // exactly when a backup path is set.
                    bakSaveCheckBox.Checked = !string.IsNullOrEmpty(deviceConfig.EsdBkpPath);
                    textBackupPath.Text = deviceConfig.EsdBkpPath;
                    DateFolderBackup.Checked = deviceConfig.BkpDate;
                    DateFolderWork.Checked = deviceConfig.WrkDate;

                    zExtraDirPathTextBox.Text = deviceConfig.ExtraZDirPath;

                    PellaRio.DigitalSigner.DeviceInfo newDeviceInfo = new PellaRio.DigitalSigner.DeviceInfo();
                    
                    // Any non-zero result counts as a failure. Resetting currIndex lets a later
                    // selection of this same entry retry the read, and the info tabs stay
                    // disabled.
                    if (digitalSigner.GetDeviceInfo(deviceConfig, ref newDeviceInfo) != 0)
                    {
                        currIndex = -1;
                        EnableDeviceButtons();
                        return;
                    }

                    try
                    {
                        DeviceInfo = newDeviceInfo;
                    }
                    catch
                    {
                        MessageBox.Show("Cannot Retrieve Device Info", "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        // As on a failed read: the info tabs stay disabled.
                        currIndex = -1;
                        EnableDeviceButtons();
                        return;
                    }
                    // A device reporting the serial "PROXY" still has its data shown, but the info
                    // tabs stay disabled.
                    if (DeviceInfo.esmSerialNum != "PROXY")
                    {
                        deviceInfoTabControl.Enabled = true;
                    }
                }
                else
                {
                    currIndex = deviceIndex;
                    deviceInfoTabControl.Enabled = false;
                }

                EnableDeviceButtons();
            }
            catch (Exception exception)
            {
                // Shows any other failure in the handler to the user instead of letting it escape
                // from the event.
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// The delete and key-code buttons follow whether a list entry is selected, and stay off
        /// below SuperAdmin, as DisableControls left them.
        /// </summary>
        private void EnableDeviceButtons()
        {
            if (DeviceList_ListBox.SelectedItems.Count > 0 && accesslevel >= PassReq.AccessLevel.SuperAdmin)
            {
                KeyCodes_Button.Enabled = DeleteDevice_Button.Enabled = true;
            }
            else
            {
                KeyCodes_Button.Enabled = DeleteDevice_Button.Enabled = false;
            }
        }



        /// <summary>
        /// Turns the three password groups on or off together with the main switch. The admin
        /// password check runs only when protection is being turned on.
        /// </summary>
        private void PassProtect_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AdminPass_GroupBox.Enabled = PassProtect_CheckBox.Checked;
            if (PassProtect_CheckBox.Checked)
            {
                ValidateAdminPass();
            }
            ZrepPass_GroupBox.Enabled = PassProtect_CheckBox.Checked;

            ProfilePass_GroupBox.Enabled = PassProtect_CheckBox.Checked;
        }

        /// <summary>
        /// The labels and the new-password box follow the checkbox, and the Z report password check
        /// runs only when the checkbox is being ticked.
        /// </summary>
        private void ReqZPass_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Zpass_Label.Enabled = ZPassReq_CheckBox.Checked;
            ZpassRpt_Label.Enabled = ZPassReq_CheckBox.Checked;
            ZpassNew_TextBox.Enabled = ZPassReq_CheckBox.Checked;

            if (ZPassReq_CheckBox.Checked)
            {
                ValidateZRepPass();
            }
        }

        /// <summary>
        /// Same pattern as for the Z report password: the profile password controls follow the
        /// checkbox, and the check runs only when it is ticked.
        /// </summary>
        private void ReqProfilePass_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ProfilePass_Label.Enabled = ProfilePassReq_CheckBox.Checked;
            ProfilePass_TextBox.Enabled = ProfilePassReq_CheckBox.Checked;
            ProfilePassRpt_Label.Enabled = ProfilePassReq_CheckBox.Checked;

            if (ProfilePassReq_CheckBox.Checked)
            {
                ValidateProfilePass();
            }
        }


        /// <summary>
        /// Copies the control values into the settings object. The passwords are taken from the
        /// repeat boxes, and the retry limits are stored as raw text without any parsing here.
        /// </summary>
        void SaveSettings()
        {
            settings.UsePassProtection = PassProtect_CheckBox.Checked;
            settings.AdminPass = textBoxAdminPassRepeat.Text;
            settings.UseZRepPass = ZPassReq_CheckBox.Checked;
            settings.ZRepPass = ZpassRepeat_TextBox.Text;
            settings.UseProfilePass = ProfilePassReq_CheckBox.Checked;
            settings.ProfilePass = ProfilePassRpt_TextBox.Text;
            settings.CompanyName = CompanyName_TextBox.Text;
            settings.PartnerName = PartnerName_TextBox.Text;
            settings.ContactNumber = PhoneNum_TextBox.Text;
            settings.ContactEmail = Email_TextBox.Text;
            settings.CheckJava = JavaInstallUpdateCheckBox.Checked;

            settings.EZProcUpload = uploadECheckBox.Checked;
            settings.EZProcServer = uploadServerTextBox.Text;
            settings.JavaSettingsPath = JavaPathTextBox.Text;
            settings.UseJavaUploader = UseUploaderCheckBox.Checked;

            settings.MinimizedHide = HideWhenMinimizedCheckBox.Checked;

            settings.MaxRetrySeconds = RetryMaxSecs.Text;
            settings.RetryMilSeconds = RetryMilSecs.Text;

            settings.ShowStartupDialog = StartOptionsCheckBox.Checked;
            settings.ErrorView = ErrorViewCheckBox.Checked;

            // Needs a language to be selected. The Greek-language entry maps to "el" whatever its
            // letter case, and any other entry maps to "en".
            if (langComboBox.SelectedItem.ToString().ToLowerInvariant() == "ελληνικά")
            {
                settings.LangCulture = "el";
            }
            else
            {
                settings.LangCulture = "en";
            }

            settings.DebugMode = Debug_CheckBox.Checked;

            settings.FullYear = fullYearEsdCheckBox.Checked;

            // Stores the same list instance that the form has been editing, including any serials
            // rewritten to "DeviceError".
            settings.SigningDevices = SigningDevices;

        }
    }
}
