namespace ElriLix
{
    partial class Config_Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_ESM = new System.Windows.Forms.TabControl();
            this.Save_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.tabPage_ESM_Connection = new System.Windows.Forms.TabPage();
            this.Passwords_TabPage = new System.Windows.Forms.TabPage();
            this.PartnerInfo_TabPage = new System.Windows.Forms.TabPage();
            this.System_TabPage = new System.Windows.Forms.TabPage();
            this.deviceListGroupBox = new System.Windows.Forms.GroupBox();
            this.DeviceList_ListBox = new System.Windows.Forms.ListBox();
            this.Scan_Button = new System.Windows.Forms.Button();
            this.AddDevice_Button = new System.Windows.Forms.Button();
            this.DeleteDevice_Button = new System.Windows.Forms.Button();
            this.KeyCodes_Button = new System.Windows.Forms.Button();
            this.labelESDMTabs = new System.Windows.Forms.Label();
            this.pictureBox_ESM = new System.Windows.Forms.PictureBox();
            this.deviceInfoTabControl = new System.Windows.Forms.TabControl();
            this.deviceInfoPanel = new System.Windows.Forms.Panel();
            this.deviceInfoLabel = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.esmAdvancedTabPage = new System.Windows.Forms.TabPage();
            this.groupBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.textBoxManufacturer = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.labelSerialNum = new System.Windows.Forms.Label();
            this.textBoxSerNum = new System.Windows.Forms.TextBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.groupBoxCurrStatus = new System.Windows.Forms.GroupBox();
            this.labelDailySings = new System.Windows.Forms.Label();
            this.textBoxDailySigns = new System.Windows.Forms.TextBox();
            this.labelOf_1 = new System.Windows.Forms.Label();
            this.textBoxDailySignsAll = new System.Windows.Forms.TextBox();
            this.labelZclosures = new System.Windows.Forms.Label();
            this.textBoxZclosures = new System.Windows.Forms.TextBox();
            this.labelOf_2 = new System.Windows.Forms.Label();
            this.textBoxZclosuresAll = new System.Windows.Forms.TextBox();
            this.labelTitleRecs = new System.Windows.Forms.Label();
            this.textBoxTitleRecs = new System.Windows.Forms.TextBox();
            this.labelOf_3 = new System.Windows.Forms.Label();
            this.textBoxTitleRecsAll = new System.Windows.Forms.TextBox();
            this.labelTotalSigns = new System.Windows.Forms.Label();
            this.textBoxTotalSigns = new System.Windows.Forms.TextBox();
            this.labelDayTime = new System.Windows.Forms.Label();
            this.textBoxDayTime = new System.Windows.Forms.TextBox();
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.labelActiveTitle = new System.Windows.Forms.Label();
            this.labelPrntType = new System.Windows.Forms.Label();
            this.labelHeader_1 = new System.Windows.Forms.Label();
            this.textBoxHeader_1 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_1 = new System.Windows.Forms.ComboBox();
            this.labelHeader_2 = new System.Windows.Forms.Label();
            this.textBoxHeader_2 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_2 = new System.Windows.Forms.ComboBox();
            this.labelHeader_3 = new System.Windows.Forms.Label();
            this.textBoxHeader_3 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_3 = new System.Windows.Forms.ComboBox();
            this.labelHeader_4 = new System.Windows.Forms.Label();
            this.textBoxHeader_4 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_4 = new System.Windows.Forms.ComboBox();
            this.labelHeader_5 = new System.Windows.Forms.Label();
            this.textBoxHeader_5 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_5 = new System.Windows.Forms.ComboBox();
            this.labelHeader_6 = new System.Windows.Forms.Label();
            this.textBoxHeader_6 = new System.Windows.Forms.TextBox();
            this.comboBoxHeader_6 = new System.Windows.Forms.ComboBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonSetTitle = new System.Windows.Forms.Button();
            this.groupBoxESDSettings = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DevAFMtextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textWorkingPath = new System.Windows.Forms.TextBox();
            this.SelectWorkingPath = new System.Windows.Forms.Button();
            this.adminWorkPathButton = new System.Windows.Forms.Button();
            this.DateFolderWork = new System.Windows.Forms.CheckBox();
            this.bakSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.textBackupPath = new System.Windows.Forms.TextBox();
            this.SelectBackupPath = new System.Windows.Forms.Button();
            this.adminBackupPathButton = new System.Windows.Forms.Button();
            this.DateFolderBackup = new System.Windows.Forms.CheckBox();
            this.HashProduceCheckBox = new System.Windows.Forms.CheckBox();
            this.ZRep_Button = new System.Windows.Forms.Button();
            this.esdSummaryButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.zExtraDirPathTextBox = new System.Windows.Forms.TextBox();
            this.zExtraDirSelectButton = new System.Windows.Forms.Button();
            this.ZExtraFolderAdminButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.ZRestoredZsTextBox = new System.Windows.Forms.TextBox();
            this.zReloadButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PassProtect_CheckBox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AdminPass_GroupBox = new System.Windows.Forms.GroupBox();
            this.AdminPass_Label = new System.Windows.Forms.Label();
            this.textBoxAdminPassNew = new System.Windows.Forms.TextBox();
            this.AdminPassRpt_Label = new System.Windows.Forms.Label();
            this.textBoxAdminPassRepeat = new System.Windows.Forms.TextBox();
            this.ZrepPass_GroupBox = new System.Windows.Forms.GroupBox();
            this.ZPassReq_CheckBox = new System.Windows.Forms.CheckBox();
            this.Zpass_Label = new System.Windows.Forms.Label();
            this.ZpassNew_TextBox = new System.Windows.Forms.TextBox();
            this.ZpassRpt_Label = new System.Windows.Forms.Label();
            this.ZpassRepeat_TextBox = new System.Windows.Forms.TextBox();
            this.ProfilePass_GroupBox = new System.Windows.Forms.GroupBox();
            this.ProfilePassReq_CheckBox = new System.Windows.Forms.CheckBox();
            this.ProfilePass_Label = new System.Windows.Forms.Label();
            this.ProfilePass_TextBox = new System.Windows.Forms.TextBox();
            this.ProfilePassRpt_Label = new System.Windows.Forms.Label();
            this.ProfilePassRpt_TextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CompanyName_TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PartnerName_TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PhoneNum_TextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Email_TextBox = new System.Windows.Forms.TextBox();
            this.langLabel = new System.Windows.Forms.Label();
            this.langComboBox = new System.Windows.Forms.ComboBox();
            this.langTipLabel = new System.Windows.Forms.Label();
            this.JavaInstallUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.JavaPathTextBox = new System.Windows.Forms.TextBox();
            this.UseUploaderCheckBox = new System.Windows.Forms.CheckBox();
            this.uploadECheckBox = new System.Windows.Forms.CheckBox();
            this.uploadServerLabel = new System.Windows.Forms.Label();
            this.uploadServerTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.RetryBusyLabel = new System.Windows.Forms.Label();
            this.RetryMilSecs = new System.Windows.Forms.TextBox();
            this.RetryMaxLabel = new System.Windows.Forms.Label();
            this.RetryMaxSecs = new System.Windows.Forms.TextBox();
            this.HideWhenMinimizedCheckBox = new System.Windows.Forms.CheckBox();
            this.StartOptionsCheckBox = new System.Windows.Forms.CheckBox();
            this.ErrorViewCheckBox = new System.Windows.Forms.CheckBox();
            this.Debug_CheckBox = new System.Windows.Forms.CheckBox();
            this.fullYearEsdCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BackupButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.LinkConnectButton = new System.Windows.Forms.Button();
            this.LinkConnectOffButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.buttonsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl_ESM.SuspendLayout();
            this.tabPage_ESM_Connection.SuspendLayout();
            this.Passwords_TabPage.SuspendLayout();
            this.PartnerInfo_TabPage.SuspendLayout();
            this.System_TabPage.SuspendLayout();
            this.deviceListGroupBox.SuspendLayout();
            this.deviceInfoTabControl.SuspendLayout();
            this.deviceInfoPanel.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.esmAdvancedTabPage.SuspendLayout();
            this.groupBoxDeviceInfo.SuspendLayout();
            this.groupBoxCurrStatus.SuspendLayout();
            this.groupBoxHeader.SuspendLayout();
            this.groupBoxESDSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.AdminPass_GroupBox.SuspendLayout();
            this.ZrepPass_GroupBox.SuspendLayout();
            this.ProfilePass_GroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ESM)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_ESM
            // 
            this.tabControl_ESM.Controls.Add(this.tabPage_ESM_Connection);
            this.tabControl_ESM.Controls.Add(this.Passwords_TabPage);
            this.tabControl_ESM.Controls.Add(this.PartnerInfo_TabPage);
            this.tabControl_ESM.Controls.Add(this.System_TabPage);
            this.tabControl_ESM.Location = new System.Drawing.Point(12, 12);
            this.tabControl_ESM.Name = "tabControl_ESM";
            this.tabControl_ESM.Size = new System.Drawing.Size(776, 540);
            this.tabControl_ESM.TabIndex = 0;
            this.tabControl_ESM.SelectedIndex = 0;
            // 
            // Save_Button
            // 
            this.Save_Button.Location = new System.Drawing.Point(632, 562);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(75, 25);
            this.Save_Button.TabIndex = 1;
            this.Save_Button.Text = "Save";
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(713, 562);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // tabPage_ESM_Connection
            // 
            this.tabPage_ESM_Connection.Controls.Add(this.deviceListGroupBox);
            this.tabPage_ESM_Connection.Controls.Add(this.labelESDMTabs);
            this.tabPage_ESM_Connection.Controls.Add(this.pictureBox_ESM);
            this.tabPage_ESM_Connection.Controls.Add(this.deviceInfoTabControl);
            this.tabPage_ESM_Connection.Controls.Add(this.deviceInfoPanel);
            this.tabPage_ESM_Connection.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ESM_Connection.Name = "tabPage_ESM_Connection";
            this.tabPage_ESM_Connection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ESM_Connection.Size = new System.Drawing.Size(768, 514);
            this.tabPage_ESM_Connection.TabIndex = 0;
            this.tabPage_ESM_Connection.Text = "Signing Devices";
            this.tabPage_ESM_Connection.UseVisualStyleBackColor = true;
            // 
            // Passwords_TabPage
            // 
            this.Passwords_TabPage.Controls.Add(this.panel1);
            this.Passwords_TabPage.Controls.Add(this.panel2);
            this.Passwords_TabPage.Location = new System.Drawing.Point(4, 22);
            this.Passwords_TabPage.Name = "Passwords_TabPage";
            this.Passwords_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Passwords_TabPage.Size = new System.Drawing.Size(768, 514);
            this.Passwords_TabPage.TabIndex = 1;
            this.Passwords_TabPage.Text = "Passwords";
            this.Passwords_TabPage.UseVisualStyleBackColor = true;
            // 
            // PartnerInfo_TabPage
            // 
            this.PartnerInfo_TabPage.Controls.Add(this.groupBox2);
            this.PartnerInfo_TabPage.Location = new System.Drawing.Point(4, 22);
            this.PartnerInfo_TabPage.Name = "PartnerInfo_TabPage";
            this.PartnerInfo_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PartnerInfo_TabPage.Size = new System.Drawing.Size(768, 514);
            this.PartnerInfo_TabPage.TabIndex = 2;
            this.PartnerInfo_TabPage.Text = "Partner Info";
            this.PartnerInfo_TabPage.UseVisualStyleBackColor = true;
            // 
            // System_TabPage
            // 
            this.System_TabPage.Controls.Add(this.langLabel);
            this.System_TabPage.Controls.Add(this.langComboBox);
            this.System_TabPage.Controls.Add(this.langTipLabel);
            this.System_TabPage.Controls.Add(this.JavaInstallUpdateCheckBox);
            this.System_TabPage.Controls.Add(this.label9);
            this.System_TabPage.Controls.Add(this.JavaPathTextBox);
            this.System_TabPage.Controls.Add(this.UseUploaderCheckBox);
            this.System_TabPage.Controls.Add(this.uploadECheckBox);
            this.System_TabPage.Controls.Add(this.uploadServerLabel);
            this.System_TabPage.Controls.Add(this.uploadServerTextBox);
            this.System_TabPage.Controls.Add(this.label8);
            this.System_TabPage.Controls.Add(this.RetryBusyLabel);
            this.System_TabPage.Controls.Add(this.RetryMilSecs);
            this.System_TabPage.Controls.Add(this.RetryMaxLabel);
            this.System_TabPage.Controls.Add(this.RetryMaxSecs);
            this.System_TabPage.Controls.Add(this.HideWhenMinimizedCheckBox);
            this.System_TabPage.Controls.Add(this.StartOptionsCheckBox);
            this.System_TabPage.Controls.Add(this.ErrorViewCheckBox);
            this.System_TabPage.Controls.Add(this.Debug_CheckBox);
            this.System_TabPage.Controls.Add(this.fullYearEsdCheckBox);
            this.System_TabPage.Controls.Add(this.label4);
            this.System_TabPage.Controls.Add(this.BackupButton);
            this.System_TabPage.Controls.Add(this.label6);
            this.System_TabPage.Controls.Add(this.LinkConnectButton);
            this.System_TabPage.Controls.Add(this.LinkConnectOffButton);
            this.System_TabPage.Controls.Add(this.label7);
            this.System_TabPage.Controls.Add(this.UpdateButton);
            this.System_TabPage.Location = new System.Drawing.Point(4, 22);
            this.System_TabPage.Name = "System_TabPage";
            this.System_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.System_TabPage.Size = new System.Drawing.Size(768, 514);
            this.System_TabPage.TabIndex = 3;
            this.System_TabPage.Text = "System";
            this.System_TabPage.UseVisualStyleBackColor = true;
            // 
            // deviceListGroupBox
            // 
            this.deviceListGroupBox.Controls.Add(this.DeviceList_ListBox);
            this.deviceListGroupBox.Controls.Add(this.Scan_Button);
            this.deviceListGroupBox.Controls.Add(this.AddDevice_Button);
            this.deviceListGroupBox.Controls.Add(this.DeleteDevice_Button);
            this.deviceListGroupBox.Controls.Add(this.KeyCodes_Button);
            this.deviceListGroupBox.Location = new System.Drawing.Point(6, 6);
            this.deviceListGroupBox.Name = "deviceListGroupBox";
            this.deviceListGroupBox.Size = new System.Drawing.Size(250, 500);
            this.deviceListGroupBox.TabIndex = 0;
            this.deviceListGroupBox.Text = "Devices";
            // 
            // DeviceList_ListBox
            // 
            this.DeviceList_ListBox.FormattingEnabled = true;
            this.DeviceList_ListBox.Location = new System.Drawing.Point(8, 20);
            this.DeviceList_ListBox.Name = "DeviceList_ListBox";
            this.DeviceList_ListBox.Size = new System.Drawing.Size(234, 407);
            this.DeviceList_ListBox.TabIndex = 0;
            this.DeviceList_ListBox.SelectedIndexChanged += new System.EventHandler(this.DeviceList_ListBox_SelectedIndexChanged);
            this.DeviceList_ListBox.DoubleClick += new System.EventHandler(this.EditDevice_Button_Click);
            // 
            // Scan_Button
            // 
            this.Scan_Button.Location = new System.Drawing.Point(8, 436);
            this.Scan_Button.Name = "Scan_Button";
            this.Scan_Button.Size = new System.Drawing.Size(113, 25);
            this.Scan_Button.TabIndex = 1;
            this.Scan_Button.Text = "Scan";
            this.buttonsToolTip.SetToolTip(this.Scan_Button, "Search for connected signing devices");
            this.Scan_Button.UseVisualStyleBackColor = true;
            this.Scan_Button.Click += new System.EventHandler(this.Scan_Button_Click);
            this.Scan_Button.MouseHover += new System.EventHandler(this.Scan_Button_MouseHover);
            // 
            // AddDevice_Button
            // 
            this.AddDevice_Button.Location = new System.Drawing.Point(129, 436);
            this.AddDevice_Button.Name = "AddDevice_Button";
            this.AddDevice_Button.Size = new System.Drawing.Size(113, 25);
            this.AddDevice_Button.TabIndex = 2;
            this.AddDevice_Button.Text = "Add...";
            this.buttonsToolTip.SetToolTip(this.AddDevice_Button, "Add a signing device by hand");
            this.AddDevice_Button.UseVisualStyleBackColor = true;
            this.AddDevice_Button.Click += new System.EventHandler(this.AddDevice_Button_Click);
            this.AddDevice_Button.MouseHover += new System.EventHandler(this.AddDevice_Button_MouseHover);
            // 
            // DeleteDevice_Button
            // 
            this.DeleteDevice_Button.Location = new System.Drawing.Point(8, 467);
            this.DeleteDevice_Button.Name = "DeleteDevice_Button";
            this.DeleteDevice_Button.Size = new System.Drawing.Size(113, 25);
            this.DeleteDevice_Button.TabIndex = 3;
            this.DeleteDevice_Button.Text = "Delete";
            this.buttonsToolTip.SetToolTip(this.DeleteDevice_Button, "Remove the selected device from the list");
            this.DeleteDevice_Button.UseVisualStyleBackColor = true;
            this.DeleteDevice_Button.Click += new System.EventHandler(this.DeleteDevice_Button_Click);
            this.DeleteDevice_Button.MouseHover += new System.EventHandler(this.DeleteDevice_Button_MouseHover);
            // 
            // KeyCodes_Button
            // 
            this.KeyCodes_Button.Location = new System.Drawing.Point(129, 467);
            this.KeyCodes_Button.Name = "KeyCodes_Button";
            this.KeyCodes_Button.Size = new System.Drawing.Size(113, 25);
            this.KeyCodes_Button.TabIndex = 4;
            this.KeyCodes_Button.Text = "Key Codes...";
            this.buttonsToolTip.SetToolTip(this.KeyCodes_Button, "Enter the licence codes of the selected device");
            this.KeyCodes_Button.UseVisualStyleBackColor = true;
            this.KeyCodes_Button.Click += new System.EventHandler(this.KeyCodes_Button_Click);
            // 
            // labelESDMTabs
            // 
            this.labelESDMTabs.AutoSize = true;
            this.labelESDMTabs.Location = new System.Drawing.Point(264, 16);
            this.labelESDMTabs.Name = "labelESDMTabs";
            this.labelESDMTabs.TabIndex = 1;
            this.labelESDMTabs.Text = "Selected device";
            // 
            // pictureBox_ESM
            // 
            this.pictureBox_ESM.Location = new System.Drawing.Point(722, 6);
            this.pictureBox_ESM.Name = "pictureBox_ESM";
            this.pictureBox_ESM.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_ESM.TabIndex = 2;
            this.pictureBox_ESM.TabStop = false;
            // 
            // deviceInfoTabControl
            // 
            this.deviceInfoTabControl.Controls.Add(this.tabPage1);
            this.deviceInfoTabControl.Controls.Add(this.tabPage2);
            this.deviceInfoTabControl.Controls.Add(this.tabPage3);
            this.deviceInfoTabControl.Controls.Add(this.esmAdvancedTabPage);
            this.deviceInfoTabControl.Location = new System.Drawing.Point(262, 44);
            this.deviceInfoTabControl.Name = "deviceInfoTabControl";
            this.deviceInfoTabControl.Size = new System.Drawing.Size(500, 462);
            this.deviceInfoTabControl.TabIndex = 3;
            this.deviceInfoTabControl.EnabledChanged += new System.EventHandler(this.Device_TabControl_EnabledChanged);
            this.deviceInfoTabControl.SelectedIndex = 0;
            // 
            // deviceInfoPanel
            // 
            this.deviceInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deviceInfoPanel.Controls.Add(this.deviceInfoLabel);
            this.deviceInfoPanel.Location = new System.Drawing.Point(262, 44);
            this.deviceInfoPanel.Name = "deviceInfoPanel";
            this.deviceInfoPanel.Size = new System.Drawing.Size(500, 462);
            this.deviceInfoPanel.TabIndex = 4;
            // 
            // deviceInfoLabel
            // 
            this.deviceInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceInfoLabel.Name = "deviceInfoLabel";
            this.deviceInfoLabel.Size = new System.Drawing.Size(498, 460);
            this.deviceInfoLabel.TabIndex = 0;
            this.deviceInfoLabel.Text = "No device connected.\r\nSelect an activated device in the list, or scan for devices.";
            this.deviceInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxDeviceInfo);
            this.tabPage1.Controls.Add(this.groupBoxCurrStatus);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(492, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Device Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxHeader);
            this.tabPage2.Controls.Add(this.buttonRefresh);
            this.tabPage2.Controls.Add(this.buttonSetTitle);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(492, 436);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Header";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBoxESDSettings);
            this.tabPage3.Controls.Add(this.ZRep_Button);
            this.tabPage3.Controls.Add(this.esdSummaryButton);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(492, 436);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ESD Settings";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // esmAdvancedTabPage
            // 
            this.esmAdvancedTabPage.Controls.Add(this.label13);
            this.esmAdvancedTabPage.Controls.Add(this.zExtraDirPathTextBox);
            this.esmAdvancedTabPage.Controls.Add(this.zExtraDirSelectButton);
            this.esmAdvancedTabPage.Controls.Add(this.ZExtraFolderAdminButton);
            this.esmAdvancedTabPage.Controls.Add(this.label5);
            this.esmAdvancedTabPage.Controls.Add(this.ZRestoredZsTextBox);
            this.esmAdvancedTabPage.Controls.Add(this.zReloadButton);
            this.esmAdvancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.esmAdvancedTabPage.Name = "esmAdvancedTabPage";
            this.esmAdvancedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.esmAdvancedTabPage.Size = new System.Drawing.Size(492, 436);
            this.esmAdvancedTabPage.TabIndex = 3;
            this.esmAdvancedTabPage.Text = "Advanced";
            this.esmAdvancedTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBoxDeviceInfo
            // 
            this.groupBoxDeviceInfo.Controls.Add(this.labelManufacturer);
            this.groupBoxDeviceInfo.Controls.Add(this.textBoxManufacturer);
            this.groupBoxDeviceInfo.Controls.Add(this.labelType);
            this.groupBoxDeviceInfo.Controls.Add(this.textBoxType);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNum);
            this.groupBoxDeviceInfo.Controls.Add(this.textBoxSerNum);
            this.groupBoxDeviceInfo.Controls.Add(this.labelVersion);
            this.groupBoxDeviceInfo.Controls.Add(this.textBoxVersion);
            this.groupBoxDeviceInfo.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDeviceInfo.Name = "groupBoxDeviceInfo";
            this.groupBoxDeviceInfo.Size = new System.Drawing.Size(480, 130);
            this.groupBoxDeviceInfo.TabIndex = 0;
            this.groupBoxDeviceInfo.Text = "Device information";
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(10, 25);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.TabIndex = 0;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Location = new System.Drawing.Point(130, 22);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.ReadOnly = true;
            this.textBoxManufacturer.Size = new System.Drawing.Size(340, 20);
            this.textBoxManufacturer.TabIndex = 1;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(10, 51);
            this.labelType.Name = "labelType";
            this.labelType.TabIndex = 2;
            this.labelType.Text = "Type:";
            // 
            // textBoxType
            // 
            this.textBoxType.Location = new System.Drawing.Point(130, 48);
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.ReadOnly = true;
            this.textBoxType.Size = new System.Drawing.Size(340, 20);
            this.textBoxType.TabIndex = 3;
            // 
            // labelSerialNum
            // 
            this.labelSerialNum.AutoSize = true;
            this.labelSerialNum.Location = new System.Drawing.Point(10, 77);
            this.labelSerialNum.Name = "labelSerialNum";
            this.labelSerialNum.TabIndex = 4;
            this.labelSerialNum.Text = "Serial number:";
            // 
            // textBoxSerNum
            // 
            this.textBoxSerNum.Location = new System.Drawing.Point(130, 74);
            this.textBoxSerNum.Name = "textBoxSerNum";
            this.textBoxSerNum.ReadOnly = true;
            this.textBoxSerNum.Size = new System.Drawing.Size(340, 20);
            this.textBoxSerNum.TabIndex = 5;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(10, 103);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.TabIndex = 6;
            this.labelVersion.Text = "Firmware version:";
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Location = new System.Drawing.Point(130, 100);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(340, 20);
            this.textBoxVersion.TabIndex = 7;
            // 
            // groupBoxCurrStatus
            // 
            this.groupBoxCurrStatus.Controls.Add(this.labelDailySings);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxDailySigns);
            this.groupBoxCurrStatus.Controls.Add(this.labelOf_1);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxDailySignsAll);
            this.groupBoxCurrStatus.Controls.Add(this.labelZclosures);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxZclosures);
            this.groupBoxCurrStatus.Controls.Add(this.labelOf_2);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxZclosuresAll);
            this.groupBoxCurrStatus.Controls.Add(this.labelTitleRecs);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxTitleRecs);
            this.groupBoxCurrStatus.Controls.Add(this.labelOf_3);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxTitleRecsAll);
            this.groupBoxCurrStatus.Controls.Add(this.labelTotalSigns);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxTotalSigns);
            this.groupBoxCurrStatus.Controls.Add(this.labelDayTime);
            this.groupBoxCurrStatus.Controls.Add(this.textBoxDayTime);
            this.groupBoxCurrStatus.Location = new System.Drawing.Point(6, 142);
            this.groupBoxCurrStatus.Name = "groupBoxCurrStatus";
            this.groupBoxCurrStatus.Size = new System.Drawing.Size(480, 166);
            this.groupBoxCurrStatus.TabIndex = 1;
            this.groupBoxCurrStatus.Text = "Current status";
            // 
            // labelDailySings
            // 
            this.labelDailySings.AutoSize = true;
            this.labelDailySings.Location = new System.Drawing.Point(10, 25);
            this.labelDailySings.Name = "labelDailySings";
            this.labelDailySings.TabIndex = 0;
            this.labelDailySings.Text = "Daily signatures:";
            // 
            // textBoxDailySigns
            // 
            this.textBoxDailySigns.Location = new System.Drawing.Point(130, 22);
            this.textBoxDailySigns.Name = "textBoxDailySigns";
            this.textBoxDailySigns.ReadOnly = true;
            this.textBoxDailySigns.Size = new System.Drawing.Size(100, 20);
            this.textBoxDailySigns.TabIndex = 1;
            // 
            // labelOf_1
            // 
            this.labelOf_1.AutoSize = true;
            this.labelOf_1.Location = new System.Drawing.Point(240, 25);
            this.labelOf_1.Name = "labelOf_1";
            this.labelOf_1.TabIndex = 2;
            this.labelOf_1.Text = "of";
            // 
            // textBoxDailySignsAll
            // 
            this.textBoxDailySignsAll.Location = new System.Drawing.Point(270, 22);
            this.textBoxDailySignsAll.Name = "textBoxDailySignsAll";
            this.textBoxDailySignsAll.ReadOnly = true;
            this.textBoxDailySignsAll.Size = new System.Drawing.Size(100, 20);
            this.textBoxDailySignsAll.TabIndex = 3;
            // 
            // labelZclosures
            // 
            this.labelZclosures.AutoSize = true;
            this.labelZclosures.Location = new System.Drawing.Point(10, 51);
            this.labelZclosures.Name = "labelZclosures";
            this.labelZclosures.TabIndex = 4;
            this.labelZclosures.Text = "Z closures:";
            // 
            // textBoxZclosures
            // 
            this.textBoxZclosures.Location = new System.Drawing.Point(130, 48);
            this.textBoxZclosures.Name = "textBoxZclosures";
            this.textBoxZclosures.ReadOnly = true;
            this.textBoxZclosures.Size = new System.Drawing.Size(100, 20);
            this.textBoxZclosures.TabIndex = 5;
            // 
            // labelOf_2
            // 
            this.labelOf_2.AutoSize = true;
            this.labelOf_2.Location = new System.Drawing.Point(240, 51);
            this.labelOf_2.Name = "labelOf_2";
            this.labelOf_2.TabIndex = 6;
            this.labelOf_2.Text = "of";
            // 
            // textBoxZclosuresAll
            // 
            this.textBoxZclosuresAll.Location = new System.Drawing.Point(270, 48);
            this.textBoxZclosuresAll.Name = "textBoxZclosuresAll";
            this.textBoxZclosuresAll.ReadOnly = true;
            this.textBoxZclosuresAll.Size = new System.Drawing.Size(100, 20);
            this.textBoxZclosuresAll.TabIndex = 7;
            // 
            // labelTitleRecs
            // 
            this.labelTitleRecs.AutoSize = true;
            this.labelTitleRecs.Location = new System.Drawing.Point(10, 77);
            this.labelTitleRecs.Name = "labelTitleRecs";
            this.labelTitleRecs.TabIndex = 8;
            this.labelTitleRecs.Text = "Header records:";
            // 
            // textBoxTitleRecs
            // 
            this.textBoxTitleRecs.Location = new System.Drawing.Point(130, 74);
            this.textBoxTitleRecs.Name = "textBoxTitleRecs";
            this.textBoxTitleRecs.ReadOnly = true;
            this.textBoxTitleRecs.Size = new System.Drawing.Size(100, 20);
            this.textBoxTitleRecs.TabIndex = 9;
            // 
            // labelOf_3
            // 
            this.labelOf_3.AutoSize = true;
            this.labelOf_3.Location = new System.Drawing.Point(240, 77);
            this.labelOf_3.Name = "labelOf_3";
            this.labelOf_3.TabIndex = 10;
            this.labelOf_3.Text = "of";
            // 
            // textBoxTitleRecsAll
            // 
            this.textBoxTitleRecsAll.Location = new System.Drawing.Point(270, 74);
            this.textBoxTitleRecsAll.Name = "textBoxTitleRecsAll";
            this.textBoxTitleRecsAll.ReadOnly = true;
            this.textBoxTitleRecsAll.Size = new System.Drawing.Size(100, 20);
            this.textBoxTitleRecsAll.TabIndex = 11;
            // 
            // labelTotalSigns
            // 
            this.labelTotalSigns.AutoSize = true;
            this.labelTotalSigns.Location = new System.Drawing.Point(10, 103);
            this.labelTotalSigns.Name = "labelTotalSigns";
            this.labelTotalSigns.TabIndex = 12;
            this.labelTotalSigns.Text = "Total signatures:";
            // 
            // textBoxTotalSigns
            // 
            this.textBoxTotalSigns.Location = new System.Drawing.Point(130, 100);
            this.textBoxTotalSigns.Name = "textBoxTotalSigns";
            this.textBoxTotalSigns.ReadOnly = true;
            this.textBoxTotalSigns.Size = new System.Drawing.Size(100, 20);
            this.textBoxTotalSigns.TabIndex = 13;
            // 
            // labelDayTime
            // 
            this.labelDayTime.AutoSize = true;
            this.labelDayTime.Location = new System.Drawing.Point(10, 129);
            this.labelDayTime.Name = "labelDayTime";
            this.labelDayTime.TabIndex = 14;
            this.labelDayTime.Text = "Device date/time:";
            // 
            // textBoxDayTime
            // 
            this.textBoxDayTime.Location = new System.Drawing.Point(130, 126);
            this.textBoxDayTime.Name = "textBoxDayTime";
            this.textBoxDayTime.ReadOnly = true;
            this.textBoxDayTime.Size = new System.Drawing.Size(240, 20);
            this.textBoxDayTime.TabIndex = 15;
            // 
            // groupBoxHeader
            // 
            this.groupBoxHeader.Controls.Add(this.labelActiveTitle);
            this.groupBoxHeader.Controls.Add(this.labelPrntType);
            this.groupBoxHeader.Controls.Add(this.labelHeader_1);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_1);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_1);
            this.groupBoxHeader.Controls.Add(this.labelHeader_2);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_2);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_2);
            this.groupBoxHeader.Controls.Add(this.labelHeader_3);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_3);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_3);
            this.groupBoxHeader.Controls.Add(this.labelHeader_4);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_4);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_4);
            this.groupBoxHeader.Controls.Add(this.labelHeader_5);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_5);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_5);
            this.groupBoxHeader.Controls.Add(this.labelHeader_6);
            this.groupBoxHeader.Controls.Add(this.textBoxHeader_6);
            this.groupBoxHeader.Controls.Add(this.comboBoxHeader_6);
            this.groupBoxHeader.Location = new System.Drawing.Point(6, 6);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.Size = new System.Drawing.Size(480, 200);
            this.groupBoxHeader.TabIndex = 0;
            this.groupBoxHeader.Text = "Header rows";
            // 
            // labelActiveTitle
            // 
            this.labelActiveTitle.AutoSize = true;
            this.labelActiveTitle.Location = new System.Drawing.Point(40, 20);
            this.labelActiveTitle.Name = "labelActiveTitle";
            this.labelActiveTitle.TabIndex = 0;
            this.labelActiveTitle.Text = "Header text";
            // 
            // labelPrntType
            // 
            this.labelPrntType.AutoSize = true;
            this.labelPrntType.Location = new System.Drawing.Point(330, 20);
            this.labelPrntType.Name = "labelPrntType";
            this.labelPrntType.TabIndex = 1;
            this.labelPrntType.Text = "Print style";
            // 
            // labelHeader_1
            // 
            this.labelHeader_1.AutoSize = true;
            this.labelHeader_1.Location = new System.Drawing.Point(10, 41);
            this.labelHeader_1.Name = "labelHeader_1";
            this.labelHeader_1.TabIndex = 2;
            this.labelHeader_1.Text = "1:";
            // 
            // textBoxHeader_1
            // 
            this.textBoxHeader_1.Location = new System.Drawing.Point(40, 38);
            this.textBoxHeader_1.Name = "textBoxHeader_1";
            this.textBoxHeader_1.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_1.TabIndex = 3;
            // 
            // comboBoxHeader_1
            // 
            this.comboBoxHeader_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_1.FormattingEnabled = true;
            this.comboBoxHeader_1.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_1.Location = new System.Drawing.Point(330, 38);
            this.comboBoxHeader_1.Name = "comboBoxHeader_1";
            this.comboBoxHeader_1.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_1.TabIndex = 4;
            // 
            // labelHeader_2
            // 
            this.labelHeader_2.AutoSize = true;
            this.labelHeader_2.Location = new System.Drawing.Point(10, 67);
            this.labelHeader_2.Name = "labelHeader_2";
            this.labelHeader_2.TabIndex = 5;
            this.labelHeader_2.Text = "2:";
            // 
            // textBoxHeader_2
            // 
            this.textBoxHeader_2.Location = new System.Drawing.Point(40, 64);
            this.textBoxHeader_2.Name = "textBoxHeader_2";
            this.textBoxHeader_2.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_2.TabIndex = 6;
            // 
            // comboBoxHeader_2
            // 
            this.comboBoxHeader_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_2.FormattingEnabled = true;
            this.comboBoxHeader_2.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_2.Location = new System.Drawing.Point(330, 64);
            this.comboBoxHeader_2.Name = "comboBoxHeader_2";
            this.comboBoxHeader_2.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_2.TabIndex = 7;
            // 
            // labelHeader_3
            // 
            this.labelHeader_3.AutoSize = true;
            this.labelHeader_3.Location = new System.Drawing.Point(10, 93);
            this.labelHeader_3.Name = "labelHeader_3";
            this.labelHeader_3.TabIndex = 8;
            this.labelHeader_3.Text = "3:";
            // 
            // textBoxHeader_3
            // 
            this.textBoxHeader_3.Location = new System.Drawing.Point(40, 90);
            this.textBoxHeader_3.Name = "textBoxHeader_3";
            this.textBoxHeader_3.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_3.TabIndex = 9;
            // 
            // comboBoxHeader_3
            // 
            this.comboBoxHeader_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_3.FormattingEnabled = true;
            this.comboBoxHeader_3.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_3.Location = new System.Drawing.Point(330, 90);
            this.comboBoxHeader_3.Name = "comboBoxHeader_3";
            this.comboBoxHeader_3.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_3.TabIndex = 10;
            // 
            // labelHeader_4
            // 
            this.labelHeader_4.AutoSize = true;
            this.labelHeader_4.Location = new System.Drawing.Point(10, 119);
            this.labelHeader_4.Name = "labelHeader_4";
            this.labelHeader_4.TabIndex = 11;
            this.labelHeader_4.Text = "4:";
            // 
            // textBoxHeader_4
            // 
            this.textBoxHeader_4.Location = new System.Drawing.Point(40, 116);
            this.textBoxHeader_4.Name = "textBoxHeader_4";
            this.textBoxHeader_4.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_4.TabIndex = 12;
            // 
            // comboBoxHeader_4
            // 
            this.comboBoxHeader_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_4.FormattingEnabled = true;
            this.comboBoxHeader_4.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_4.Location = new System.Drawing.Point(330, 116);
            this.comboBoxHeader_4.Name = "comboBoxHeader_4";
            this.comboBoxHeader_4.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_4.TabIndex = 13;
            // 
            // labelHeader_5
            // 
            this.labelHeader_5.AutoSize = true;
            this.labelHeader_5.Location = new System.Drawing.Point(10, 145);
            this.labelHeader_5.Name = "labelHeader_5";
            this.labelHeader_5.TabIndex = 14;
            this.labelHeader_5.Text = "5:";
            // 
            // textBoxHeader_5
            // 
            this.textBoxHeader_5.Location = new System.Drawing.Point(40, 142);
            this.textBoxHeader_5.Name = "textBoxHeader_5";
            this.textBoxHeader_5.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_5.TabIndex = 15;
            // 
            // comboBoxHeader_5
            // 
            this.comboBoxHeader_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_5.FormattingEnabled = true;
            this.comboBoxHeader_5.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_5.Location = new System.Drawing.Point(330, 142);
            this.comboBoxHeader_5.Name = "comboBoxHeader_5";
            this.comboBoxHeader_5.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_5.TabIndex = 16;
            // 
            // labelHeader_6
            // 
            this.labelHeader_6.AutoSize = true;
            this.labelHeader_6.Location = new System.Drawing.Point(10, 171);
            this.labelHeader_6.Name = "labelHeader_6";
            this.labelHeader_6.TabIndex = 17;
            this.labelHeader_6.Text = "6:";
            // 
            // textBoxHeader_6
            // 
            this.textBoxHeader_6.Location = new System.Drawing.Point(40, 168);
            this.textBoxHeader_6.Name = "textBoxHeader_6";
            this.textBoxHeader_6.Size = new System.Drawing.Size(280, 20);
            this.textBoxHeader_6.TabIndex = 18;
            // 
            // comboBoxHeader_6
            // 
            this.comboBoxHeader_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeader_6.FormattingEnabled = true;
            this.comboBoxHeader_6.Items.AddRange(new object[] {
            "Normal",
            "Double height",
            "Double width",
            "Double width and height"});
            this.comboBoxHeader_6.Location = new System.Drawing.Point(330, 168);
            this.comboBoxHeader_6.Name = "comboBoxHeader_6";
            this.comboBoxHeader_6.Size = new System.Drawing.Size(140, 21);
            this.comboBoxHeader_6.TabIndex = 19;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(6, 214);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(130, 25);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Reload from device";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonSetTitle
            // 
            this.buttonSetTitle.Location = new System.Drawing.Point(142, 214);
            this.buttonSetTitle.Name = "buttonSetTitle";
            this.buttonSetTitle.Size = new System.Drawing.Size(130, 25);
            this.buttonSetTitle.TabIndex = 2;
            this.buttonSetTitle.Text = "Write to device";
            this.buttonSetTitle.UseVisualStyleBackColor = true;
            this.buttonSetTitle.Click += new System.EventHandler(this.buttonSetTitle_Click);
            // 
            // groupBoxESDSettings
            // 
            this.groupBoxESDSettings.Controls.Add(this.label10);
            this.groupBoxESDSettings.Controls.Add(this.DevAFMtextBox);
            this.groupBoxESDSettings.Controls.Add(this.label11);
            this.groupBoxESDSettings.Controls.Add(this.textWorkingPath);
            this.groupBoxESDSettings.Controls.Add(this.SelectWorkingPath);
            this.groupBoxESDSettings.Controls.Add(this.adminWorkPathButton);
            this.groupBoxESDSettings.Controls.Add(this.DateFolderWork);
            this.groupBoxESDSettings.Controls.Add(this.bakSaveCheckBox);
            this.groupBoxESDSettings.Controls.Add(this.textBackupPath);
            this.groupBoxESDSettings.Controls.Add(this.SelectBackupPath);
            this.groupBoxESDSettings.Controls.Add(this.adminBackupPathButton);
            this.groupBoxESDSettings.Controls.Add(this.DateFolderBackup);
            this.groupBoxESDSettings.Controls.Add(this.HashProduceCheckBox);
            this.groupBoxESDSettings.Location = new System.Drawing.Point(6, 6);
            this.groupBoxESDSettings.Name = "groupBoxESDSettings";
            this.groupBoxESDSettings.Size = new System.Drawing.Size(480, 190);
            this.groupBoxESDSettings.TabIndex = 0;
            this.groupBoxESDSettings.Text = "ESD settings";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 25);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "Tax number (AFM):";
            // 
            // DevAFMtextBox
            // 
            this.DevAFMtextBox.Location = new System.Drawing.Point(130, 22);
            this.DevAFMtextBox.Name = "DevAFMtextBox";
            this.DevAFMtextBox.Size = new System.Drawing.Size(150, 20);
            this.DevAFMtextBox.TabIndex = 1;
            this.DevAFMtextBox.TextChanged += new System.EventHandler(this.DevAFMtextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 55);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "Working folder:";
            // 
            // textWorkingPath
            // 
            this.textWorkingPath.Location = new System.Drawing.Point(130, 52);
            this.textWorkingPath.Name = "textWorkingPath";
            this.textWorkingPath.Size = new System.Drawing.Size(230, 20);
            this.textWorkingPath.TabIndex = 3;
            // 
            // SelectWorkingPath
            // 
            this.SelectWorkingPath.Location = new System.Drawing.Point(366, 51);
            this.SelectWorkingPath.Name = "SelectWorkingPath";
            this.SelectWorkingPath.Size = new System.Drawing.Size(50, 23);
            this.SelectWorkingPath.TabIndex = 4;
            this.SelectWorkingPath.Text = "...";
            this.SelectWorkingPath.UseVisualStyleBackColor = true;
            this.SelectWorkingPath.Click += new System.EventHandler(this.SelectWorkingPath_Click);
            // 
            // adminWorkPathButton
            // 
            this.adminWorkPathButton.Location = new System.Drawing.Point(420, 51);
            this.adminWorkPathButton.Name = "adminWorkPathButton";
            this.adminWorkPathButton.Size = new System.Drawing.Size(50, 23);
            this.adminWorkPathButton.TabIndex = 5;
            this.adminWorkPathButton.Text = "Open";
            this.adminWorkPathButton.UseVisualStyleBackColor = true;
            this.adminWorkPathButton.Click += new System.EventHandler(this.adminWorkPathButton_Click);
            // 
            // DateFolderWork
            // 
            this.DateFolderWork.AutoSize = true;
            this.DateFolderWork.Location = new System.Drawing.Point(130, 78);
            this.DateFolderWork.Name = "DateFolderWork";
            this.DateFolderWork.TabIndex = 6;
            this.DateFolderWork.Text = "Date subfolders";
            this.DateFolderWork.UseVisualStyleBackColor = true;
            this.DateFolderWork.CheckedChanged += new System.EventHandler(this.DateFolderWork_CheckedChanged);
            // 
            // bakSaveCheckBox
            // 
            this.bakSaveCheckBox.AutoSize = true;
            this.bakSaveCheckBox.Location = new System.Drawing.Point(10, 108);
            this.bakSaveCheckBox.Name = "bakSaveCheckBox";
            this.bakSaveCheckBox.TabIndex = 7;
            this.bakSaveCheckBox.Text = "Backup folder:";
            this.bakSaveCheckBox.UseVisualStyleBackColor = true;
            this.bakSaveCheckBox.CheckedChanged += new System.EventHandler(this.bakSaveCheckBox_CheckedChanged);
            // 
            // textBackupPath
            // 
            this.textBackupPath.Location = new System.Drawing.Point(130, 106);
            this.textBackupPath.Name = "textBackupPath";
            this.textBackupPath.Size = new System.Drawing.Size(230, 20);
            this.textBackupPath.TabIndex = 8;
            this.textBackupPath.TextChanged += new System.EventHandler(this.textBackupPath_TextChanged);
            // 
            // SelectBackupPath
            // 
            this.SelectBackupPath.Location = new System.Drawing.Point(366, 105);
            this.SelectBackupPath.Name = "SelectBackupPath";
            this.SelectBackupPath.Size = new System.Drawing.Size(50, 23);
            this.SelectBackupPath.TabIndex = 9;
            this.SelectBackupPath.Text = "...";
            this.SelectBackupPath.UseVisualStyleBackColor = true;
            this.SelectBackupPath.Click += new System.EventHandler(this.SelectBackupPath_Click);
            // 
            // adminBackupPathButton
            // 
            this.adminBackupPathButton.Location = new System.Drawing.Point(420, 105);
            this.adminBackupPathButton.Name = "adminBackupPathButton";
            this.adminBackupPathButton.Size = new System.Drawing.Size(50, 23);
            this.adminBackupPathButton.TabIndex = 10;
            this.adminBackupPathButton.Text = "Open";
            this.adminBackupPathButton.UseVisualStyleBackColor = true;
            this.adminBackupPathButton.Click += new System.EventHandler(this.adminBackupPathButton_Click);
            // 
            // DateFolderBackup
            // 
            this.DateFolderBackup.AutoSize = true;
            this.DateFolderBackup.Location = new System.Drawing.Point(130, 132);
            this.DateFolderBackup.Name = "DateFolderBackup";
            this.DateFolderBackup.TabIndex = 11;
            this.DateFolderBackup.Text = "Date subfolders";
            this.DateFolderBackup.UseVisualStyleBackColor = true;
            this.DateFolderBackup.CheckedChanged += new System.EventHandler(this.DateFolderBackup_CheckedChanged);
            // 
            // HashProduceCheckBox
            // 
            this.HashProduceCheckBox.AutoSize = true;
            this.HashProduceCheckBox.Location = new System.Drawing.Point(10, 160);
            this.HashProduceCheckBox.Name = "HashProduceCheckBox";
            this.HashProduceCheckBox.TabIndex = 12;
            this.HashProduceCheckBox.Text = "Produce hash files";
            this.HashProduceCheckBox.UseVisualStyleBackColor = true;
            this.HashProduceCheckBox.CheckedChanged += new System.EventHandler(this.HashProduceCheckBox_CheckedChanged);
            // 
            // ZRep_Button
            // 
            this.ZRep_Button.Location = new System.Drawing.Point(6, 206);
            this.ZRep_Button.Name = "ZRep_Button";
            this.ZRep_Button.Size = new System.Drawing.Size(150, 25);
            this.ZRep_Button.TabIndex = 1;
            this.ZRep_Button.Text = "Print Z report...";
            this.ZRep_Button.UseVisualStyleBackColor = true;
            this.ZRep_Button.Click += new System.EventHandler(this.ZRep_Button_Click);
            // 
            // esdSummaryButton
            // 
            this.esdSummaryButton.Location = new System.Drawing.Point(162, 206);
            this.esdSummaryButton.Name = "esdSummaryButton";
            this.esdSummaryButton.Size = new System.Drawing.Size(150, 25);
            this.esdSummaryButton.TabIndex = 2;
            this.esdSummaryButton.Text = "ESD summary";
            this.esdSummaryButton.UseVisualStyleBackColor = true;
            this.esdSummaryButton.Click += new System.EventHandler(this.esdSummaryButton_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(318, 206);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "Sync device time";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 17);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Extra Z folder:";
            // 
            // zExtraDirPathTextBox
            // 
            this.zExtraDirPathTextBox.Location = new System.Drawing.Point(130, 14);
            this.zExtraDirPathTextBox.Name = "zExtraDirPathTextBox";
            this.zExtraDirPathTextBox.Size = new System.Drawing.Size(230, 20);
            this.zExtraDirPathTextBox.TabIndex = 1;
            this.zExtraDirPathTextBox.TextChanged += new System.EventHandler(this.zExtraDirPathTextBox_TextChanged);
            // 
            // zExtraDirSelectButton
            // 
            this.zExtraDirSelectButton.Location = new System.Drawing.Point(366, 13);
            this.zExtraDirSelectButton.Name = "zExtraDirSelectButton";
            this.zExtraDirSelectButton.Size = new System.Drawing.Size(50, 23);
            this.zExtraDirSelectButton.TabIndex = 2;
            this.zExtraDirSelectButton.Text = "...";
            this.zExtraDirSelectButton.UseVisualStyleBackColor = true;
            this.zExtraDirSelectButton.Click += new System.EventHandler(this.zExtraDirSelectButton_Click);
            // 
            // ZExtraFolderAdminButton
            // 
            this.ZExtraFolderAdminButton.Location = new System.Drawing.Point(420, 13);
            this.ZExtraFolderAdminButton.Name = "ZExtraFolderAdminButton";
            this.ZExtraFolderAdminButton.Size = new System.Drawing.Size(50, 23);
            this.ZExtraFolderAdminButton.TabIndex = 3;
            this.ZExtraFolderAdminButton.Text = "Open";
            this.ZExtraFolderAdminButton.UseVisualStyleBackColor = true;
            this.ZExtraFolderAdminButton.Click += new System.EventHandler(this.ZExtraFolderAdminButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 47);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "Restored Z reports:";
            // 
            // ZRestoredZsTextBox
            // 
            this.ZRestoredZsTextBox.Location = new System.Drawing.Point(130, 44);
            this.ZRestoredZsTextBox.Name = "ZRestoredZsTextBox";
            this.ZRestoredZsTextBox.Size = new System.Drawing.Size(60, 20);
            this.ZRestoredZsTextBox.TabIndex = 5;
            this.ZRestoredZsTextBox.TextChanged += new System.EventHandler(this.ZRestoredZsTextBox_TextChanged);
            // 
            // zReloadButton
            // 
            this.zReloadButton.Location = new System.Drawing.Point(130, 74);
            this.zReloadButton.Name = "zReloadButton";
            this.zReloadButton.Size = new System.Drawing.Size(150, 25);
            this.zReloadButton.TabIndex = 6;
            this.zReloadButton.Text = "Reload Z reports";
            this.zReloadButton.UseVisualStyleBackColor = true;
            this.zReloadButton.Click += new System.EventHandler(this.zReloadButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PassProtect_CheckBox);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 30);
            this.panel1.TabIndex = 0;
            // 
            // PassProtect_CheckBox
            // 
            this.PassProtect_CheckBox.AutoSize = true;
            this.PassProtect_CheckBox.Location = new System.Drawing.Point(4, 6);
            this.PassProtect_CheckBox.Name = "PassProtect_CheckBox";
            this.PassProtect_CheckBox.TabIndex = 0;
            this.PassProtect_CheckBox.Text = "Use password protection";
            this.PassProtect_CheckBox.UseVisualStyleBackColor = true;
            this.PassProtect_CheckBox.CheckedChanged += new System.EventHandler(this.PassProtect_CheckBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.AdminPass_GroupBox);
            this.panel2.Controls.Add(this.ZrepPass_GroupBox);
            this.panel2.Controls.Add(this.ProfilePass_GroupBox);
            this.panel2.Location = new System.Drawing.Point(6, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 320);
            this.panel2.TabIndex = 1;
            // 
            // AdminPass_GroupBox
            // 
            this.AdminPass_GroupBox.Controls.Add(this.AdminPass_Label);
            this.AdminPass_GroupBox.Controls.Add(this.textBoxAdminPassNew);
            this.AdminPass_GroupBox.Controls.Add(this.AdminPassRpt_Label);
            this.AdminPass_GroupBox.Controls.Add(this.textBoxAdminPassRepeat);
            this.AdminPass_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.AdminPass_GroupBox.Name = "AdminPass_GroupBox";
            this.AdminPass_GroupBox.Size = new System.Drawing.Size(480, 80);
            this.AdminPass_GroupBox.TabIndex = 0;
            this.AdminPass_GroupBox.Text = "Administrator password";
            // 
            // AdminPass_Label
            // 
            this.AdminPass_Label.AutoSize = true;
            this.AdminPass_Label.Location = new System.Drawing.Point(10, 25);
            this.AdminPass_Label.Name = "AdminPass_Label";
            this.AdminPass_Label.TabIndex = 0;
            this.AdminPass_Label.Text = "New password:";
            // 
            // textBoxAdminPassNew
            // 
            this.textBoxAdminPassNew.Location = new System.Drawing.Point(140, 22);
            this.textBoxAdminPassNew.Name = "textBoxAdminPassNew";
            this.textBoxAdminPassNew.PasswordChar = '*';
            this.textBoxAdminPassNew.Size = new System.Drawing.Size(200, 20);
            this.textBoxAdminPassNew.TabIndex = 1;
            this.textBoxAdminPassNew.EnabledChanged += new System.EventHandler(this.textBoxAdminPassNew_EnabledChanged);
            this.textBoxAdminPassNew.TextChanged += new System.EventHandler(this.textBoxAdminPassNew_TextChanged);
            // 
            // AdminPassRpt_Label
            // 
            this.AdminPassRpt_Label.AutoSize = true;
            this.AdminPassRpt_Label.Location = new System.Drawing.Point(10, 51);
            this.AdminPassRpt_Label.Name = "AdminPassRpt_Label";
            this.AdminPassRpt_Label.TabIndex = 2;
            this.AdminPassRpt_Label.Text = "Repeat password:";
            // 
            // textBoxAdminPassRepeat
            // 
            this.textBoxAdminPassRepeat.Location = new System.Drawing.Point(140, 48);
            this.textBoxAdminPassRepeat.Name = "textBoxAdminPassRepeat";
            this.textBoxAdminPassRepeat.PasswordChar = '*';
            this.textBoxAdminPassRepeat.Size = new System.Drawing.Size(200, 20);
            this.textBoxAdminPassRepeat.TabIndex = 3;
            this.textBoxAdminPassRepeat.EnabledChanged += new System.EventHandler(this.textBoxAdminPassRepeat_EnabledChanged);
            this.textBoxAdminPassRepeat.TextChanged += new System.EventHandler(this.textBoxAdminPassRepeat_TextChanged);
            // 
            // ZrepPass_GroupBox
            // 
            this.ZrepPass_GroupBox.Controls.Add(this.ZPassReq_CheckBox);
            this.ZrepPass_GroupBox.Controls.Add(this.Zpass_Label);
            this.ZrepPass_GroupBox.Controls.Add(this.ZpassNew_TextBox);
            this.ZrepPass_GroupBox.Controls.Add(this.ZpassRpt_Label);
            this.ZrepPass_GroupBox.Controls.Add(this.ZpassRepeat_TextBox);
            this.ZrepPass_GroupBox.Location = new System.Drawing.Point(0, 90);
            this.ZrepPass_GroupBox.Name = "ZrepPass_GroupBox";
            this.ZrepPass_GroupBox.Size = new System.Drawing.Size(480, 105);
            this.ZrepPass_GroupBox.TabIndex = 1;
            this.ZrepPass_GroupBox.Text = "Z report password";
            // 
            // ZPassReq_CheckBox
            // 
            this.ZPassReq_CheckBox.AutoSize = true;
            this.ZPassReq_CheckBox.Location = new System.Drawing.Point(10, 20);
            this.ZPassReq_CheckBox.Name = "ZPassReq_CheckBox";
            this.ZPassReq_CheckBox.TabIndex = 0;
            this.ZPassReq_CheckBox.Text = "Ask for a password before a Z report";
            this.ZPassReq_CheckBox.UseVisualStyleBackColor = true;
            this.ZPassReq_CheckBox.CheckedChanged += new System.EventHandler(this.ReqZPass_CheckBox_CheckedChanged);
            // 
            // Zpass_Label
            // 
            this.Zpass_Label.AutoSize = true;
            this.Zpass_Label.Location = new System.Drawing.Point(10, 50);
            this.Zpass_Label.Name = "Zpass_Label";
            this.Zpass_Label.TabIndex = 1;
            this.Zpass_Label.Text = "New password:";
            // 
            // ZpassNew_TextBox
            // 
            this.ZpassNew_TextBox.Location = new System.Drawing.Point(140, 47);
            this.ZpassNew_TextBox.Name = "ZpassNew_TextBox";
            this.ZpassNew_TextBox.PasswordChar = '*';
            this.ZpassNew_TextBox.Size = new System.Drawing.Size(200, 20);
            this.ZpassNew_TextBox.TabIndex = 2;
            this.ZpassNew_TextBox.EnabledChanged += new System.EventHandler(this.ZpassNew_TextBox_EnabledChanged);
            this.ZpassNew_TextBox.TextChanged += new System.EventHandler(this.ZpassNew_TextBox_TextChanged);
            // 
            // ZpassRpt_Label
            // 
            this.ZpassRpt_Label.AutoSize = true;
            this.ZpassRpt_Label.Location = new System.Drawing.Point(10, 76);
            this.ZpassRpt_Label.Name = "ZpassRpt_Label";
            this.ZpassRpt_Label.TabIndex = 3;
            this.ZpassRpt_Label.Text = "Repeat password:";
            // 
            // ZpassRepeat_TextBox
            // 
            this.ZpassRepeat_TextBox.Location = new System.Drawing.Point(140, 73);
            this.ZpassRepeat_TextBox.Name = "ZpassRepeat_TextBox";
            this.ZpassRepeat_TextBox.PasswordChar = '*';
            this.ZpassRepeat_TextBox.Size = new System.Drawing.Size(200, 20);
            this.ZpassRepeat_TextBox.TabIndex = 4;
            this.ZpassRepeat_TextBox.EnabledChanged += new System.EventHandler(this.ZpassRepeat_TextBox_EnabledChanged);
            this.ZpassRepeat_TextBox.TextChanged += new System.EventHandler(this.ZpassRepeat_TextBox_TextChanged);
            // 
            // ProfilePass_GroupBox
            // 
            this.ProfilePass_GroupBox.Controls.Add(this.ProfilePassReq_CheckBox);
            this.ProfilePass_GroupBox.Controls.Add(this.ProfilePass_Label);
            this.ProfilePass_GroupBox.Controls.Add(this.ProfilePass_TextBox);
            this.ProfilePass_GroupBox.Controls.Add(this.ProfilePassRpt_Label);
            this.ProfilePass_GroupBox.Controls.Add(this.ProfilePassRpt_TextBox);
            this.ProfilePass_GroupBox.Location = new System.Drawing.Point(0, 205);
            this.ProfilePass_GroupBox.Name = "ProfilePass_GroupBox";
            this.ProfilePass_GroupBox.Size = new System.Drawing.Size(480, 105);
            this.ProfilePass_GroupBox.TabIndex = 2;
            this.ProfilePass_GroupBox.Text = "Profile password";
            // 
            // ProfilePassReq_CheckBox
            // 
            this.ProfilePassReq_CheckBox.AutoSize = true;
            this.ProfilePassReq_CheckBox.Location = new System.Drawing.Point(10, 20);
            this.ProfilePassReq_CheckBox.Name = "ProfilePassReq_CheckBox";
            this.ProfilePassReq_CheckBox.TabIndex = 0;
            this.ProfilePassReq_CheckBox.Text = "Ask for a password before profile changes";
            this.ProfilePassReq_CheckBox.UseVisualStyleBackColor = true;
            this.ProfilePassReq_CheckBox.CheckedChanged += new System.EventHandler(this.ReqProfilePass_CheckBox_CheckedChanged);
            // 
            // ProfilePass_Label
            // 
            this.ProfilePass_Label.AutoSize = true;
            this.ProfilePass_Label.Location = new System.Drawing.Point(10, 50);
            this.ProfilePass_Label.Name = "ProfilePass_Label";
            this.ProfilePass_Label.TabIndex = 1;
            this.ProfilePass_Label.Text = "New password:";
            // 
            // ProfilePass_TextBox
            // 
            this.ProfilePass_TextBox.Location = new System.Drawing.Point(140, 47);
            this.ProfilePass_TextBox.Name = "ProfilePass_TextBox";
            this.ProfilePass_TextBox.PasswordChar = '*';
            this.ProfilePass_TextBox.Size = new System.Drawing.Size(200, 20);
            this.ProfilePass_TextBox.TabIndex = 2;
            this.ProfilePass_TextBox.EnabledChanged += new System.EventHandler(this.ProfilePass_TextBox_EnabledChanged);
            this.ProfilePass_TextBox.TextChanged += new System.EventHandler(this.ProfilePass_TextBox_TextChanged);
            // 
            // ProfilePassRpt_Label
            // 
            this.ProfilePassRpt_Label.AutoSize = true;
            this.ProfilePassRpt_Label.Location = new System.Drawing.Point(10, 76);
            this.ProfilePassRpt_Label.Name = "ProfilePassRpt_Label";
            this.ProfilePassRpt_Label.TabIndex = 3;
            this.ProfilePassRpt_Label.Text = "Repeat password:";
            // 
            // ProfilePassRpt_TextBox
            // 
            this.ProfilePassRpt_TextBox.Location = new System.Drawing.Point(140, 73);
            this.ProfilePassRpt_TextBox.Name = "ProfilePassRpt_TextBox";
            this.ProfilePassRpt_TextBox.PasswordChar = '*';
            this.ProfilePassRpt_TextBox.Size = new System.Drawing.Size(200, 20);
            this.ProfilePassRpt_TextBox.TabIndex = 4;
            this.ProfilePassRpt_TextBox.EnabledChanged += new System.EventHandler(this.ProfilePassRpt_TextBox_EnabledChanged);
            this.ProfilePassRpt_TextBox.TextChanged += new System.EventHandler(this.ProfilePassRpt_TextBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.CompanyName_TextBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.PartnerName_TextBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.PhoneNum_TextBox);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.Email_TextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 140);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Partner details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Company name:";
            // 
            // CompanyName_TextBox
            // 
            this.CompanyName_TextBox.Location = new System.Drawing.Point(130, 22);
            this.CompanyName_TextBox.Name = "CompanyName_TextBox";
            this.CompanyName_TextBox.Size = new System.Drawing.Size(330, 20);
            this.CompanyName_TextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 51);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Partner name:";
            // 
            // PartnerName_TextBox
            // 
            this.PartnerName_TextBox.Location = new System.Drawing.Point(130, 48);
            this.PartnerName_TextBox.Name = "PartnerName_TextBox";
            this.PartnerName_TextBox.Size = new System.Drawing.Size(330, 20);
            this.PartnerName_TextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Phone number:";
            // 
            // PhoneNum_TextBox
            // 
            this.PhoneNum_TextBox.Location = new System.Drawing.Point(130, 74);
            this.PhoneNum_TextBox.Name = "PhoneNum_TextBox";
            this.PhoneNum_TextBox.Size = new System.Drawing.Size(330, 20);
            this.PhoneNum_TextBox.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 103);
            this.label12.Name = "label12";
            this.label12.TabIndex = 6;
            this.label12.Text = "E-mail:";
            // 
            // Email_TextBox
            // 
            this.Email_TextBox.Location = new System.Drawing.Point(130, 100);
            this.Email_TextBox.Name = "Email_TextBox";
            this.Email_TextBox.Size = new System.Drawing.Size(330, 20);
            this.Email_TextBox.TabIndex = 7;
            // 
            // langLabel
            // 
            this.langLabel.AutoSize = true;
            this.langLabel.Location = new System.Drawing.Point(12, 15);
            this.langLabel.Name = "langLabel";
            this.langLabel.TabIndex = 0;
            this.langLabel.Text = "Language:";
            // 
            // langComboBox
            // 
            this.langComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langComboBox.FormattingEnabled = true;
            this.langComboBox.Items.AddRange(new object[] {
            "English",
            "Ελληνικά"});
            this.langComboBox.Location = new System.Drawing.Point(160, 12);
            this.langComboBox.Name = "langComboBox";
            this.langComboBox.Size = new System.Drawing.Size(150, 21);
            this.langComboBox.TabIndex = 1;
            // 
            // langTipLabel
            // 
            this.langTipLabel.AutoSize = true;
            this.langTipLabel.Location = new System.Drawing.Point(316, 15);
            this.langTipLabel.Name = "langTipLabel";
            this.langTipLabel.TabIndex = 2;
            this.langTipLabel.Text = "(applies after a restart)";
            // 
            // JavaInstallUpdateCheckBox
            // 
            this.JavaInstallUpdateCheckBox.AutoSize = true;
            this.JavaInstallUpdateCheckBox.Location = new System.Drawing.Point(12, 45);
            this.JavaInstallUpdateCheckBox.Name = "JavaInstallUpdateCheckBox";
            this.JavaInstallUpdateCheckBox.TabIndex = 3;
            this.JavaInstallUpdateCheckBox.Text = "Check the Java installation at start-up";
            this.JavaInstallUpdateCheckBox.UseVisualStyleBackColor = true;
            this.JavaInstallUpdateCheckBox.CheckedChanged += new System.EventHandler(this.JavaInstallUpdateCheckBox_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 75);
            this.label9.Name = "label9";
            this.label9.TabIndex = 4;
            this.label9.Text = "Java settings path:";
            // 
            // JavaPathTextBox
            // 
            this.JavaPathTextBox.Location = new System.Drawing.Point(160, 72);
            this.JavaPathTextBox.Name = "JavaPathTextBox";
            this.JavaPathTextBox.Size = new System.Drawing.Size(280, 20);
            this.JavaPathTextBox.TabIndex = 5;
            // 
            // UseUploaderCheckBox
            // 
            this.UseUploaderCheckBox.AutoSize = true;
            this.UseUploaderCheckBox.Location = new System.Drawing.Point(12, 101);
            this.UseUploaderCheckBox.Name = "UseUploaderCheckBox";
            this.UseUploaderCheckBox.TabIndex = 6;
            this.UseUploaderCheckBox.Text = "Use the Java uploader";
            this.UseUploaderCheckBox.UseVisualStyleBackColor = true;
            // 
            // uploadECheckBox
            // 
            this.uploadECheckBox.AutoSize = true;
            this.uploadECheckBox.Location = new System.Drawing.Point(12, 127);
            this.uploadECheckBox.Name = "uploadECheckBox";
            this.uploadECheckBox.TabIndex = 7;
            this.uploadECheckBox.Text = "Upload signed documents";
            this.uploadECheckBox.UseVisualStyleBackColor = true;
            // 
            // uploadServerLabel
            // 
            this.uploadServerLabel.AutoSize = true;
            this.uploadServerLabel.Location = new System.Drawing.Point(12, 156);
            this.uploadServerLabel.Name = "uploadServerLabel";
            this.uploadServerLabel.TabIndex = 8;
            this.uploadServerLabel.Text = "Upload server:";
            // 
            // uploadServerTextBox
            // 
            this.uploadServerTextBox.Location = new System.Drawing.Point(160, 153);
            this.uploadServerTextBox.Name = "uploadServerTextBox";
            this.uploadServerTextBox.Size = new System.Drawing.Size(280, 20);
            this.uploadServerTextBox.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 186);
            this.label8.Name = "label8";
            this.label8.TabIndex = 10;
            this.label8.Text = "When the device is busy:";
            // 
            // RetryBusyLabel
            // 
            this.RetryBusyLabel.AutoSize = true;
            this.RetryBusyLabel.Location = new System.Drawing.Point(30, 209);
            this.RetryBusyLabel.Name = "RetryBusyLabel";
            this.RetryBusyLabel.TabIndex = 11;
            this.RetryBusyLabel.Text = "Retry every (ms):";
            // 
            // RetryMilSecs
            // 
            this.RetryMilSecs.Location = new System.Drawing.Point(160, 206);
            this.RetryMilSecs.Name = "RetryMilSecs";
            this.RetryMilSecs.Size = new System.Drawing.Size(80, 20);
            this.RetryMilSecs.TabIndex = 12;
            this.RetryMilSecs.TextChanged += new System.EventHandler(this.RetryMilSecs_TextChanged);
            // 
            // RetryMaxLabel
            // 
            this.RetryMaxLabel.AutoSize = true;
            this.RetryMaxLabel.Location = new System.Drawing.Point(30, 235);
            this.RetryMaxLabel.Name = "RetryMaxLabel";
            this.RetryMaxLabel.TabIndex = 13;
            this.RetryMaxLabel.Text = "Give up after (s):";
            // 
            // RetryMaxSecs
            // 
            this.RetryMaxSecs.Location = new System.Drawing.Point(160, 232);
            this.RetryMaxSecs.Name = "RetryMaxSecs";
            this.RetryMaxSecs.Size = new System.Drawing.Size(80, 20);
            this.RetryMaxSecs.TabIndex = 14;
            this.RetryMaxSecs.TextChanged += new System.EventHandler(this.RetryMaxSecs_TextChanged);
            // 
            // HideWhenMinimizedCheckBox
            // 
            this.HideWhenMinimizedCheckBox.AutoSize = true;
            this.HideWhenMinimizedCheckBox.Location = new System.Drawing.Point(12, 266);
            this.HideWhenMinimizedCheckBox.Name = "HideWhenMinimizedCheckBox";
            this.HideWhenMinimizedCheckBox.TabIndex = 15;
            this.HideWhenMinimizedCheckBox.Text = "Hide when minimized";
            this.HideWhenMinimizedCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartOptionsCheckBox
            // 
            this.StartOptionsCheckBox.AutoSize = true;
            this.StartOptionsCheckBox.Location = new System.Drawing.Point(12, 292);
            this.StartOptionsCheckBox.Name = "StartOptionsCheckBox";
            this.StartOptionsCheckBox.TabIndex = 16;
            this.StartOptionsCheckBox.Text = "Show the start-up dialog";
            this.StartOptionsCheckBox.UseVisualStyleBackColor = true;
            // 
            // ErrorViewCheckBox
            // 
            this.ErrorViewCheckBox.AutoSize = true;
            this.ErrorViewCheckBox.Location = new System.Drawing.Point(12, 318);
            this.ErrorViewCheckBox.Name = "ErrorViewCheckBox";
            this.ErrorViewCheckBox.TabIndex = 17;
            this.ErrorViewCheckBox.Text = "Show error messages";
            this.ErrorViewCheckBox.UseVisualStyleBackColor = true;
            // 
            // Debug_CheckBox
            // 
            this.Debug_CheckBox.AutoSize = true;
            this.Debug_CheckBox.Location = new System.Drawing.Point(12, 344);
            this.Debug_CheckBox.Name = "Debug_CheckBox";
            this.Debug_CheckBox.TabIndex = 18;
            this.Debug_CheckBox.Text = "Debug mode";
            this.Debug_CheckBox.UseVisualStyleBackColor = true;
            // 
            // fullYearEsdCheckBox
            // 
            this.fullYearEsdCheckBox.AutoSize = true;
            this.fullYearEsdCheckBox.Location = new System.Drawing.Point(12, 370);
            this.fullYearEsdCheckBox.Name = "fullYearEsdCheckBox";
            this.fullYearEsdCheckBox.TabIndex = 19;
            this.fullYearEsdCheckBox.Text = "Full year in ESD files";
            this.fullYearEsdCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(480, 15);
            this.label4.Name = "label4";
            this.label4.TabIndex = 20;
            this.label4.Text = "Back up the settings and document configurations:";
            // 
            // BackupButton
            // 
            this.BackupButton.Location = new System.Drawing.Point(480, 35);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new System.Drawing.Size(130, 25);
            this.BackupButton.TabIndex = 21;
            this.BackupButton.Text = "Backup...";
            this.BackupButton.UseVisualStyleBackColor = true;
            this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(480, 75);
            this.label6.Name = "label6";
            this.label6.TabIndex = 22;
            this.label6.Text = "Network drives for programs run as administrator:";
            // 
            // LinkConnectButton
            // 
            this.LinkConnectButton.Location = new System.Drawing.Point(480, 95);
            this.LinkConnectButton.Name = "LinkConnectButton";
            this.LinkConnectButton.Size = new System.Drawing.Size(130, 25);
            this.LinkConnectButton.TabIndex = 23;
            this.LinkConnectButton.Text = "Link connections";
            this.LinkConnectButton.UseVisualStyleBackColor = true;
            this.LinkConnectButton.Click += new System.EventHandler(this.LinkConnectButton_Click);
            // 
            // LinkConnectOffButton
            // 
            this.LinkConnectOffButton.Location = new System.Drawing.Point(616, 95);
            this.LinkConnectOffButton.Name = "LinkConnectOffButton";
            this.LinkConnectOffButton.Size = new System.Drawing.Size(130, 25);
            this.LinkConnectOffButton.TabIndex = 24;
            this.LinkConnectOffButton.Text = "Unlink connections";
            this.LinkConnectOffButton.UseVisualStyleBackColor = true;
            this.LinkConnectOffButton.Click += new System.EventHandler(this.LinkConnectOffButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(480, 135);
            this.label7.Name = "label7";
            this.label7.TabIndex = 25;
            this.label7.Text = "Program updates:";
            // 
            // UpdateButton
            // 
            this.UpdateButton.Location = new System.Drawing.Point(480, 155);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(130, 25);
            this.UpdateButton.TabIndex = 26;
            this.UpdateButton.Text = "Check for updates";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // Config_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 597);
            this.Controls.Add(this.tabControl_ESM);
            this.Controls.Add(this.Save_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Name = "Config_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Signing Device Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ESMControl_FormClosing);
            this.Load += new System.EventHandler(this.Config_Form_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ProfilePass_GroupBox.ResumeLayout(false);
            this.ProfilePass_GroupBox.PerformLayout();
            this.ZrepPass_GroupBox.ResumeLayout(false);
            this.ZrepPass_GroupBox.PerformLayout();
            this.AdminPass_GroupBox.ResumeLayout(false);
            this.AdminPass_GroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxESDSettings.ResumeLayout(false);
            this.groupBoxESDSettings.PerformLayout();
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.groupBoxCurrStatus.ResumeLayout(false);
            this.groupBoxCurrStatus.PerformLayout();
            this.groupBoxDeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo.PerformLayout();
            this.esmAdvancedTabPage.ResumeLayout(false);
            this.esmAdvancedTabPage.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.deviceInfoPanel.ResumeLayout(false);
            this.deviceInfoTabControl.ResumeLayout(false);
            this.deviceListGroupBox.ResumeLayout(false);
            this.System_TabPage.ResumeLayout(false);
            this.System_TabPage.PerformLayout();
            this.PartnerInfo_TabPage.ResumeLayout(false);
            this.Passwords_TabPage.ResumeLayout(false);
            this.tabPage_ESM_Connection.ResumeLayout(false);
            this.tabPage_ESM_Connection.PerformLayout();
            this.tabControl_ESM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ESM)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
