namespace PellaRio
{
    partial class Specer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Specer));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Maintab = new System.Windows.Forms.TabPage();
            this.ReID_textBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.procTypecomboBox = new System.Windows.Forms.ComboBox();
            this.docProfilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocTypesbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.maintabControl = new System.Windows.Forms.TabControl();
            this.eLinestab = new System.Windows.Forms.TabPage();
            this.eLineLinestextBox = new System.Windows.Forms.TextBox();
            this.eLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.EndKeyTextBox = new System.Windows.Forms.TextBox();
            this.StartKeyTextBox = new System.Windows.Forms.TextBox();
            this.EndKeyLabel = new System.Windows.Forms.Label();
            this.StartKeyLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lineLengthLabelValue = new System.Windows.Forms.Label();
            this.lineLengthLabelCaption = new System.Windows.Forms.Label();
            this.elineDocType_fieldcomboBox = new System.Windows.Forms.ComboBox();
            this.AddeFieldButton = new System.Windows.Forms.Button();
            this.removeEFieldButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DocTypeIndicatortextBox = new System.Windows.Forms.TextBox();
            this.DocType_atribcomboBox = new System.Windows.Forms.ComboBox();
            this.DocTypesAtrib_eline_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eLineTextBox = new System.Windows.Forms.TextBox();
            this.eLinesComboBox = new System.Windows.Forms.ComboBox();
            this.eFieldsListBox = new System.Windows.Forms.ListBox();
            this.eFieldsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RemoveLinecheckBox = new System.Windows.Forms.CheckBox();
            this.eline_field_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Add_eline_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Remove_eline_button = new System.Windows.Forms.Button();
            this.DelimitertextBox = new System.Windows.Forms.TextBox();
            this.Delimiterlabel = new System.Windows.Forms.Label();
            this.Delimiterslabel = new System.Windows.Forms.Label();
            this.pattern_field_label = new System.Windows.Forms.Label();
            this.DelimiterstextBox = new System.Windows.Forms.TextBox();
            this.patternField_textbox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.defaultFieldscomboBox = new System.Windows.Forms.ComboBox();
            this.fieldDatalabel = new System.Windows.Forms.Label();
            this.infoDatalabel = new System.Windows.Forms.Label();
            this.Specstab = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.SpecFieldDoctypeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.DocSpecsgroupBox = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SpecDocTypeIndicatortextBox = new System.Windows.Forms.TextBox();
            this.SampleDatalabel2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.AddSpecFieldButton = new System.Windows.Forms.Button();
            this.labelVal = new System.Windows.Forms.Label();
            this.textBLength = new System.Windows.Forms.TextBox();
            this.specFieldsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.docSpecsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.docFieldsListBox = new System.Windows.Forms.ListBox();
            this.removeFieldButton = new System.Windows.Forms.Button();
            this.ButtonGetTagField = new System.Windows.Forms.Button();
            this.textBTag = new System.Windows.Forms.TextBox();
            this.specPatterntextBox = new System.Windows.Forms.TextBox();
            this.ButtonGetCoords = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBYpos = new System.Windows.Forms.TextBox();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.textBXpos = new System.Windows.Forms.TextBox();
            this.DocType_atribspecFieldcomboBox = new System.Windows.Forms.ComboBox();
            this.DocTypesAtrib_Spec_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Add_docspec_button = new System.Windows.Forms.Button();
            this.Remove_docspec_button = new System.Windows.Forms.Button();
            this.DocSpecsComboBox = new System.Windows.Forms.ComboBox();
            this.docProfilesComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Add_profile_button = new System.Windows.Forms.Button();
            this.Remove_profile_button = new System.Windows.Forms.Button();
            this.otherstab = new System.Windows.Forms.TabPage();
            this.TAXdataGridView = new System.Windows.Forms.DataGridView();
            this.categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marginDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAXRatesbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ConfigsFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.ConfigFolderChangeButton = new System.Windows.Forms.Button();
            this.ConfigsFolderTextBox = new System.Windows.Forms.TextBox();
            this.TAXgroupBox = new System.Windows.Forms.GroupBox();
            this.TaxDelbutton = new System.Windows.Forms.Button();
            this.TaxAddButton = new System.Windows.Forms.Button();
            this.docTypesGroupBox = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.ProcDocTypeMultiplierSignTextBox = new System.Windows.Forms.TextBox();
            this.ProcDocTypeDetailTextBox = new System.Windows.Forms.TextBox();
            this.ProcDocTypesComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ProcDocTypesKeywordTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ProcDocTypesShortNameTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ProcDocTypesNameTextBox = new System.Windows.Forms.TextBox();
            this.EncodingsTab = new System.Windows.Forms.TabPage();
            this.EncodingsgroupBox = new System.Windows.Forms.GroupBox();
            this.RemoveEncodingKeywordCheckBox = new System.Windows.Forms.CheckBox();
            this.EncodingAddbutton = new System.Windows.Forms.Button();
            this.SystemEncodingscomboBox = new System.Windows.Forms.ComboBox();
            this.EncodingsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SynencodingDeletebutton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.SynencodingNametextBox = new System.Windows.Forms.TextBox();
            this.SynEncodingsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SynencodingCodepagetextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.SynEncodingKeyWordtextBox = new System.Windows.Forms.TextBox();
            this.SynEncodingscomboBox = new System.Windows.Forms.ComboBox();
            this.DocPanel = new System.Windows.Forms.Panel();
            this.FontSizecomboBox = new System.Windows.Forms.ComboBox();
            this.FontSizelabel = new System.Windows.Forms.Label();
            this.docTextLabel = new System.Windows.Forms.Label();
            this.docTextRichTextBox = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.positionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DummyLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.SaveAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.Exit_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.configToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.HoldingPanel = new System.Windows.Forms.Panel();
            this.defaultFieldsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Maintab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docProfilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesbindingSource)).BeginInit();
            this.maintabControl.SuspendLayout();
            this.eLinestab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesAtrib_eline_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFieldsbindingSource)).BeginInit();
            this.Specstab.SuspendLayout();
            this.DocSpecsgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specFieldsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docSpecsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesAtrib_Spec_bindingSource)).BeginInit();
            this.otherstab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TAXdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAXRatesbindingSource)).BeginInit();
            this.ConfigsFolderGroupBox.SuspendLayout();
            this.TAXgroupBox.SuspendLayout();
            this.docTypesGroupBox.SuspendLayout();
            this.EncodingsTab.SuspendLayout();
            this.EncodingsgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EncodingsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynEncodingsbindingSource)).BeginInit();
            this.DocPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.HoldingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultFieldsbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.BottomToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.BottomToolStripPanel.ShowHelp"))));
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.ContentPanel, ((bool)(resources.GetObject("toolStripContainer1.ContentPanel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.LeftToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.LeftToolStripPanel.ShowHelp"))));
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.RightToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.RightToolStripPanel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.toolStripContainer1, ((bool)(resources.GetObject("toolStripContainer1.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.TopToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.TopToolStripPanel.ShowHelp"))));
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Maintab);
            this.tabControl1.Controls.Add(this.otherstab);
            this.tabControl1.Controls.Add(this.EncodingsTab);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            // 
            // Maintab
            // 
            this.Maintab.BackColor = System.Drawing.Color.GhostWhite;
            this.Maintab.Controls.Add(this.ReID_textBox);
            this.Maintab.Controls.Add(this.label16);
            this.Maintab.Controls.Add(this.procTypecomboBox);
            this.Maintab.Controls.Add(this.maintabControl);
            this.Maintab.Controls.Add(this.docProfilesComboBox);
            this.Maintab.Controls.Add(this.label8);
            this.Maintab.Controls.Add(this.Add_profile_button);
            this.Maintab.Controls.Add(this.Remove_profile_button);
            resources.ApplyResources(this.Maintab, "Maintab");
            this.Maintab.Name = "Maintab";
            this.helpProvider1.SetShowHelp(this.Maintab, ((bool)(resources.GetObject("Maintab.ShowHelp"))));
            // 
            // ReID_textBox
            // 
            resources.ApplyResources(this.ReID_textBox, "ReID_textBox");
            this.ReID_textBox.Name = "ReID_textBox";
            this.helpProvider1.SetShowHelp(this.ReID_textBox, ((bool)(resources.GetObject("ReID_textBox.ShowHelp"))));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.helpProvider1.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // procTypecomboBox
            // 
            this.procTypecomboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.docProfilesBindingSource, "Proc_Doctype", true));
            this.procTypecomboBox.DataSource = this.DocTypesbindingSource;
            this.procTypecomboBox.DisplayMember = "Display_Value";
            this.procTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.procTypecomboBox, "procTypecomboBox");
            this.procTypecomboBox.FormattingEnabled = true;
            this.procTypecomboBox.Name = "procTypecomboBox";
            this.helpProvider1.SetShowHelp(this.procTypecomboBox, ((bool)(resources.GetObject("procTypecomboBox.ShowHelp"))));
            this.procTypecomboBox.ValueMember = "Id";
            // 
            // docProfilesBindingSource
            // 
            this.docProfilesBindingSource.DataSource = typeof(DocProfile);
            this.docProfilesBindingSource.CurrentChanged += new System.EventHandler(this.docProfilesBindingSource_CurrentChanged);
            // 
            // DocTypesbindingSource
            // 
            this.DocTypesbindingSource.DataSource = typeof(DocType);
            // 
            // maintabControl
            // 
            this.maintabControl.Controls.Add(this.eLinestab);
            this.maintabControl.Controls.Add(this.Specstab);
            resources.ApplyResources(this.maintabControl, "maintabControl");
            this.maintabControl.Name = "maintabControl";
            this.maintabControl.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.maintabControl, ((bool)(resources.GetObject("maintabControl.ShowHelp"))));
            // 
            // eLinestab
            // 
            this.eLinestab.BackColor = System.Drawing.Color.MintCream;
            this.eLinestab.Controls.Add(this.eLineLinestextBox);
            this.eLinestab.Controls.Add(this.label24);
            this.eLinestab.Controls.Add(this.EndKeyTextBox);
            this.eLinestab.Controls.Add(this.StartKeyTextBox);
            this.eLinestab.Controls.Add(this.EndKeyLabel);
            this.eLinestab.Controls.Add(this.StartKeyLabel);
            this.eLinestab.Controls.Add(this.label9);
            this.eLinestab.Controls.Add(this.label18);
            this.eLinestab.Controls.Add(this.label17);
            this.eLinestab.Controls.Add(this.lineLengthLabelValue);
            this.eLinestab.Controls.Add(this.lineLengthLabelCaption);
            this.eLinestab.Controls.Add(this.elineDocType_fieldcomboBox);
            this.eLinestab.Controls.Add(this.AddeFieldButton);
            this.eLinestab.Controls.Add(this.removeEFieldButton);
            this.eLinestab.Controls.Add(this.label6);
            this.eLinestab.Controls.Add(this.label5);
            this.eLinestab.Controls.Add(this.DocTypeIndicatortextBox);
            this.eLinestab.Controls.Add(this.DocType_atribcomboBox);
            this.eLinestab.Controls.Add(this.eLineTextBox);
            this.eLinestab.Controls.Add(this.eLinesComboBox);
            this.eLinestab.Controls.Add(this.eFieldsListBox);
            this.eLinestab.Controls.Add(this.RemoveLinecheckBox);
            this.eLinestab.Controls.Add(this.eline_field_label);
            this.eLinestab.Controls.Add(this.label4);
            this.eLinestab.Controls.Add(this.Add_eline_button);
            this.eLinestab.Controls.Add(this.label2);
            this.eLinestab.Controls.Add(this.Remove_eline_button);
            this.eLinestab.Controls.Add(this.DelimitertextBox);
            this.eLinestab.Controls.Add(this.Delimiterlabel);
            this.eLinestab.Controls.Add(this.Delimiterslabel);
            this.eLinestab.Controls.Add(this.pattern_field_label);
            this.eLinestab.Controls.Add(this.DelimiterstextBox);
            this.eLinestab.Controls.Add(this.patternField_textbox);
            this.eLinestab.Controls.Add(this.label1);
            this.eLinestab.Controls.Add(this.defaultFieldscomboBox);
            this.eLinestab.Controls.Add(this.fieldDatalabel);
            this.eLinestab.Controls.Add(this.infoDatalabel);
            resources.ApplyResources(this.eLinestab, "eLinestab");
            this.eLinestab.Name = "eLinestab";
            this.helpProvider1.SetShowHelp(this.eLinestab, ((bool)(resources.GetObject("eLinestab.ShowHelp"))));
            // 
            // eLineLinestextBox
            // 
            this.eLineLinestextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "Eline_Lines", true));
            resources.ApplyResources(this.eLineLinestextBox, "eLineLinestextBox");
            this.eLineLinestextBox.Name = "eLineLinestextBox";
            this.helpProvider1.SetShowHelp(this.eLineLinestextBox, ((bool)(resources.GetObject("eLineLinestextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.eLineLinestextBox, resources.GetString("eLineLinestextBox.ToolTip"));
            // 
            // eLinesBindingSource
            // 
            this.eLinesBindingSource.DataMember = "eLines";
            this.eLinesBindingSource.DataSource = this.docProfilesBindingSource;
            this.eLinesBindingSource.CurrentChanged += new System.EventHandler(this.eLinesBindingSource_CurrentChanged);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, ((bool)(resources.GetObject("label24.ShowHelp"))));
            // 
            // EndKeyTextBox
            // 
            this.EndKeyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "End_Key", true));
            resources.ApplyResources(this.EndKeyTextBox, "EndKeyTextBox");
            this.EndKeyTextBox.Name = "EndKeyTextBox";
            this.helpProvider1.SetShowHelp(this.EndKeyTextBox, ((bool)(resources.GetObject("EndKeyTextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.EndKeyTextBox, resources.GetString("EndKeyTextBox.ToolTip"));
            // 
            // StartKeyTextBox
            // 
            this.StartKeyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "Start_Key", true));
            resources.ApplyResources(this.StartKeyTextBox, "StartKeyTextBox");
            this.StartKeyTextBox.Name = "StartKeyTextBox";
            this.helpProvider1.SetShowHelp(this.StartKeyTextBox, ((bool)(resources.GetObject("StartKeyTextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.StartKeyTextBox, resources.GetString("StartKeyTextBox.ToolTip"));
            // 
            // EndKeyLabel
            // 
            resources.ApplyResources(this.EndKeyLabel, "EndKeyLabel");
            this.EndKeyLabel.Name = "EndKeyLabel";
            this.helpProvider1.SetShowHelp(this.EndKeyLabel, ((bool)(resources.GetObject("EndKeyLabel.ShowHelp"))));
            // 
            // StartKeyLabel
            // 
            resources.ApplyResources(this.StartKeyLabel, "StartKeyLabel");
            this.StartKeyLabel.Name = "StartKeyLabel";
            this.helpProvider1.SetShowHelp(this.StartKeyLabel, ((bool)(resources.GetObject("StartKeyLabel.ShowHelp"))));
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.helpProvider1.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.helpProvider1.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // lineLengthLabelValue
            // 
            this.lineLengthLabelValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "MaxLength", true));
            resources.ApplyResources(this.lineLengthLabelValue, "lineLengthLabelValue");
            this.lineLengthLabelValue.Name = "lineLengthLabelValue";
            this.helpProvider1.SetShowHelp(this.lineLengthLabelValue, ((bool)(resources.GetObject("lineLengthLabelValue.ShowHelp"))));
            this.toolTip1.SetToolTip(this.lineLengthLabelValue, resources.GetString("lineLengthLabelValue.ToolTip"));
            // 
            // lineLengthLabelCaption
            // 
            resources.ApplyResources(this.lineLengthLabelCaption, "lineLengthLabelCaption");
            this.lineLengthLabelCaption.Name = "lineLengthLabelCaption";
            this.helpProvider1.SetShowHelp(this.lineLengthLabelCaption, ((bool)(resources.GetObject("lineLengthLabelCaption.ShowHelp"))));
            // 
            // elineDocType_fieldcomboBox
            // 
            this.elineDocType_fieldcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.elineDocType_fieldcomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.elineDocType_fieldcomboBox, "elineDocType_fieldcomboBox");
            this.elineDocType_fieldcomboBox.Name = "elineDocType_fieldcomboBox";
            this.helpProvider1.SetShowHelp(this.elineDocType_fieldcomboBox, ((bool)(resources.GetObject("elineDocType_fieldcomboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.elineDocType_fieldcomboBox, resources.GetString("elineDocType_fieldcomboBox.ToolTip"));
            this.elineDocType_fieldcomboBox.SelectedValueChanged += new System.EventHandler(this.elineDocType_fieldcomboBox_SelectedValueChanged);
            // 
            // AddeFieldButton
            // 
            resources.ApplyResources(this.AddeFieldButton, "AddeFieldButton");
            this.AddeFieldButton.Name = "AddeFieldButton";
            this.helpProvider1.SetShowHelp(this.AddeFieldButton, ((bool)(resources.GetObject("AddeFieldButton.ShowHelp"))));
            this.toolTip1.SetToolTip(this.AddeFieldButton, resources.GetString("AddeFieldButton.ToolTip"));
            this.AddeFieldButton.UseVisualStyleBackColor = true;
            this.AddeFieldButton.Click += new System.EventHandler(this.AddeFieldButton_Click);
            // 
            // removeEFieldButton
            // 
            resources.ApplyResources(this.removeEFieldButton, "removeEFieldButton");
            this.removeEFieldButton.Name = "removeEFieldButton";
            this.helpProvider1.SetShowHelp(this.removeEFieldButton, ((bool)(resources.GetObject("removeEFieldButton.ShowHelp"))));
            this.toolTip1.SetToolTip(this.removeEFieldButton, resources.GetString("removeEFieldButton.ToolTip"));
            this.removeEFieldButton.UseVisualStyleBackColor = true;
            this.removeEFieldButton.Click += new System.EventHandler(this.removeEFieldButton_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // DocTypeIndicatortextBox
            // 
            resources.ApplyResources(this.DocTypeIndicatortextBox, "DocTypeIndicatortextBox");
            this.DocTypeIndicatortextBox.Name = "DocTypeIndicatortextBox";
            this.DocTypeIndicatortextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.DocTypeIndicatortextBox, ((bool)(resources.GetObject("DocTypeIndicatortextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DocTypeIndicatortextBox, resources.GetString("DocTypeIndicatortextBox.ToolTip"));
            // 
            // DocType_atribcomboBox
            // 
            this.DocType_atribcomboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eLinesBindingSource, "Doctypes_Attrib", true));
            this.DocType_atribcomboBox.DataSource = this.DocTypesAtrib_eline_bindingSource;
            this.DocType_atribcomboBox.DisplayMember = "Name";
            this.DocType_atribcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocType_atribcomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.DocType_atribcomboBox, "DocType_atribcomboBox");
            this.DocType_atribcomboBox.Name = "DocType_atribcomboBox";
            this.helpProvider1.SetShowHelp(this.DocType_atribcomboBox, ((bool)(resources.GetObject("DocType_atribcomboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DocType_atribcomboBox, resources.GetString("DocType_atribcomboBox.ToolTip"));
            this.DocType_atribcomboBox.ValueMember = "Order";
            this.DocType_atribcomboBox.SelectedValueChanged += new System.EventHandler(this.DocType_atribcomboBox_SelectedValueChanged);
            // 
            // DocTypesAtrib_eline_bindingSource
            // 
            this.DocTypesAtrib_eline_bindingSource.DataSource = typeof(doctypes_atrib);
            this.DocTypesAtrib_eline_bindingSource.CurrentChanged += new System.EventHandler(this.DocTypesAtribbindingSource_CurrentChanged);
            // 
            // eLineTextBox
            // 
            resources.ApplyResources(this.eLineTextBox, "eLineTextBox");
            this.eLineTextBox.Name = "eLineTextBox";
            this.eLineTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.eLineTextBox, ((bool)(resources.GetObject("eLineTextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.eLineTextBox, resources.GetString("eLineTextBox.ToolTip"));
            // 
            // eLinesComboBox
            // 
            this.eLinesComboBox.DataSource = this.eLinesBindingSource;
            this.eLinesComboBox.DisplayMember = "Id";
            this.eLinesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eLinesComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.eLinesComboBox, "eLinesComboBox");
            this.eLinesComboBox.Name = "eLinesComboBox";
            this.helpProvider1.SetShowHelp(this.eLinesComboBox, ((bool)(resources.GetObject("eLinesComboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.eLinesComboBox, resources.GetString("eLinesComboBox.ToolTip"));
            this.eLinesComboBox.SelectedIndexChanged += new System.EventHandler(this.eLinesComboBox_SelectedIndexChanged);
            // 
            // eFieldsListBox
            // 
            this.eFieldsListBox.DataSource = this.eFieldsbindingSource;
            this.eFieldsListBox.DisplayMember = "Display_Name";
            this.eFieldsListBox.FormattingEnabled = true;
            resources.ApplyResources(this.eFieldsListBox, "eFieldsListBox");
            this.eFieldsListBox.Name = "eFieldsListBox";
            this.helpProvider1.SetShowHelp(this.eFieldsListBox, ((bool)(resources.GetObject("eFieldsListBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.eFieldsListBox, resources.GetString("eFieldsListBox.ToolTip"));
            this.eFieldsListBox.ValueMember = "Id";
            this.eFieldsListBox.SelectedValueChanged += new System.EventHandler(this.eFieldsListBox_SelectedValueChanged);
            // 
            // eFieldsbindingSource
            // 
            this.eFieldsbindingSource.DataMember = "eFields";
            this.eFieldsbindingSource.DataSource = this.eLinesBindingSource;
            this.eFieldsbindingSource.Sort = "";
            this.eFieldsbindingSource.CurrentChanged += new System.EventHandler(this.eFieldsbindingSource_CurrentChanged);
            // 
            // RemoveLinecheckBox
            // 
            resources.ApplyResources(this.RemoveLinecheckBox, "RemoveLinecheckBox");
            this.RemoveLinecheckBox.Name = "RemoveLinecheckBox";
            this.helpProvider1.SetShowHelp(this.RemoveLinecheckBox, ((bool)(resources.GetObject("RemoveLinecheckBox.ShowHelp"))));
            this.RemoveLinecheckBox.UseVisualStyleBackColor = true;
            this.RemoveLinecheckBox.CheckedChanged += new System.EventHandler(this.RemoveLinecheckBox_CheckedChanged);
            // 
            // eline_field_label
            // 
            resources.ApplyResources(this.eline_field_label, "eline_field_label");
            this.eline_field_label.Name = "eline_field_label";
            this.helpProvider1.SetShowHelp(this.eline_field_label, ((bool)(resources.GetObject("eline_field_label.ShowHelp"))));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // Add_eline_button
            // 
            resources.ApplyResources(this.Add_eline_button, "Add_eline_button");
            this.Add_eline_button.Name = "Add_eline_button";
            this.helpProvider1.SetShowHelp(this.Add_eline_button, ((bool)(resources.GetObject("Add_eline_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Add_eline_button, resources.GetString("Add_eline_button.ToolTip"));
            this.Add_eline_button.UseVisualStyleBackColor = true;
            this.Add_eline_button.Click += new System.EventHandler(this.Add_eline_button_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // Remove_eline_button
            // 
            resources.ApplyResources(this.Remove_eline_button, "Remove_eline_button");
            this.Remove_eline_button.Name = "Remove_eline_button";
            this.helpProvider1.SetShowHelp(this.Remove_eline_button, ((bool)(resources.GetObject("Remove_eline_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Remove_eline_button, resources.GetString("Remove_eline_button.ToolTip"));
            this.Remove_eline_button.UseVisualStyleBackColor = true;
            this.Remove_eline_button.Click += new System.EventHandler(this.Remove_eline_button_Click);
            // 
            // DelimitertextBox
            // 
            this.DelimitertextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "ELine_Delim", true));
            resources.ApplyResources(this.DelimitertextBox, "DelimitertextBox");
            this.DelimitertextBox.Name = "DelimitertextBox";
            this.helpProvider1.SetShowHelp(this.DelimitertextBox, ((bool)(resources.GetObject("DelimitertextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DelimitertextBox, resources.GetString("DelimitertextBox.ToolTip"));
            this.DelimitertextBox.TextChanged += new System.EventHandler(this.DelimitertextBox_TextChanged);
            // 
            // Delimiterlabel
            // 
            resources.ApplyResources(this.Delimiterlabel, "Delimiterlabel");
            this.Delimiterlabel.Name = "Delimiterlabel";
            this.helpProvider1.SetShowHelp(this.Delimiterlabel, ((bool)(resources.GetObject("Delimiterlabel.ShowHelp"))));
            // 
            // Delimiterslabel
            // 
            resources.ApplyResources(this.Delimiterslabel, "Delimiterslabel");
            this.Delimiterslabel.Name = "Delimiterslabel";
            this.helpProvider1.SetShowHelp(this.Delimiterslabel, ((bool)(resources.GetObject("Delimiterslabel.ShowHelp"))));
            // 
            // pattern_field_label
            // 
            resources.ApplyResources(this.pattern_field_label, "pattern_field_label");
            this.pattern_field_label.Name = "pattern_field_label";
            this.helpProvider1.SetShowHelp(this.pattern_field_label, ((bool)(resources.GetObject("pattern_field_label.ShowHelp"))));
            this.toolTip1.SetToolTip(this.pattern_field_label, resources.GetString("pattern_field_label.ToolTip"));
            // 
            // DelimiterstextBox
            // 
            this.DelimiterstextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eLinesBindingSource, "Delim_Occurs", true));
            resources.ApplyResources(this.DelimiterstextBox, "DelimiterstextBox");
            this.DelimiterstextBox.Name = "DelimiterstextBox";
            this.helpProvider1.SetShowHelp(this.DelimiterstextBox, ((bool)(resources.GetObject("DelimiterstextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DelimiterstextBox, resources.GetString("DelimiterstextBox.ToolTip"));
            this.DelimiterstextBox.TextChanged += new System.EventHandler(this.DelimiterstextBox_TextChanged);
            // 
            // patternField_textbox
            // 
            this.patternField_textbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eFieldsbindingSource, "Pattern", true));
            resources.ApplyResources(this.patternField_textbox, "patternField_textbox");
            this.patternField_textbox.Name = "patternField_textbox";
            this.helpProvider1.SetShowHelp(this.patternField_textbox, ((bool)(resources.GetObject("patternField_textbox.ShowHelp"))));
            this.patternField_textbox.TabStop = false;
            this.toolTip1.SetToolTip(this.patternField_textbox, resources.GetString("patternField_textbox.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // defaultFieldscomboBox
            // 
            this.defaultFieldscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultFieldscomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.defaultFieldscomboBox, "defaultFieldscomboBox");
            this.defaultFieldscomboBox.Name = "defaultFieldscomboBox";
            this.helpProvider1.SetShowHelp(this.defaultFieldscomboBox, ((bool)(resources.GetObject("defaultFieldscomboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.defaultFieldscomboBox, resources.GetString("defaultFieldscomboBox.ToolTip"));
            this.defaultFieldscomboBox.SelectedIndexChanged += new System.EventHandler(this.defaultFieldscomboBox_SelectedIndexChanged);
            this.defaultFieldscomboBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.defaultFieldscomboBox_MouseWheel);
            // 
            // fieldDatalabel
            // 
            resources.ApplyResources(this.fieldDatalabel, "fieldDatalabel");
            this.fieldDatalabel.Name = "fieldDatalabel";
            this.helpProvider1.SetShowHelp(this.fieldDatalabel, ((bool)(resources.GetObject("fieldDatalabel.ShowHelp"))));
            this.toolTip1.SetToolTip(this.fieldDatalabel, resources.GetString("fieldDatalabel.ToolTip"));
            // 
            // infoDatalabel
            // 
            resources.ApplyResources(this.infoDatalabel, "infoDatalabel");
            this.infoDatalabel.Name = "infoDatalabel";
            this.helpProvider1.SetShowHelp(this.infoDatalabel, ((bool)(resources.GetObject("infoDatalabel.ShowHelp"))));
            this.toolTip1.SetToolTip(this.infoDatalabel, resources.GetString("infoDatalabel.ToolTip"));
            // 
            // Specstab
            // 
            this.Specstab.BackColor = System.Drawing.Color.MintCream;
            this.Specstab.Controls.Add(this.label19);
            this.Specstab.Controls.Add(this.label7);
            this.Specstab.Controls.Add(this.label20);
            this.Specstab.Controls.Add(this.SpecFieldDoctypeFieldComboBox);
            this.Specstab.Controls.Add(this.label11);
            this.Specstab.Controls.Add(this.DocSpecsgroupBox);
            this.Specstab.Controls.Add(this.DocType_atribspecFieldcomboBox);
            this.Specstab.Controls.Add(this.Add_docspec_button);
            this.Specstab.Controls.Add(this.Remove_docspec_button);
            this.Specstab.Controls.Add(this.DocSpecsComboBox);
            resources.ApplyResources(this.Specstab, "Specstab");
            this.Specstab.Name = "Specstab";
            this.helpProvider1.SetShowHelp(this.Specstab, ((bool)(resources.GetObject("Specstab.ShowHelp"))));
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, ((bool)(resources.GetObject("label20.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // SpecFieldDoctypeFieldComboBox
            // 
            this.SpecFieldDoctypeFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SpecFieldDoctypeFieldComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SpecFieldDoctypeFieldComboBox, "SpecFieldDoctypeFieldComboBox");
            this.SpecFieldDoctypeFieldComboBox.Name = "SpecFieldDoctypeFieldComboBox";
            this.helpProvider1.SetShowHelp(this.SpecFieldDoctypeFieldComboBox, ((bool)(resources.GetObject("SpecFieldDoctypeFieldComboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.SpecFieldDoctypeFieldComboBox, resources.GetString("SpecFieldDoctypeFieldComboBox.ToolTip"));
            this.SpecFieldDoctypeFieldComboBox.SelectedValueChanged += new System.EventHandler(this.SpecFieldDoctypeFieldComboBox_SelectedValueChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            // 
            // DocSpecsgroupBox
            // 
            this.DocSpecsgroupBox.Controls.Add(this.label22);
            this.DocSpecsgroupBox.Controls.Add(this.label12);
            this.DocSpecsgroupBox.Controls.Add(this.SpecDocTypeIndicatortextBox);
            this.DocSpecsgroupBox.Controls.Add(this.SampleDatalabel2);
            this.DocSpecsgroupBox.Controls.Add(this.label10);
            this.DocSpecsgroupBox.Controls.Add(this.AddSpecFieldButton);
            this.DocSpecsgroupBox.Controls.Add(this.labelVal);
            this.DocSpecsgroupBox.Controls.Add(this.textBLength);
            this.DocSpecsgroupBox.Controls.Add(this.docFieldsListBox);
            this.DocSpecsgroupBox.Controls.Add(this.removeFieldButton);
            this.DocSpecsgroupBox.Controls.Add(this.ButtonGetTagField);
            this.DocSpecsgroupBox.Controls.Add(this.textBTag);
            this.DocSpecsgroupBox.Controls.Add(this.specPatterntextBox);
            this.DocSpecsgroupBox.Controls.Add(this.ButtonGetCoords);
            this.DocSpecsgroupBox.Controls.Add(this.label3);
            this.DocSpecsgroupBox.Controls.Add(this.textBYpos);
            this.DocSpecsgroupBox.Controls.Add(this.labelY);
            this.DocSpecsgroupBox.Controls.Add(this.labelX);
            this.DocSpecsgroupBox.Controls.Add(this.textBXpos);
            resources.ApplyResources(this.DocSpecsgroupBox, "DocSpecsgroupBox");
            this.DocSpecsgroupBox.Name = "DocSpecsgroupBox";
            this.helpProvider1.SetShowHelp(this.DocSpecsgroupBox, ((bool)(resources.GetObject("DocSpecsgroupBox.ShowHelp"))));
            this.DocSpecsgroupBox.TabStop = false;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.helpProvider1.SetShowHelp(this.label22, ((bool)(resources.GetObject("label22.ShowHelp"))));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
            // 
            // SpecDocTypeIndicatortextBox
            // 
            resources.ApplyResources(this.SpecDocTypeIndicatortextBox, "SpecDocTypeIndicatortextBox");
            this.SpecDocTypeIndicatortextBox.Name = "SpecDocTypeIndicatortextBox";
            this.SpecDocTypeIndicatortextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.SpecDocTypeIndicatortextBox, ((bool)(resources.GetObject("SpecDocTypeIndicatortextBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.SpecDocTypeIndicatortextBox, resources.GetString("SpecDocTypeIndicatortextBox.ToolTip"));
            // 
            // SampleDatalabel2
            // 
            resources.ApplyResources(this.SampleDatalabel2, "SampleDatalabel2");
            this.SampleDatalabel2.Name = "SampleDatalabel2";
            this.helpProvider1.SetShowHelp(this.SampleDatalabel2, ((bool)(resources.GetObject("SampleDatalabel2.ShowHelp"))));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // AddSpecFieldButton
            // 
            resources.ApplyResources(this.AddSpecFieldButton, "AddSpecFieldButton");
            this.AddSpecFieldButton.Name = "AddSpecFieldButton";
            this.helpProvider1.SetShowHelp(this.AddSpecFieldButton, ((bool)(resources.GetObject("AddSpecFieldButton.ShowHelp"))));
            this.toolTip1.SetToolTip(this.AddSpecFieldButton, resources.GetString("AddSpecFieldButton.ToolTip"));
            this.AddSpecFieldButton.UseVisualStyleBackColor = true;
            this.AddSpecFieldButton.Click += new System.EventHandler(this.AddSpecFieldButton_Click);
            // 
            // labelVal
            // 
            resources.ApplyResources(this.labelVal, "labelVal");
            this.labelVal.Name = "labelVal";
            this.helpProvider1.SetShowHelp(this.labelVal, ((bool)(resources.GetObject("labelVal.ShowHelp"))));
            // 
            // textBLength
            // 
            this.textBLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.specFieldsbindingSource, "Length", true));
            resources.ApplyResources(this.textBLength, "textBLength");
            this.textBLength.Name = "textBLength";
            this.helpProvider1.SetShowHelp(this.textBLength, ((bool)(resources.GetObject("textBLength.ShowHelp"))));
            this.textBLength.TextChanged += new System.EventHandler(this.textBLength_TextChanged);
            // 
            // specFieldsbindingSource
            // 
            this.specFieldsbindingSource.DataMember = "specFields";
            this.specFieldsbindingSource.DataSource = this.docSpecsbindingSource;
            this.specFieldsbindingSource.CurrentChanged += new System.EventHandler(this.specFieldsbindingSource_CurrentChanged);
            this.specFieldsbindingSource.CurrentItemChanged += new System.EventHandler(this.specFieldsbindingSource_CurrentItemChanged);
            // 
            // docSpecsbindingSource
            // 
            this.docSpecsbindingSource.DataMember = "DocSpecs";
            this.docSpecsbindingSource.DataSource = this.docProfilesBindingSource;
            this.docSpecsbindingSource.CurrentChanged += new System.EventHandler(this.docSpecsbindingSource_CurrentChanged);
            this.docSpecsbindingSource.CurrentItemChanged += new System.EventHandler(this.docSpecsbindingSource_CurrentItemChanged);
            // 
            // docFieldsListBox
            // 
            this.docFieldsListBox.DataSource = this.specFieldsbindingSource;
            this.docFieldsListBox.DisplayMember = "Display_Name";
            this.docFieldsListBox.FormattingEnabled = true;
            resources.ApplyResources(this.docFieldsListBox, "docFieldsListBox");
            this.docFieldsListBox.Name = "docFieldsListBox";
            this.helpProvider1.SetShowHelp(this.docFieldsListBox, ((bool)(resources.GetObject("docFieldsListBox.ShowHelp"))));
            this.docFieldsListBox.ValueMember = "Id";
            this.docFieldsListBox.SelectedValueChanged += new System.EventHandler(this.docFieldsListBox_SelectedValueChanged);
            // 
            // removeFieldButton
            // 
            resources.ApplyResources(this.removeFieldButton, "removeFieldButton");
            this.removeFieldButton.Name = "removeFieldButton";
            this.helpProvider1.SetShowHelp(this.removeFieldButton, ((bool)(resources.GetObject("removeFieldButton.ShowHelp"))));
            this.toolTip1.SetToolTip(this.removeFieldButton, resources.GetString("removeFieldButton.ToolTip"));
            this.removeFieldButton.UseVisualStyleBackColor = true;
            this.removeFieldButton.Click += new System.EventHandler(this.removeFieldButton_Click);
            // 
            // ButtonGetTagField
            // 
            resources.ApplyResources(this.ButtonGetTagField, "ButtonGetTagField");
            this.ButtonGetTagField.Name = "ButtonGetTagField";
            this.helpProvider1.SetShowHelp(this.ButtonGetTagField, ((bool)(resources.GetObject("ButtonGetTagField.ShowHelp"))));
            this.toolTip1.SetToolTip(this.ButtonGetTagField, resources.GetString("ButtonGetTagField.ToolTip"));
            this.ButtonGetTagField.UseVisualStyleBackColor = true;
            this.ButtonGetTagField.Click += new System.EventHandler(this.ButtonGetTagField_Click);
            // 
            // textBTag
            // 
            this.textBTag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.specFieldsbindingSource, "Tag", true));
            resources.ApplyResources(this.textBTag, "textBTag");
            this.textBTag.Name = "textBTag";
            this.textBTag.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBTag, ((bool)(resources.GetObject("textBTag.ShowHelp"))));
            // 
            // specPatterntextBox
            // 
            this.specPatterntextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.specFieldsbindingSource, "Pattern", true));
            resources.ApplyResources(this.specPatterntextBox, "specPatterntextBox");
            this.specPatterntextBox.Name = "specPatterntextBox";
            this.helpProvider1.SetShowHelp(this.specPatterntextBox, ((bool)(resources.GetObject("specPatterntextBox.ShowHelp"))));
            // 
            // ButtonGetCoords
            // 
            resources.ApplyResources(this.ButtonGetCoords, "ButtonGetCoords");
            this.ButtonGetCoords.Name = "ButtonGetCoords";
            this.helpProvider1.SetShowHelp(this.ButtonGetCoords, ((bool)(resources.GetObject("ButtonGetCoords.ShowHelp"))));
            this.toolTip1.SetToolTip(this.ButtonGetCoords, resources.GetString("ButtonGetCoords.ToolTip"));
            this.ButtonGetCoords.UseVisualStyleBackColor = true;
            this.ButtonGetCoords.Click += new System.EventHandler(this.ButtonGetCoords_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // textBYpos
            // 
            this.textBYpos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.specFieldsbindingSource, "Y", true));
            resources.ApplyResources(this.textBYpos, "textBYpos");
            this.textBYpos.Name = "textBYpos";
            this.textBYpos.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBYpos, ((bool)(resources.GetObject("textBYpos.ShowHelp"))));
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            this.helpProvider1.SetShowHelp(this.labelY, ((bool)(resources.GetObject("labelY.ShowHelp"))));
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            this.helpProvider1.SetShowHelp(this.labelX, ((bool)(resources.GetObject("labelX.ShowHelp"))));
            // 
            // textBXpos
            // 
            this.textBXpos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.specFieldsbindingSource, "X", true));
            resources.ApplyResources(this.textBXpos, "textBXpos");
            this.textBXpos.Name = "textBXpos";
            this.textBXpos.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBXpos, ((bool)(resources.GetObject("textBXpos.ShowHelp"))));
            // 
            // DocType_atribspecFieldcomboBox
            // 
            this.DocType_atribspecFieldcomboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.docSpecsbindingSource, "Doctypes_Attrib", true));
            this.DocType_atribspecFieldcomboBox.DataSource = this.DocTypesAtrib_Spec_bindingSource;
            this.DocType_atribspecFieldcomboBox.DisplayMember = "Name";
            this.DocType_atribspecFieldcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocType_atribspecFieldcomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.DocType_atribspecFieldcomboBox, "DocType_atribspecFieldcomboBox");
            this.DocType_atribspecFieldcomboBox.Name = "DocType_atribspecFieldcomboBox";
            this.helpProvider1.SetShowHelp(this.DocType_atribspecFieldcomboBox, ((bool)(resources.GetObject("DocType_atribspecFieldcomboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DocType_atribspecFieldcomboBox, resources.GetString("DocType_atribspecFieldcomboBox.ToolTip"));
            this.DocType_atribspecFieldcomboBox.ValueMember = "Order";
            // 
            // DocTypesAtrib_Spec_bindingSource
            // 
            this.DocTypesAtrib_Spec_bindingSource.DataSource = typeof(doctypes_atrib);
            // 
            // Add_docspec_button
            // 
            resources.ApplyResources(this.Add_docspec_button, "Add_docspec_button");
            this.Add_docspec_button.Name = "Add_docspec_button";
            this.helpProvider1.SetShowHelp(this.Add_docspec_button, ((bool)(resources.GetObject("Add_docspec_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Add_docspec_button, resources.GetString("Add_docspec_button.ToolTip"));
            this.Add_docspec_button.UseVisualStyleBackColor = true;
            this.Add_docspec_button.Click += new System.EventHandler(this.Add_docspec_button_Click);
            // 
            // Remove_docspec_button
            // 
            resources.ApplyResources(this.Remove_docspec_button, "Remove_docspec_button");
            this.Remove_docspec_button.Name = "Remove_docspec_button";
            this.helpProvider1.SetShowHelp(this.Remove_docspec_button, ((bool)(resources.GetObject("Remove_docspec_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Remove_docspec_button, resources.GetString("Remove_docspec_button.ToolTip"));
            this.Remove_docspec_button.UseVisualStyleBackColor = true;
            this.Remove_docspec_button.Click += new System.EventHandler(this.Remove_docspec_button_Click);
            // 
            // DocSpecsComboBox
            // 
            this.DocSpecsComboBox.DataSource = this.docSpecsbindingSource;
            this.DocSpecsComboBox.DisplayMember = "Id";
            this.DocSpecsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocSpecsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.DocSpecsComboBox, "DocSpecsComboBox");
            this.DocSpecsComboBox.Name = "DocSpecsComboBox";
            this.helpProvider1.SetShowHelp(this.DocSpecsComboBox, ((bool)(resources.GetObject("DocSpecsComboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.DocSpecsComboBox, resources.GetString("DocSpecsComboBox.ToolTip"));
            this.DocSpecsComboBox.ValueMember = "Id";
            // 
            // docProfilesComboBox
            // 
            this.docProfilesComboBox.DataSource = this.docProfilesBindingSource;
            this.docProfilesComboBox.DisplayMember = "Display_Name";
            this.docProfilesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.docProfilesComboBox.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.docProfilesComboBox, resources.GetString("docProfilesComboBox.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.docProfilesComboBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("docProfilesComboBox.HelpNavigator"))));
            resources.ApplyResources(this.docProfilesComboBox, "docProfilesComboBox");
            this.docProfilesComboBox.Name = "docProfilesComboBox";
            this.helpProvider1.SetShowHelp(this.docProfilesComboBox, ((bool)(resources.GetObject("docProfilesComboBox.ShowHelp"))));
            this.toolTip1.SetToolTip(this.docProfilesComboBox, resources.GetString("docProfilesComboBox.ToolTip"));
            this.docProfilesComboBox.ValueMember = "Id";
            this.docProfilesComboBox.SelectedIndexChanged += new System.EventHandler(this.docProfilesComboBox_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // Add_profile_button
            // 
            resources.ApplyResources(this.Add_profile_button, "Add_profile_button");
            this.Add_profile_button.Name = "Add_profile_button";
            this.helpProvider1.SetShowHelp(this.Add_profile_button, ((bool)(resources.GetObject("Add_profile_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Add_profile_button, resources.GetString("Add_profile_button.ToolTip"));
            this.Add_profile_button.UseVisualStyleBackColor = true;
            this.Add_profile_button.Click += new System.EventHandler(this.Add_profile_button_Click);
            // 
            // Remove_profile_button
            // 
            resources.ApplyResources(this.Remove_profile_button, "Remove_profile_button");
            this.Remove_profile_button.Name = "Remove_profile_button";
            this.helpProvider1.SetShowHelp(this.Remove_profile_button, ((bool)(resources.GetObject("Remove_profile_button.ShowHelp"))));
            this.toolTip1.SetToolTip(this.Remove_profile_button, resources.GetString("Remove_profile_button.ToolTip"));
            this.Remove_profile_button.UseVisualStyleBackColor = true;
            this.Remove_profile_button.Click += new System.EventHandler(this.Remove_profile_button_Click);
            // 
            // otherstab
            // 
            this.otherstab.BackColor = System.Drawing.Color.GhostWhite;
            this.otherstab.Controls.Add(this.TAXdataGridView);
            this.otherstab.Controls.Add(this.ConfigsFolderGroupBox);
            this.otherstab.Controls.Add(this.TAXgroupBox);
            this.otherstab.Controls.Add(this.docTypesGroupBox);
            resources.ApplyResources(this.otherstab, "otherstab");
            this.otherstab.Name = "otherstab";
            this.helpProvider1.SetShowHelp(this.otherstab, ((bool)(resources.GetObject("otherstab.ShowHelp"))));
            // 
            // TAXdataGridView
            // 
            this.TAXdataGridView.AllowUserToOrderColumns = true;
            this.TAXdataGridView.AutoGenerateColumns = false;
            this.TAXdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.categoryDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.marginDataGridViewTextBoxColumn,
            this.orderDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn});
            this.TAXdataGridView.DataSource = this.TAXRatesbindingSource;
            resources.ApplyResources(this.TAXdataGridView, "TAXdataGridView");
            this.TAXdataGridView.MultiSelect = false;
            this.TAXdataGridView.Name = "TAXdataGridView";
            this.helpProvider1.SetShowHelp(this.TAXdataGridView, ((bool)(resources.GetObject("TAXdataGridView.ShowHelp"))));
            this.TAXdataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TAXdataGridView_CellValueChanged);
            this.TAXdataGridView.SelectionChanged += new System.EventHandler(this.TAXdataGridView_SelectionChanged);
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            this.categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            resources.ApplyResources(this.categoryDataGridViewTextBoxColumn, "categoryDataGridViewTextBoxColumn");
            this.categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            resources.ApplyResources(this.statusDataGridViewTextBoxColumn, "statusDataGridViewTextBoxColumn");
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            resources.ApplyResources(this.rateDataGridViewTextBoxColumn, "rateDataGridViewTextBoxColumn");
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            // 
            // marginDataGridViewTextBoxColumn
            // 
            this.marginDataGridViewTextBoxColumn.DataPropertyName = "Margin";
            resources.ApplyResources(this.marginDataGridViewTextBoxColumn, "marginDataGridViewTextBoxColumn");
            this.marginDataGridViewTextBoxColumn.Name = "marginDataGridViewTextBoxColumn";
            // 
            // orderDataGridViewTextBoxColumn
            // 
            this.orderDataGridViewTextBoxColumn.DataPropertyName = "Order";
            resources.ApplyResources(this.orderDataGridViewTextBoxColumn, "orderDataGridViewTextBoxColumn");
            this.orderDataGridViewTextBoxColumn.Name = "orderDataGridViewTextBoxColumn";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            resources.ApplyResources(this.idDataGridViewTextBoxColumn, "idDataGridViewTextBoxColumn");
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            // 
            // TAXRatesbindingSource
            // 
            this.TAXRatesbindingSource.DataSource = typeof(TaxRate);
            this.TAXRatesbindingSource.CurrentItemChanged += new System.EventHandler(this.TAXRatesbindingSource_CurrentItemChanged);
            // 
            // ConfigsFolderGroupBox
            // 
            this.ConfigsFolderGroupBox.Controls.Add(this.ConfigFolderChangeButton);
            this.ConfigsFolderGroupBox.Controls.Add(this.ConfigsFolderTextBox);
            resources.ApplyResources(this.ConfigsFolderGroupBox, "ConfigsFolderGroupBox");
            this.ConfigsFolderGroupBox.Name = "ConfigsFolderGroupBox";
            this.helpProvider1.SetShowHelp(this.ConfigsFolderGroupBox, ((bool)(resources.GetObject("ConfigsFolderGroupBox.ShowHelp"))));
            this.ConfigsFolderGroupBox.TabStop = false;
            // 
            // ConfigFolderChangeButton
            // 
            resources.ApplyResources(this.ConfigFolderChangeButton, "ConfigFolderChangeButton");
            this.ConfigFolderChangeButton.Name = "ConfigFolderChangeButton";
            this.helpProvider1.SetShowHelp(this.ConfigFolderChangeButton, ((bool)(resources.GetObject("ConfigFolderChangeButton.ShowHelp"))));
            this.ConfigFolderChangeButton.UseVisualStyleBackColor = true;
            this.ConfigFolderChangeButton.Click += new System.EventHandler(this.ConfigFolderChangeButton_Click);
            // 
            // ConfigsFolderTextBox
            // 
            resources.ApplyResources(this.ConfigsFolderTextBox, "ConfigsFolderTextBox");
            this.ConfigsFolderTextBox.Name = "ConfigsFolderTextBox";
            this.ConfigsFolderTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.ConfigsFolderTextBox, ((bool)(resources.GetObject("ConfigsFolderTextBox.ShowHelp"))));
            // 
            // TAXgroupBox
            // 
            this.TAXgroupBox.Controls.Add(this.TaxDelbutton);
            this.TAXgroupBox.Controls.Add(this.TaxAddButton);
            resources.ApplyResources(this.TAXgroupBox, "TAXgroupBox");
            this.TAXgroupBox.Name = "TAXgroupBox";
            this.helpProvider1.SetShowHelp(this.TAXgroupBox, ((bool)(resources.GetObject("TAXgroupBox.ShowHelp"))));
            this.TAXgroupBox.TabStop = false;
            // 
            // TaxDelbutton
            // 
            resources.ApplyResources(this.TaxDelbutton, "TaxDelbutton");
            this.TaxDelbutton.Name = "TaxDelbutton";
            this.helpProvider1.SetShowHelp(this.TaxDelbutton, ((bool)(resources.GetObject("TaxDelbutton.ShowHelp"))));
            this.TaxDelbutton.UseVisualStyleBackColor = true;
            this.TaxDelbutton.Click += new System.EventHandler(this.TaxDelbutton_Click);
            // 
            // TaxAddButton
            // 
            resources.ApplyResources(this.TaxAddButton, "TaxAddButton");
            this.TaxAddButton.Name = "TaxAddButton";
            this.helpProvider1.SetShowHelp(this.TaxAddButton, ((bool)(resources.GetObject("TaxAddButton.ShowHelp"))));
            this.TaxAddButton.UseVisualStyleBackColor = true;
            this.TaxAddButton.Click += new System.EventHandler(this.TaxAddButton_Click);
            // 
            // docTypesGroupBox
            // 
            this.docTypesGroupBox.Controls.Add(this.label25);
            this.docTypesGroupBox.Controls.Add(this.label23);
            this.docTypesGroupBox.Controls.Add(this.label21);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypeMultiplierSignTextBox);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypeDetailTextBox);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypesComboBox);
            this.docTypesGroupBox.Controls.Add(this.label13);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypesKeywordTextBox);
            this.docTypesGroupBox.Controls.Add(this.label14);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypesShortNameTextBox);
            this.docTypesGroupBox.Controls.Add(this.label15);
            this.docTypesGroupBox.Controls.Add(this.ProcDocTypesNameTextBox);
            resources.ApplyResources(this.docTypesGroupBox, "docTypesGroupBox");
            this.docTypesGroupBox.Name = "docTypesGroupBox";
            this.helpProvider1.SetShowHelp(this.docTypesGroupBox, ((bool)(resources.GetObject("docTypesGroupBox.ShowHelp"))));
            this.docTypesGroupBox.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.helpProvider1.SetShowHelp(this.label25, ((bool)(resources.GetObject("label25.ShowHelp"))));
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.helpProvider1.SetShowHelp(this.label23, ((bool)(resources.GetObject("label23.ShowHelp"))));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, ((bool)(resources.GetObject("label21.ShowHelp"))));
            // 
            // ProcDocTypeMultiplierSignTextBox
            // 
            this.ProcDocTypeMultiplierSignTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DocTypesbindingSource, "EMultiplier", true));
            resources.ApplyResources(this.ProcDocTypeMultiplierSignTextBox, "ProcDocTypeMultiplierSignTextBox");
            this.ProcDocTypeMultiplierSignTextBox.Name = "ProcDocTypeMultiplierSignTextBox";
            this.ProcDocTypeMultiplierSignTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.ProcDocTypeMultiplierSignTextBox, ((bool)(resources.GetObject("ProcDocTypeMultiplierSignTextBox.ShowHelp"))));
            // 
            // ProcDocTypeDetailTextBox
            // 
            this.ProcDocTypeDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DocTypesbindingSource, "Detail", true));
            resources.ApplyResources(this.ProcDocTypeDetailTextBox, "ProcDocTypeDetailTextBox");
            this.ProcDocTypeDetailTextBox.Name = "ProcDocTypeDetailTextBox";
            this.ProcDocTypeDetailTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.ProcDocTypeDetailTextBox, ((bool)(resources.GetObject("ProcDocTypeDetailTextBox.ShowHelp"))));
            // 
            // ProcDocTypesComboBox
            // 
            this.ProcDocTypesComboBox.DataSource = this.DocTypesbindingSource;
            this.ProcDocTypesComboBox.DisplayMember = "Display_Value";
            this.ProcDocTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcDocTypesComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ProcDocTypesComboBox, "ProcDocTypesComboBox");
            this.ProcDocTypesComboBox.Name = "ProcDocTypesComboBox";
            this.helpProvider1.SetShowHelp(this.ProcDocTypesComboBox, ((bool)(resources.GetObject("ProcDocTypesComboBox.ShowHelp"))));
            this.ProcDocTypesComboBox.ValueMember = "Id";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
            // 
            // ProcDocTypesKeywordTextBox
            // 
            this.ProcDocTypesKeywordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DocTypesbindingSource, "KeyWord", true));
            resources.ApplyResources(this.ProcDocTypesKeywordTextBox, "ProcDocTypesKeywordTextBox");
            this.ProcDocTypesKeywordTextBox.Name = "ProcDocTypesKeywordTextBox";
            this.helpProvider1.SetShowHelp(this.ProcDocTypesKeywordTextBox, ((bool)(resources.GetObject("ProcDocTypesKeywordTextBox.ShowHelp"))));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.helpProvider1.SetShowHelp(this.label14, ((bool)(resources.GetObject("label14.ShowHelp"))));
            // 
            // ProcDocTypesShortNameTextBox
            // 
            this.ProcDocTypesShortNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DocTypesbindingSource, "ShortName", true));
            resources.ApplyResources(this.ProcDocTypesShortNameTextBox, "ProcDocTypesShortNameTextBox");
            this.ProcDocTypesShortNameTextBox.Name = "ProcDocTypesShortNameTextBox";
            this.helpProvider1.SetShowHelp(this.ProcDocTypesShortNameTextBox, ((bool)(resources.GetObject("ProcDocTypesShortNameTextBox.ShowHelp"))));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.helpProvider1.SetShowHelp(this.label15, ((bool)(resources.GetObject("label15.ShowHelp"))));
            // 
            // ProcDocTypesNameTextBox
            // 
            this.ProcDocTypesNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DocTypesbindingSource, "Name", true));
            resources.ApplyResources(this.ProcDocTypesNameTextBox, "ProcDocTypesNameTextBox");
            this.ProcDocTypesNameTextBox.Name = "ProcDocTypesNameTextBox";
            this.helpProvider1.SetShowHelp(this.ProcDocTypesNameTextBox, ((bool)(resources.GetObject("ProcDocTypesNameTextBox.ShowHelp"))));
            // 
            // EncodingsTab
            // 
            this.EncodingsTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.EncodingsTab.Controls.Add(this.EncodingsgroupBox);
            resources.ApplyResources(this.EncodingsTab, "EncodingsTab");
            this.EncodingsTab.Name = "EncodingsTab";
            // 
            // EncodingsgroupBox
            // 
            this.EncodingsgroupBox.Controls.Add(this.RemoveEncodingKeywordCheckBox);
            this.EncodingsgroupBox.Controls.Add(this.EncodingAddbutton);
            this.EncodingsgroupBox.Controls.Add(this.SystemEncodingscomboBox);
            this.EncodingsgroupBox.Controls.Add(this.SynencodingDeletebutton);
            this.EncodingsgroupBox.Controls.Add(this.label28);
            this.EncodingsgroupBox.Controls.Add(this.label27);
            this.EncodingsgroupBox.Controls.Add(this.SynencodingNametextBox);
            this.EncodingsgroupBox.Controls.Add(this.SynencodingCodepagetextBox);
            this.EncodingsgroupBox.Controls.Add(this.label26);
            this.EncodingsgroupBox.Controls.Add(this.SynEncodingKeyWordtextBox);
            this.EncodingsgroupBox.Controls.Add(this.SynEncodingscomboBox);
            resources.ApplyResources(this.EncodingsgroupBox, "EncodingsgroupBox");
            this.EncodingsgroupBox.Name = "EncodingsgroupBox";
            this.EncodingsgroupBox.TabStop = false;
            // 
            // RemoveEncodingKeywordCheckBox
            // 
            resources.ApplyResources(this.RemoveEncodingKeywordCheckBox, "RemoveEncodingKeywordCheckBox");
            this.RemoveEncodingKeywordCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.SynEncodingsbindingSource, "RemoveKeyword", true));
            this.RemoveEncodingKeywordCheckBox.Name = "RemoveEncodingKeywordCheckBox";
            this.RemoveEncodingKeywordCheckBox.UseVisualStyleBackColor = true;
            // 
            // EncodingAddbutton
            // 
            resources.ApplyResources(this.EncodingAddbutton, "EncodingAddbutton");
            this.EncodingAddbutton.Name = "EncodingAddbutton";
            this.EncodingAddbutton.UseVisualStyleBackColor = true;
            this.EncodingAddbutton.Click += new System.EventHandler(this.EncodingAddbutton_Click);
            // 
            // SystemEncodingscomboBox
            // 
            this.SystemEncodingscomboBox.DataSource = this.EncodingsbindingSource;
            this.SystemEncodingscomboBox.DisplayMember = "DisplayName";
            this.SystemEncodingscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SystemEncodingscomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SystemEncodingscomboBox, "SystemEncodingscomboBox");
            this.SystemEncodingscomboBox.Name = "SystemEncodingscomboBox";
            this.SystemEncodingscomboBox.ValueMember = "CodePage";
            // 
            // EncodingsbindingSource
            // 
            this.EncodingsbindingSource.DataSource = typeof(SynEncoding);
            // 
            // SynencodingDeletebutton
            // 
            resources.ApplyResources(this.SynencodingDeletebutton, "SynencodingDeletebutton");
            this.SynencodingDeletebutton.Name = "SynencodingDeletebutton";
            this.SynencodingDeletebutton.UseVisualStyleBackColor = true;
            this.SynencodingDeletebutton.Click += new System.EventHandler(this.SynencodingDeletebutton_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // SynencodingNametextBox
            // 
            this.SynencodingNametextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.SynEncodingsbindingSource, "Name", true));
            resources.ApplyResources(this.SynencodingNametextBox, "SynencodingNametextBox");
            this.SynencodingNametextBox.Name = "SynencodingNametextBox";
            // 
            // SynEncodingsbindingSource
            // 
            this.SynEncodingsbindingSource.DataSource = typeof(SynEncoding);
            // 
            // SynencodingCodepagetextBox
            // 
            this.SynencodingCodepagetextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.SynEncodingsbindingSource, "CodePage", true));
            resources.ApplyResources(this.SynencodingCodepagetextBox, "SynencodingCodepagetextBox");
            this.SynencodingCodepagetextBox.Name = "SynencodingCodepagetextBox";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // SynEncodingKeyWordtextBox
            // 
            this.SynEncodingKeyWordtextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.SynEncodingsbindingSource, "Keyword", true));
            resources.ApplyResources(this.SynEncodingKeyWordtextBox, "SynEncodingKeyWordtextBox");
            this.SynEncodingKeyWordtextBox.Name = "SynEncodingKeyWordtextBox";
            // 
            // SynEncodingscomboBox
            // 
            this.SynEncodingscomboBox.DataSource = this.SynEncodingsbindingSource;
            this.SynEncodingscomboBox.DisplayMember = "DisplayName";
            this.SynEncodingscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SynEncodingscomboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SynEncodingscomboBox, "SynEncodingscomboBox");
            this.SynEncodingscomboBox.Name = "SynEncodingscomboBox";
            this.SynEncodingscomboBox.ValueMember = "CodePage";
            // 
            // DocPanel
            // 
            resources.ApplyResources(this.DocPanel, "DocPanel");
            this.DocPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocPanel.Controls.Add(this.FontSizecomboBox);
            this.DocPanel.Controls.Add(this.FontSizelabel);
            this.DocPanel.Controls.Add(this.docTextLabel);
            this.DocPanel.Controls.Add(this.docTextRichTextBox);
            this.DocPanel.Controls.Add(this.statusStrip1);
            this.DocPanel.Name = "DocPanel";
            this.helpProvider1.SetShowHelp(this.DocPanel, ((bool)(resources.GetObject("DocPanel.ShowHelp"))));
            // 
            // FontSizecomboBox
            // 
            resources.ApplyResources(this.FontSizecomboBox, "FontSizecomboBox");
            this.FontSizecomboBox.FormattingEnabled = true;
            this.FontSizecomboBox.Items.AddRange(new object[] {
            resources.GetString("FontSizecomboBox.Items"),
            resources.GetString("FontSizecomboBox.Items1"),
            resources.GetString("FontSizecomboBox.Items2"),
            resources.GetString("FontSizecomboBox.Items3"),
            resources.GetString("FontSizecomboBox.Items4"),
            resources.GetString("FontSizecomboBox.Items5"),
            resources.GetString("FontSizecomboBox.Items6"),
            resources.GetString("FontSizecomboBox.Items7"),
            resources.GetString("FontSizecomboBox.Items8"),
            resources.GetString("FontSizecomboBox.Items9")});
            this.FontSizecomboBox.Name = "FontSizecomboBox";
            this.helpProvider1.SetShowHelp(this.FontSizecomboBox, ((bool)(resources.GetObject("FontSizecomboBox.ShowHelp"))));
            this.FontSizecomboBox.Tag = "Font Size";
            this.toolTip1.SetToolTip(this.FontSizecomboBox, resources.GetString("FontSizecomboBox.ToolTip"));
            this.FontSizecomboBox.SelectedIndexChanged += new System.EventHandler(this.FontSizecomboBox_SelectedIndexChanged);
            // 
            // FontSizelabel
            // 
            resources.ApplyResources(this.FontSizelabel, "FontSizelabel");
            this.FontSizelabel.BackColor = System.Drawing.Color.White;
            this.FontSizelabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FontSizelabel.Name = "FontSizelabel";
            this.helpProvider1.SetShowHelp(this.FontSizelabel, ((bool)(resources.GetObject("FontSizelabel.ShowHelp"))));
            // 
            // docTextLabel
            // 
            this.docTextLabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.docTextLabel, "docTextLabel");
            this.docTextLabel.Name = "docTextLabel";
            this.helpProvider1.SetShowHelp(this.docTextLabel, ((bool)(resources.GetObject("docTextLabel.ShowHelp"))));
            // 
            // docTextRichTextBox
            // 
            this.docTextRichTextBox.BackColor = System.Drawing.Color.White;
            this.docTextRichTextBox.DetectUrls = false;
            resources.ApplyResources(this.docTextRichTextBox, "docTextRichTextBox");
            this.docTextRichTextBox.HideSelection = false;
            this.docTextRichTextBox.Name = "docTextRichTextBox";
            this.docTextRichTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.docTextRichTextBox, ((bool)(resources.GetObject("docTextRichTextBox.ShowHelp"))));
            this.docTextRichTextBox.SelectionChanged += new System.EventHandler(this.docTextRichTextBox_SelectionChanged);
            this.docTextRichTextBox.TextChanged += new System.EventHandler(this.docTextRichTextBox_TextChanged);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.positionToolStripStatusLabel,
            this.DummyLabel,
            this.FileLabel});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.helpProvider1.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
            // 
            // positionToolStripStatusLabel
            // 
            this.positionToolStripStatusLabel.Name = "positionToolStripStatusLabel";
            resources.ApplyResources(this.positionToolStripStatusLabel, "positionToolStripStatusLabel");
            // 
            // DummyLabel
            // 
            this.DummyLabel.Name = "DummyLabel";
            resources.ApplyResources(this.DummyLabel, "DummyLabel");
            // 
            // FileLabel
            // 
            this.FileLabel.Name = "FileLabel";
            resources.ApplyResources(this.FileLabel, "FileLabel");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.newToolStripButton,
            this.openToolStripButton1,
            this.toolStripTextBox3,
            this.SaveAllToolStripButton,
            this.RefreshAllToolStripButton,
            this.toolStripTextBox1,
            this.Exit_ToolStripButton,
            this.toolStripButtonAbout,
            this.configToolStripButton,
            this.toolStripTextBox2});
            this.toolStrip1.Name = "toolStrip1";
            this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = global::PellaRio.Properties.Resources.refresh;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton1
            // 
            this.openToolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.openToolStripButton1, "openToolStripButton1");
            this.openToolStripButton1.Name = "openToolStripButton1";
            this.openToolStripButton1.Click += new System.EventHandler(this.openToolStripButton1_Click);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStripTextBox3.CausesValidation = false;
            resources.ApplyResources(this.toolStripTextBox3, "toolStripTextBox3");
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.ReadOnly = true;
            // 
            // SaveAllToolStripButton
            // 
            this.SaveAllToolStripButton.Image = global::PellaRio.Properties.Resources.Save_2_32x32x32;
            resources.ApplyResources(this.SaveAllToolStripButton, "SaveAllToolStripButton");
            this.SaveAllToolStripButton.Name = "SaveAllToolStripButton";
            this.SaveAllToolStripButton.Click += new System.EventHandler(this.SaveAllToolStripButton_Click);
            // 
            // RefreshAllToolStripButton
            // 
            this.RefreshAllToolStripButton.Image = global::PellaRio.Properties.Resources.refresh;
            resources.ApplyResources(this.RefreshAllToolStripButton, "RefreshAllToolStripButton");
            this.RefreshAllToolStripButton.Name = "RefreshAllToolStripButton";
            this.RefreshAllToolStripButton.Click += new System.EventHandler(this.RefreshAllToolStripButton_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBox1.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStripTextBox1.CausesValidation = false;
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            // 
            // Exit_ToolStripButton
            // 
            this.Exit_ToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Exit_ToolStripButton.Image = global::PellaRio.Properties.Resources.close;
            this.Exit_ToolStripButton.MergeIndex = 7;
            this.Exit_ToolStripButton.Name = "Exit_ToolStripButton";
            this.Exit_ToolStripButton.Padding = new System.Windows.Forms.Padding(2);
            resources.ApplyResources(this.Exit_ToolStripButton, "Exit_ToolStripButton");
            this.Exit_ToolStripButton.Click += new System.EventHandler(this.Exit_ToolStripButton_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAbout.Image = global::PellaRio.Properties.Resources.info;
            this.toolStripButtonAbout.MergeIndex = 6;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Padding = new System.Windows.Forms.Padding(2);
            resources.ApplyResources(this.toolStripButtonAbout, "toolStripButtonAbout");
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // configToolStripButton
            // 
            this.configToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.configToolStripButton.Image = global::PellaRio.Properties.Resources.gear_basic_green_16x16x32;
            resources.ApplyResources(this.configToolStripButton, "configToolStripButton");
            this.configToolStripButton.Name = "configToolStripButton";
            this.configToolStripButton.Click += new System.EventHandler(this.configToolStripButton_Click);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBox2.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStripTextBox2.CausesValidation = false;
            resources.ApplyResources(this.toolStripTextBox2, "toolStripTextBox2");
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SettingsPanel.Controls.Add(this.toolStripContainer1);
            resources.ApplyResources(this.SettingsPanel, "SettingsPanel");
            this.SettingsPanel.Name = "SettingsPanel";
            this.helpProvider1.SetShowHelp(this.SettingsPanel, ((bool)(resources.GetObject("SettingsPanel.ShowHelp"))));
            // 
            // HoldingPanel
            // 
            resources.ApplyResources(this.HoldingPanel, "HoldingPanel");
            this.HoldingPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.HoldingPanel.Controls.Add(this.DocPanel);
            this.HoldingPanel.Controls.Add(this.SettingsPanel);
            this.HoldingPanel.Controls.Add(this.toolStrip1);
            this.HoldingPanel.Name = "HoldingPanel";
            this.helpProvider1.SetShowHelp(this.HoldingPanel, ((bool)(resources.GetObject("HoldingPanel.ShowHelp"))));
            // 
            // defaultFieldsbindingSource
            // 
            this.defaultFieldsbindingSource.DataSource = typeof(DefaultField);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 10000;
            this.toolTip1.AutoPopDelay = 100000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // Specer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.HoldingPanel);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "Specer";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Specer_FormClosing);
            this.Load += new System.EventHandler(this.Specer_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.Maintab.ResumeLayout(false);
            this.Maintab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docProfilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesbindingSource)).EndInit();
            this.maintabControl.ResumeLayout(false);
            this.eLinestab.ResumeLayout(false);
            this.eLinestab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesAtrib_eline_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFieldsbindingSource)).EndInit();
            this.Specstab.ResumeLayout(false);
            this.Specstab.PerformLayout();
            this.DocSpecsgroupBox.ResumeLayout(false);
            this.DocSpecsgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specFieldsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docSpecsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocTypesAtrib_Spec_bindingSource)).EndInit();
            this.otherstab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TAXdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAXRatesbindingSource)).EndInit();
            this.ConfigsFolderGroupBox.ResumeLayout(false);
            this.ConfigsFolderGroupBox.PerformLayout();
            this.TAXgroupBox.ResumeLayout(false);
            this.docTypesGroupBox.ResumeLayout(false);
            this.docTypesGroupBox.PerformLayout();
            this.EncodingsTab.ResumeLayout(false);
            this.EncodingsgroupBox.ResumeLayout(false);
            this.EncodingsgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EncodingsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynEncodingsbindingSource)).EndInit();
            this.DocPanel.ResumeLayout(false);
            this.DocPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.SettingsPanel.ResumeLayout(false);
            this.HoldingPanel.ResumeLayout(false);
            this.HoldingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultFieldsbindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox docProfilesComboBox;
        private System.Windows.Forms.BindingSource docProfilesBindingSource;
        private System.Windows.Forms.ComboBox eLinesComboBox;
        private System.Windows.Forms.BindingSource eLinesBindingSource;
        private System.Windows.Forms.ListBox eFieldsListBox;
        private System.Windows.Forms.BindingSource eFieldsbindingSource;
        private System.Windows.Forms.Label eline_field_label;
        private System.Windows.Forms.Button Remove_eline_button;
        private System.Windows.Forms.Button Add_eline_button;
        private System.Windows.Forms.TextBox patternField_textbox;
        private System.Windows.Forms.Label pattern_field_label;
        private System.Windows.Forms.ComboBox defaultFieldscomboBox;
        private System.Windows.Forms.BindingSource defaultFieldsbindingSource;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Panel DocPanel;
        private System.Windows.Forms.Label infoDatalabel;
        private System.Windows.Forms.Button Remove_profile_button;
        private System.Windows.Forms.Button Add_profile_button;
        private System.Windows.Forms.Label fieldDatalabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Delimiterslabel;
        private System.Windows.Forms.TextBox DelimiterstextBox;
        private System.Windows.Forms.TextBox DelimitertextBox;
        private System.Windows.Forms.Label Delimiterlabel;
        private System.Windows.Forms.CheckBox RemoveLinecheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox eLineTextBox;
        private System.Windows.Forms.Label docTextLabel;
        private System.Windows.Forms.TabControl maintabControl;
        private System.Windows.Forms.TabPage eLinestab;
        private System.Windows.Forms.BindingSource docSpecsbindingSource;
        private System.Windows.Forms.BindingSource specFieldsbindingSource;
        private System.Windows.Forms.ComboBox DocType_atribcomboBox;
        private System.Windows.Forms.BindingSource DocTypesAtrib_eline_bindingSource;
        private System.Windows.Forms.TextBox DocTypeIndicatortextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox procTypecomboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource DocTypesbindingSource;
        private System.Windows.Forms.Button removeEFieldButton;
        private System.Windows.Forms.Button AddeFieldButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton1;
        private System.Windows.Forms.Panel SettingsPanel;
        private System.Windows.Forms.Panel HoldingPanel;
        private System.Windows.Forms.ComboBox elineDocType_fieldcomboBox;
        private System.Windows.Forms.BindingSource DocTypesAtrib_Spec_bindingSource;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.GroupBox docTypesGroupBox;
        private System.Windows.Forms.ComboBox ProcDocTypesComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ProcDocTypesKeywordTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox ProcDocTypesShortNameTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ProcDocTypesNameTextBox;
        private System.Windows.Forms.Label lineLengthLabelValue;
        private System.Windows.Forms.Label lineLengthLabelCaption;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Maintab;
        private System.Windows.Forms.TabPage otherstab;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripButton configToolStripButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage Specstab;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox SpecFieldDoctypeFieldComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox DocSpecsgroupBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox SpecDocTypeIndicatortextBox;
        private System.Windows.Forms.Label SampleDatalabel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button AddSpecFieldButton;
        private System.Windows.Forms.Label labelVal;
        private System.Windows.Forms.TextBox textBLength;
        private System.Windows.Forms.ListBox docFieldsListBox;
        private System.Windows.Forms.Button removeFieldButton;
        private System.Windows.Forms.Button ButtonGetTagField;
        private System.Windows.Forms.TextBox textBTag;
        private System.Windows.Forms.TextBox specPatterntextBox;
        private System.Windows.Forms.Button ButtonGetCoords;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBYpos;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.TextBox textBXpos;
        private System.Windows.Forms.ComboBox DocType_atribspecFieldcomboBox;
        private System.Windows.Forms.Button Add_docspec_button;
        private System.Windows.Forms.Button Remove_docspec_button;
        private System.Windows.Forms.ComboBox DocSpecsComboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox ProcDocTypeMultiplierSignTextBox;
        private System.Windows.Forms.TextBox ProcDocTypeDetailTextBox;
        private System.Windows.Forms.TextBox ReID_textBox;
        private System.Windows.Forms.ToolStripButton Exit_ToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox FontSizecomboBox;
        public System.Windows.Forms.RichTextBox docTextRichTextBox;
        private System.Windows.Forms.Label FontSizelabel;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TextBox EndKeyTextBox;
        private System.Windows.Forms.TextBox StartKeyTextBox;
        private System.Windows.Forms.Label EndKeyLabel;
        private System.Windows.Forms.Label StartKeyLabel;
        private System.Windows.Forms.GroupBox TAXgroupBox;
        public System.Windows.Forms.BindingSource TAXRatesbindingSource;
        private System.Windows.Forms.GroupBox ConfigsFolderGroupBox;
        private System.Windows.Forms.TextBox ConfigsFolderTextBox;
        private System.Windows.Forms.Button ConfigFolderChangeButton;
        private System.Windows.Forms.Button TaxDelbutton;
        private System.Windows.Forms.Button TaxAddButton;
        private System.Windows.Forms.DataGridView TAXdataGridView;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel positionToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel DummyLabel;
        private System.Windows.Forms.ToolStripStatusLabel FileLabel;
        private System.Windows.Forms.ToolStripButton SaveAllToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshAllToolStripButton;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marginDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox eLineLinestextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.BindingSource SynEncodingsbindingSource;
        private System.Windows.Forms.TabPage EncodingsTab;
        private System.Windows.Forms.GroupBox EncodingsgroupBox;
        private System.Windows.Forms.TextBox SynEncodingKeyWordtextBox;
        private System.Windows.Forms.ComboBox SynEncodingscomboBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox SynencodingNametextBox;
        private System.Windows.Forms.TextBox SynencodingCodepagetextBox;
        private System.Windows.Forms.Button EncodingAddbutton;
        private System.Windows.Forms.ComboBox SystemEncodingscomboBox;
        private System.Windows.Forms.Button SynencodingDeletebutton;
        private System.Windows.Forms.BindingSource EncodingsbindingSource;
        private System.Windows.Forms.CheckBox RemoveEncodingKeywordCheckBox;
    }
}
