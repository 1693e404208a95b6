/*
 * Handles saving, loading and per-device editing for the settings form. LoadSettings copies the
 * shared settings object into the controls and takes its SigningDevices list. Most per-device
 * handlers write a control's value straight into the entry of SigningDevices at the list box's
 * selected index, so that list and the list box must stay in the same order. saveAll checks each
 * device's AFM length and the three password pairs before SaveSettings and RefreshDeviceList run.
 * A scan replaces the device list, keeps license keys by serial number, and makes the next
 * Z-report print save first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using PellaRio;
using System.Diagnostics;

namespace ElriLix
{
    public partial class Config_Form : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; Config_Form_Load places this form 20 pixels
        /// right of it and 77 pixels below it.
        /// </summary>
        [Obfuscation(Feature = "renaming")]
		/// <summary>
		/// MainForm's location for correct positioning.
		/// </summary>
		public Point MainFormLocation { get; set; }

        #region Basic Save/Load Methods

        /// <summary>
        /// Save configured items.
        /// </summary>
        /// <param name="SaySaved"></param>
        private void saveAll(bool SaySaved)
        {
            // A device whose AFM_Number is shorter than 9 or longer than 12 characters stops the
            // save before the passwords are checked. Because of the return, only the first such
            // device is reported.
            if (SigningDevices != null & signingDevices.Count > 0)
            {
                foreach (DigitalSigner.DeviceConfig device in SigningDevices)
                    if (device.AFM_Number.Length < 9 || device.AFM_Number.Length > 12)
                    {
                        MessageBox.Show("AFM Length For Device " + device.deviceSN + " Must Be between 9 and 12 chars", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
            }

            // The short-circuit || stops at the first validator that fails, so only that password
            // pair gets its colours refreshed here.
            if (!ValidateAdminPass() || !ValidateZRepPass() || !ValidateProfilePass())
            {
                MessageBox.Show("Can't save. Check passwords!");
                return;
            }
            try
            {
                // RefreshDeviceList runs only after SaveSettings returns; if saving throws, the
                // list is not refreshed and the exception message is shown instead.
                SaveSettings();
                RefreshDeviceList();
                if (SaySaved)
                    MessageBox.Show("Successfully Saved", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ExSave)
            {
                MessageBox.Show(ExSave.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            // The save button saves without a success message. SaveClicked is set even when
            // saveAll returned early on a validation failure.
            saveAll(false);
            SaveClicked = true;
        }//Save_Button_Click

        /// <summary>
        /// Load settings from xml settings file.
        /// </summary>
        private void LoadSettings()
        {
            // Per-device handlers below index into this list with the list box's selected index.
            SigningDevices = settings.SigningDevices;

            PassProtect_CheckBox.Checked = settings.UsePassProtection;
            // The new and repeat boxes both get the stored password, so a loaded password shows as
            // matching until the user edits one of them.
            textBoxAdminPassRepeat.Text = textBoxAdminPassNew.Text = settings.AdminPass;

            ZPassReq_CheckBox.Checked = settings.UseZRepPass;
            ZpassRepeat_TextBox.Text = ZpassNew_TextBox.Text = settings.ZRepPass;

            ProfilePassReq_CheckBox.Checked = settings.UseProfilePass;
            ProfilePassRpt_TextBox.Text = ProfilePass_TextBox.Text = settings.ProfilePass;
            CompanyName_TextBox.Text = settings.CompanyName;
            PartnerName_TextBox.Text = settings.PartnerName;
            PhoneNum_TextBox.Text = settings.ContactNumber;
            Email_TextBox.Text = settings.ContactEmail;
            JavaInstallUpdateCheckBox.Checked = settings.CheckJava;
            UseUploaderCheckBox.Checked = settings.UseJavaUploader;
            uploadECheckBox.Checked = settings.EZProcUpload;
            uploadServerTextBox.Text = settings.EZProcServer;

            JavaPathTextBox.Text = settings.JavaSettingsPath;

            HideWhenMinimizedCheckBox.Checked = settings.MinimizedHide;

            // The retry values are kept as strings, and the TextChanged handlers below restore
            // these stored strings when a box does not parse as an int.
            RetryMilSecs.Text = settings.RetryMilSeconds;
            RetryMaxSecs.Text = settings.MaxRetrySeconds;

            StartOptionsCheckBox.Checked = settings.ShowStartupDialog;

            ErrorViewCheckBox.Checked = settings.ErrorView;

            string culture = settings.LangCulture;

            // Only "el" and "el-GR" select Greek; any other culture, including an empty or null
            // one, falls back to English.
            if (culture == "el" || culture == "el-GR")
                langComboBox.SelectedItem = "Ελληνικά";
            else
                langComboBox.SelectedItem = "English";

            Debug_CheckBox.Checked = settings.DebugMode;
            fullYearEsdCheckBox.Checked = settings.FullYear;

        }//LoadSettings
        #endregion

        #region Device Management Methods
        /// <summary>
        /// Re-scans the system for devices.
        /// </summary>
        private void Scan_Button_Click(object sender, EventArgs e)
        {
            // The scan and the refresh have separate try blocks, so a failed scan still refreshes
            // the list. scanClicked is set whether or not either step threw.
            try
            {
                // Scan the devices and merge them into the configured list.
                AddDevicesToList(digitalSigner.ScanDevices(), SigningDevices);
            }
            catch (Exception ExAdd)
            {
                MessageBox.Show(ExAdd.Message, "AddDevicesToList", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                RefreshDeviceList();
            }
            catch (Exception ExRef)
            {
                MessageBox.Show(ExRef.Message, "RefreshDeviceList()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Tells ZRep_Button_Click to save before printing, since a scan replaces the device
            // list without saving it.
            scanClicked = true;
        }//Scan_Button_Click

        /// <summary>
        /// Fills the given list with new devices from the system.
        /// </summary>
        /// <param name="devicesToAdd">What to add to the list.</param>
        /// <param name="deviceList">The list.</param>
        private void AddDevicesToList(List<DigitalSigner.DeviceConfig> devicesToAdd, List<DigitalSigner.DeviceConfig> deviceList)
        {
            // For each device to be added, check if it is on the list. If it is, keep the license key that was in the list.
            // Otherwise, it will be empty.
            foreach (DigitalSigner.DeviceConfig deviceToAdd in devicesToAdd)
                foreach (DigitalSigner.DeviceConfig deviceExisting in deviceList)
                    if (deviceToAdd.deviceSN == deviceExisting.deviceSN)
                    {
                        // Only the license key is carried over from the old entry; the old entry's
                        // other fields are not copied. The break stops at the first matching
                        // serial number.
                        deviceToAdd.deviceLicenseKey = deviceExisting.deviceLicenseKey;
                        break;
                    }
            // Clear the list and then add the new devices.
            deviceList.Clear();
            // The list is cleared in place, so devices the scan did not return are dropped. For
            // example, an old list A,B and a scan returning B,C gives B with its old license key,
            // then C with whatever key the scan supplied.
            deviceList.AddRange(devicesToAdd);
        }

        /// <summary>
        /// This method determines the visibility of the Device Management tab controller accordingly to the device's connection status.
        /// </summary>
        private void Device_TabControl_EnabledChanged(object sender, EventArgs e)
        {
            // The picture box and the device tabs are shown only while the tab control is enabled;
            // the info panel takes their place when it is disabled.
            pictureBox_ESM.Visible = deviceInfoTabControl.Enabled;
            deviceInfoTabControl.Visible = deviceInfoTabControl.Enabled;
            deviceInfoPanel.Visible = !deviceInfoTabControl.Enabled;
        }
        #endregion

        #region ESM Specific Methods

        /// <summary>
        /// This method prints the Z-Report.
        /// </summary>   
        private void ZRep_Button_Click(object sender, EventArgs e)
        {
            // PassReq is disposed right after the check; if Z-report access is denied, the handler
            // ends before anything else runs.
            using (var zaccess = new PassReq())
                if (zaccess.DenyAccess(PassReq.AccessLevel.ZReport))
                    return;

            var selectedIndex = DeviceList_ListBox.SelectedIndex;
            if (selectedIndex > -1)
            {
                // After a scan the list is saved first, so the printed device's configuration is
                // stored. The flag is cleared even if saveAll stopped on a validation error.
                if (scanClicked)
                {
                    saveAll(false);
                    scanClicked = false;
                }
                // selectedIndex is used directly as the index into SigningDevices, which relies on
                // the list box showing the devices in the same order.
                digitalSigner.PrintZReport(SigningDevices[selectedIndex]);
            }
        }
        #endregion

        #region Folder Select Methods

        /// <summary>
        /// This method allows the user to configure the working directory.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectWorkingPath_Click(object sender, EventArgs e)
        {
            // The dialog opens on the device's EsdOutPath, or on a fixed default folder when that
            // path is null or empty. A cancelled dialog changes nothing.
            using (var dialog = new FolderBrowserDialog())
            {
                // With no device selected, the handler returns before the dialog is shown; the
                // using block still disposes it.
                int selectedIndex = DeviceList_ListBox.SelectedIndex;
                DigitalSigner.DeviceConfig selected;
                if (selectedIndex > -1)
                    selected = SigningDevices[selectedIndex];
                else
                    return;
                string selectedPath = @"C:\Cybetix\ESD_OUT";
                if (!string.IsNullOrEmpty(selected.EsdOutPath)) selectedPath = selected.EsdOutPath;
                dialog.SelectedPath = selectedPath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textWorkingPath.Text = dialog.SelectedPath;
                    selected.EsdOutPath = dialog.SelectedPath;
                }
            }
        }//SelectWorkingPath_Click

        /// <summary>
        /// This method allows the user to configure the backup directory.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBackupPath_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                int selectedIndex = DeviceList_ListBox.SelectedIndex;
                DigitalSigner.DeviceConfig selected;
                if (selectedIndex > -1)
                    selected = SigningDevices[selectedIndex];
                else
                    return;
                // Same flow as SelectWorkingPath_Click, but it uses EsdBkpPath and its own default
                // folder.
                string selectedPath = @"C:\Cybetix\ESD_BACKUP";
                if (!string.IsNullOrEmpty(selected.EsdBkpPath)) selectedPath = selected.EsdBkpPath;
                dialog.SelectedPath = selectedPath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting textBackupPath.Text raises textBackupPath_TextChanged, which already
                    // stores this path in the selected device; the next line stores the same value
                    // again.
                    textBackupPath.Text = dialog.SelectedPath;
                    selected.EsdBkpPath = dialog.SelectedPath;
                }
            }
        }//SelectBackupPath_Click

        private void adminWorkPathButton_Click(object sender, EventArgs e)
        {
            // Opens Explorer with the text box's current contents as its argument; the code does
            // not check that the folder exists.
            Process.Start("explorer", textWorkingPath.Text);
        }

        private void adminBackupPathButton_Click(object sender, EventArgs e)
        {
            Process.Start("explorer", textBackupPath.Text);
        }
        #endregion

        #region ToolStrip Methods

        private void AddDevice_Button_MouseHover(object sender, EventArgs e)
        {
        }//AddDevice_Button_MouseHover

        private void DeleteDevice_Button_MouseHover(object sender, EventArgs e)
        {
        }//DeleteDevice_Button_MouseHover

        private void Scan_Button_MouseHover(object sender, EventArgs e)
        {
        }//Scan_Button_MouseHover

        #endregion

        private void Config_Form_Load(object sender, EventArgs e)
        {
			// The offset puts this form just inside the main form. For example, a main form at
			// (100, 50) opens this form at (120, 127).
			Point location = new Point();
			location.X = MainFormLocation.X + 20;
			location.Y = MainFormLocation.Y + 77;
			this.Location = location;
		}

		#region settings controls functions

		/// <summary>
		/// This method validates administrator's passwords.
		/// </summary>
		private bool ValidateAdminPass()
		{
            // When password protection is off, all three validators return true without touching
            // any colours.
            if (!PassProtect_CheckBox.Checked) return true;

			// An empty password colours the box pink and disables the repeat box. The repeat box's
			// EnabledChanged handler then resets its colour to the form's back colour.
			if (String.IsNullOrEmpty(textBoxAdminPassNew.Text))
			{
				textBoxAdminPassNew.BackColor = Color.LightPink;
				textBoxAdminPassRepeat.Enabled = false;
				return false;
			}
			else
			{
				textBoxAdminPassNew.BackColor = Color.LightGreen;
				textBoxAdminPassRepeat.Enabled = true;
				// Only a non-empty password is compared with its repeat: a mismatch colours the
				// repeat box pink and a match colours it green.
				if (textBoxAdminPassNew.Text != textBoxAdminPassRepeat.Text)
				{
					textBoxAdminPassRepeat.BackColor = Color.LightPink;
					return false;
				}
				else
				{
					textBoxAdminPassRepeat.BackColor = Color.LightGreen;
					return true;
				}
			}
		}

		/// <summary>
		/// This method validates the Z-Report passwords.
		/// </summary>
		private bool ValidateZRepPass()
		{
            // The Z-report password is checked only when both password protection and its own
            // checkbox are on; otherwise it passes.
            if (!PassProtect_CheckBox.Checked) return true;

            if (!ZPassReq_CheckBox.Checked) return true;

            if (string.IsNullOrEmpty(ZpassNew_TextBox.Text))
			{
				ZpassNew_TextBox.BackColor = Color.LightPink;
				ZpassRepeat_TextBox.Enabled = false;
				return false;
			}
			else
			{
				ZpassNew_TextBox.BackColor = Color.LightGreen;
				ZpassRepeat_TextBox.Enabled = true;
				if (ZpassNew_TextBox.Text != ZpassRepeat_TextBox.Text)
				{
					ZpassRepeat_TextBox.BackColor = Color.LightPink;
					return false;
				}
				else
				{
					ZpassRepeat_TextBox.BackColor = Color.LightGreen;
					return true;
				}
			}
		}

		/// <summary>
		/// This method validates the profile passwords.
		/// </summary>
		private bool ValidateProfilePass()
		{
            if (!PassProtect_CheckBox.Checked) return true;

            // Like the Z-report pair, the profile pair is checked only when both checkboxes are
            // on, and it follows the same empty, mismatch and match colouring.
            if (!ProfilePassReq_CheckBox.Checked) return true;

			if (String.IsNullOrEmpty(ProfilePass_TextBox.Text))
			{
				ProfilePass_TextBox.BackColor = Color.LightPink;
				ProfilePassRpt_TextBox.Enabled = false;
				return false;
			}
			else
			{
				ProfilePass_TextBox.BackColor = Color.LightGreen;
				ProfilePassRpt_TextBox.Enabled = true;
				if (ProfilePass_TextBox.Text != ProfilePassRpt_TextBox.Text)
				{
					ProfilePassRpt_TextBox.BackColor = Color.LightPink;
					return false;
				}
				else
				{
					ProfilePassRpt_TextBox.BackColor = Color.LightGreen;
					return true;
				}
			}
		}

		/// <summary>
		/// Each keystroke in either box re-runs the validator, so the colours follow the text as it
		/// is typed.
		/// </summary>
		private void textBoxAdminPassNew_TextChanged(object sender, EventArgs e)
		{
			ValidateAdminPass();
		}

		private void textBoxAdminPassRepeat_TextChanged(object sender, EventArgs e)
		{
			ValidateAdminPass();
		}

		/// <summary>
		/// Disabling a repeat box clears its pink or green to the form colour. Enabling it leaves
		/// the colour for the validator to set.
		/// </summary>
		private void textBoxAdminPassRepeat_EnabledChanged(object sender, EventArgs e)
		{
			if (!textBoxAdminPassRepeat.Enabled)
				textBoxAdminPassRepeat.BackColor = this.BackColor;
		}

		private void ZpassRepeat_TextBox_EnabledChanged(object sender, EventArgs e)
		{
			if (!ZpassRepeat_TextBox.Enabled)
				ZpassRepeat_TextBox.BackColor = this.BackColor;
		}

		private void ProfilePassRpt_TextBox_EnabledChanged(object sender, EventArgs e)
		{
			if (!ProfilePassRpt_TextBox.Enabled)
				ProfilePassRpt_TextBox.BackColor = this.BackColor;
		}
		
		private void ZpassNew_TextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateZRepPass();
		}

		private void ZpassRepeat_TextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateZRepPass();
		}

		private void ProfilePass_TextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateProfilePass();
		}

		private void ProfilePassRpt_TextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateProfilePass();
		}
		#endregion

		/// <summary>
		/// Unlike the repeat boxes, the new-password boxes reset their colour whenever their
		/// enabled state changes, in either direction.
		/// </summary>
		private void textBoxAdminPassNew_EnabledChanged(object sender, EventArgs e)
		{
			textBoxAdminPassNew.BackColor = BackColor;
		}

		private void ZpassNew_TextBox_EnabledChanged(object sender, EventArgs e)
		{
			ZpassNew_TextBox.BackColor = BackColor;
		}

		private void ProfilePass_TextBox_EnabledChanged(object sender, EventArgs e)
		{
			ProfilePass_TextBox.BackColor = BackColor;
		}

		private void zReloadButton_Click(object sender, EventArgs e)
		{
			// Reloads Z reports only when a device is selected.
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				digitalSigner.ReloadZReports(SigningDevices[selected]);
		}

		/// <summary>
		/// Each edit is written straight into the selected device's ExtraZDirPath. With nothing
		/// selected, the text stays only in the box.
		/// </summary>
		private void zExtraDirPathTextBox_TextChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].ExtraZDirPath = zExtraDirPathTextBox.Text;
		}

		private void zExtraDirSelectButton_Click(object sender, EventArgs e)
		{
			if (DeviceList_ListBox.SelectedIndex == -1) return;
			using (var dialog = new FolderBrowserDialog())
			{
				DigitalSigner.DeviceConfig selected = SigningDevices[DeviceList_ListBox.SelectedIndex];
				// The dialog starts in the device's output folder joined with its serial number.
				// Picking a folder sets the text box, whose TextChanged handler stores it in the
				// device.
				dialog.SelectedPath = Path.Combine(selected.EsdOutPath, selected.deviceSN);
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					zExtraDirPathTextBox.Text = dialog.SelectedPath;
				}
			}
		}

		/// <summary>
		/// esd report button
		/// </summary>
		private void esdSummaryButton_Click(object sender, EventArgs e)
		{
			int selectedIndex = DeviceList_ListBox.SelectedIndex;
			if (selectedIndex == -1) return;
			// The summary file sits under the output folder's serial-number subfolder; for
			// example, EsdOutPath D:\out and serial ABC give D:\out\ABC\edata.txt.
			string path = Path.Combine(SigningDevices[selectedIndex].EsdOutPath, SigningDevices[selectedIndex].deviceSN);
			path = Path.Combine(path, @"edata.txt");
			using var process = new Process();
			process.StartInfo.FileName = "java.exe";
			// The jar path and the data file path are each quoted, so paths containing spaces stay
			// single arguments.
			process.StartInfo.Arguments = string.Format("-jar \"{0}\" \"{1}\"", Application.StartupPath + @"\syngrid.jar", path);
			process.Start();
			// WaitForExit blocks the UI thread until the Java process ends; the using declaration
			// disposes the Process when the method returns.
			process.WaitForExit();
		}

		private void ZExtraFolderAdminButton_Click(object sender, EventArgs e)
		{
			Process.Start("explorer", zExtraDirPathTextBox.Text);
		}

		private void JavaInstallUpdateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
		}

		#region Backup filewise

		/// <summary>
		/// Copies the files of sourceDirName into destDirName, creating it if needed. When
		/// copySubDirs is true it recurses, passing the flag down so every level is copied.
		/// BackupButton_Click shows any exception from here in its error box.
		/// </summary>
		private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
		{
			// Get the subdirectories for the specified directory.
			DirectoryInfo dir = new DirectoryInfo(sourceDirName);
			DirectoryInfo[] dirs = dir.GetDirectories();

			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException(
					"Source directory does not exist or could not be found: "
					+ sourceDirName);
			}

			// If the destination directory doesn't exist, create it.
			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			// Get the files in the directory and copy them to the new location.
			FileInfo[] files = dir.GetFiles();
			foreach (FileInfo file in files)
			{
				string temppath = Path.Combine(destDirName, file.Name);
				// A file already at the destination is overwritten, as the three files above are,
				// so a backup can be repeated into the same folder.
				file.CopyTo(temppath, true);
			}

			// If copying subdirectories, copy them and their contents to new location.
			if (copySubDirs)
			{
				foreach (DirectoryInfo subdir in dirs)
				{
					string temppath = Path.Combine(destDirName, subdir.Name);
					// Each subfolder goes to a folder of the same name under the destination; for
					// example, DocConfigs\A is copied to the chosen folder's DocConfigs\A.
					DirectoryCopy(subdir.FullName, temppath, copySubDirs);
				}
			}
		}
		private void BackupButton_Click(object sender, EventArgs e)
		{
			using var fbDialog = new FolderBrowserDialog();
			// The dialog opens on the running assembly's folder, while the files are read from the
			// AppDomain BaseDirectory.
			fbDialog.SelectedPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			if (fbDialog.ShowDialog() == DialogResult.OK)
			{
				var files = new List<string>();
				// The file names are appended directly to BaseDirectory, which relies on it ending
				// in a path separator.
				var sourcePath = AppDomain.CurrentDomain.BaseDirectory;
				files.Add(sourcePath + "ezprocsyn.xml");
				files.Add(sourcePath + "DataFile.dat");
				files.Add(sourcePath + "settings.xml");
				// A missing source file is skipped; a copy error is shown and ends the backup.
				foreach (var sourceFile in files)
				{
					try
					{
						if (File.Exists(sourceFile))
							File.Copy(sourceFile,
                                  Path.Combine(fbDialog.SelectedPath, Path.GetFileName(sourceFile)), true);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Backup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				// DocConfigs is copied only after the file loop finishes without an error, and the
				// success message appears only if that copy also completes.
				try
				{
					DirectoryCopy(sourcePath + @"DocConfigs", Path.Combine(fbDialog.SelectedPath, @"DocConfigs"), true);
					MessageBox.Show("Operation Completed Successfully", "Backup", MessageBoxButtons.OK,
								MessageBoxIcon.Information);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "DocConfigs Backup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		#endregion

		#region FTPC Link

		private void LinkConnectButton_Click(object sender, EventArgs e)
		{
			// Nothing runs unless the user answers Yes; a missing .reg file is skipped without any
			// message.
			var uResult = MessageBox.Show("This Will Link The NetUse Users" + "\n" + "Are You Sure?", "Warning",
									  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (uResult != DialogResult.Yes) return;
			if (File.Exists(@"Resources\LinkedConnectionsOn.reg"))
			{
				// The relative path is resolved against the process's current directory, not
				// necessarily the application folder.
				Process.Start(@"Resources\LinkedConnectionsOn.reg");
			}
		}

		private void LinkConnectOffButton_Click(object sender, EventArgs e)
		{
			// Same confirmation and file check as LinkConnectButton_Click, but for the file that
			// turns linking off.
			var uResult = MessageBox.Show("This Will Unlink The NetUse Users" + "\n" + "Are You Sure?", "Warning",
									  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (uResult != DialogResult.Yes) return;
			if (File.Exists(@"Resources\LinkedConnectionsOff.reg"))
			{
				Process.Start(@"Resources\LinkedConnectionsOff.reg");
			}
		}
		#endregion

		private void UpdateButton_Click(object sender, EventArgs e)
		{
			Specer.Update();
		}

		#region insert backup path

		private void bakSaveCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// One checkbox enables or disables all the backup-path controls together. Unchecking
			// it also clears the path text, which through textBackupPath_TextChanged clears the
			// selected device's EsdBkpPath.
			adminBackupPathButton.Enabled = SelectBackupPath.Enabled = textBackupPath.Enabled = DateFolderBackup.Enabled =
				bakSaveCheckBox.Checked;
			if (!bakSaveCheckBox.Checked)
				textBackupPath.ResetText();
		}
		#endregion

		#region qr dt codes
		#region backup path

		private void textBackupPath_TextChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].EsdBkpPath = textBackupPath.Text;
		}

		/// <summary>
		/// The date-folder checkboxes store their state in the selected device; with no selection,
		/// the change stays only in the control.
		/// </summary>
		private void DateFolderBackup_CheckedChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].BkpDate = DateFolderBackup.Checked;
		}

		private void DateFolderWork_CheckedChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].WrkDate = DateFolderWork.Checked;
		}
		#endregion
		#endregion

		private void RetryMilSecs_TextChanged(object sender, EventArgs e)
		{
			int num;

			// Text that is not an int, including an empty box, is replaced by the stored setting.
			// For example, typing "a" after "500" restores the saved value, not "500".
			if (!int.TryParse(RetryMilSecs.Text, out num))
				RetryMilSecs.Text = settings.RetryMilSeconds;
		}

		private void RetryMaxSecs_TextChanged(object sender, EventArgs e)
		{
			int num;

			if (!int.TryParse(RetryMaxSecs.Text, out num))
				RetryMaxSecs.Text = settings.MaxRetrySeconds;
		}

		private void DevAFMtextBox_TextChanged(object sender, EventArgs e)
		{
			// The AFM text is written to the device on every keystroke; its 9-to-12 length rule is
			// enforced only when saving.
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].AFM_Number = DevAFMtextBox.Text;
		}

		private void ZRestoredZsTextBox_TextChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
			{
				int value;
				// Non-numeric input reverts the box to the device's current ZRestoredZs, while a
				// valid int is stored. Clearing the box counts as invalid, so the box refills with
				// the old value.
				if (!int.TryParse(ZRestoredZsTextBox.Text, out value))
				{
					ZRestoredZsTextBox.Text = SigningDevices[selected].ZRestoredZs.ToString();
					return;
				}
				else SigningDevices[selected].ZRestoredZs = value;
			}
		}

		private void KeyCodes_Button_Click(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected < 0) return;

			// tSigner is the object held in SigningDevices, so the keys assigned after the loop
			// change that entry directly.
			var tSigner = SigningDevices[selected];
			using (var vform = new ValidationForm())
			{
				bool valid; string clientID;
				// The dialog is shown again until CheckIfSerialIsValid returns true, and each
				// retry shows the device's stored codes rather than what was typed. The ethernet
				// key is shown as the registration code when it is set. Cancelling at any point
				// leaves the device unchanged.
				do
				{
					vform.SerialNo = tSigner.deviceSN;
					if (string.IsNullOrEmpty(tSigner.deviceEthernetLicenseKey)) vform.RegistrationCode = tSigner.deviceLicenseKey;
					else vform.RegistrationCode = tSigner.deviceEthernetLicenseKey;
					vform.EncryptionCode = tSigner.deviceEncryptionKey;
					if (vform.ShowDialog(this) != DialogResult.OK) return;
					// valid and clientID are reset before each check; their values after the call
					// are not used here.
					valid = false;
					clientID = string.Empty;
				}
				while (!DigitalSigner.CheckIfSerialIsValid(tSigner.deviceSN, vform.RegistrationCode, ref valid, ref clientID, tSigner.iConnectionType, vform.EthernetRegistrationCode));

				// The three keys are written only after a successful check.
				tSigner.deviceLicenseKey = vform.RegistrationCode;
				tSigner.deviceEncryptionKey = vform.EncryptionCode;
				tSigner.deviceEthernetLicenseKey = vform.EthernetRegistrationCode;
			}
		}

		private void HashProduceCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			if (selected > -1)
				SigningDevices[selected].HashProduce = HashProduceCheckBox.Checked;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			int selected = DeviceList_ListBox.SelectedIndex;
			// The time sync needs a selected device and a Yes answer. No is the default button, so
			// pressing Enter declines.
			if( selected > -1
				&& MessageBox.Show("Do you really want to sync time?", "eSignex", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				digitalSigner.SetEsmTime(SigningDevices[selected]);
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true; the base Form then releases its
			// own resources either way.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
