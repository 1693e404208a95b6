/*
 * Edits document-parsing configurations and tests them against a sample text. A profile holds
 * eLine specs and DocSpecs. An eLine spec's fields are found by splitting one located line of the
 * text on a delimiter; a DocSpec's fields sit at line and column coordinates, relative to a tag
 * string. The constructor loads settings and the XML configuration files, then chains the binding
 * sources profile → eLines → eFields and profile → DocSpecs → specFields. Each CurrentChanged or
 * selection handler copies the current item into a Current* field, which the button handlers then
 * edit. Opening a .txt file fills the rich text box, where LocateELine and
 * LocateDocumentTypeInSpecs apply the current rules and show the extracted values and the detected
 * document type. SaveAll validates every profile and writes profiles, document types and settings;
 * tax rates and encodings are edited on the other tabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Net.NetworkInformation;
using System.Threading;
using System.Globalization;
using ValreNex;
using ElriLix;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;

namespace PellaRio
{
    [Obfuscation(ApplyToMembers = false, Feature = "renaming")]
    public partial class Specer : Form
    {
        /// <summary>
        /// When true, updateData also checks the shown field value against its DefaultField type
        /// and length, and paints fieldDatalabel red when a check fails.
        /// </summary>
        private bool Validate_Eline_Fields = true;
        /// <summary>
        /// Add_profile_button_Click refuses a new profile once the list holds this many, counting
        /// profile 0; with 4, the fifth add shows the limit warning.
        /// </summary>
        public int ProfileLimit = 4;
        public string CurrentFile = String.Empty;
        /// <summary>
        /// Despite the name, this bounds the ids offered for new eLines and DocSpecs: ids 1 through
        /// 20, plus any DocType Id above 20, minus the ids already taken.
        /// </summary>
        public int max_user_profiles = 20;
        public int delimiters_limit = 40;
        /// <summary>
        /// Holds the previous config folder after ConfigFolderChangeButton_Click, so SaveAll can
        /// copy Fields_Default_All.xml from it into the new folder.
        /// </summary>
        private string copyDir = String.Empty;
        /// <summary>
        /// The located eline split on its delimiter, one entry per field in order; LocateELine
        /// clears and refills it on each run and leaves it empty when nothing is found.
        /// </summary>
        public List<string> elineList = new List<string>();
        [Obfuscation(ApplyToMembers = false, Feature = "renaming")]
        public List<DocProfile> docProfiles = new List<DocProfile>();
        public List<DocType> docTypes = new List<DocType>();
        public List<DefaultField> defaultFields = new List<DefaultField>();
        public List<SynEncoding> SynEncodings = new List<SynEncoding>();
        public List<SynEncoding> SystemEncodings = new List<SynEncoding>();
        public List<string> afmList = new List<string>();
        public List<TaxRate> TaxRates = new List<TaxRate>();
        /// <summary>
        /// The located eline text. For the start/end key rule both keys are removed from it; for
        /// the multi-line rule it holds the gathered lines joined with no separator.
        /// </summary>
        public string eLine = String.Empty;
        /// <summary>
        /// Replaced in the constructor with the label's designer colour, so updateData can undo the
        /// red it sets after a failed check.
        /// </summary>
        Color fieldDatalabeldefaultBackColor = Color.MintCream;

        private XmlMethods.XmlSettings settings = new XmlMethods.XmlSettings();
        /// <summary>
        /// Character index in the document of the first line gathered by LocateELine's multi-line
        /// rule, or -1; scrollToeLine starts its selection there.
        /// </summary>
        private int start_Selection = -1;
        public enum enumStartupMode
        {
            UseDefaultCulture, UseSavedCulture, ShowDialog
        }
        private enum enumCultureMatch
        {
            None = 0, Language = 1, Neutral = 2, Region = 3
        }
        private bool DiscardChanges;
        public string initDir;
        public string configsDir;
        public string docTypesPath;
        public string defaultFieldsPath;
        public string docSpecsPath;
        /// <summary>
        /// These fields copy the current items of the bound lists. The binding CurrentChanged
        /// handlers and the list-selection handlers set them, and the button handlers read and edit
        /// the objects they point to.
        /// </summary>
        public ELineSpec CurrentEline;
        public eField CurrenteField;
        public DocSpec CurrentDocSpec;
        public specField CurrentSpecField;
        public DocProfile CurrentProfile;
        public TaxRate CurrentTaxRate;
        public List<doctypes_atrib> doc_atribs;
        public List<ProcType> ProcTypes;

        /// <summary>
        /// RatesChanged is set by any grid cell edit and tells SaveAll to hand TaxRates to the
        /// settings. ConfigsPathChanged marks a folder chosen with the browse button.
        /// ConfigsPathDefault means configsDir is a DocConfigs subfolder of initDir.
        /// </summary>
        private bool RatesChanged;
        private bool ConfigsPathChanged;
        private bool ConfigsPathDefault;

        /// <summary>
        /// Settings load before InitializeComponent because they set the thread's UI culture, which
        /// the ComponentResourceManager uses when it applies the form's localized resources. With
        /// useUI false, only the configuration lists are loaded: nothing is bound and no combo box
        /// is set.
        /// </summary>
        public Specer(bool useUI = true)
        {
            LoadSettings();
            InitializeComponent();
            // Read after the resources are applied, so the stored colour is the one the designer
            // gave the label rather than the field initializer's.
            fieldDatalabeldefaultBackColor = fieldDatalabel.BackColor;
            InitializeConfigs();
            if (useUI)
            {
                BindItems();
                // If "9" is among the resource items, selecting it runs
                // FontSizecomboBox_SelectedIndexChanged, which sets the document font to that
                // size.
                FontSizecomboBox.SelectedItem = "9";
                ConfigsFolderTextBox.Text = settings.DocConfigsPath;
            }
        }

        /// <summary>
        /// TaxRates and SynEncodings are taken from the saved settings, and SystemEncodings from
        /// the encodings the platform reports.
        /// </summary>
        private void LoadSettings()
        {
            // LangCulture must name a culture CultureInfo accepts; an unknown name throws here,
            // before any control exists.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(settings.LangCulture);
            TaxRates = settings.TaxRates;
            initDir = settings.DocConfigsPath;
            SynEncodings = settings.SynEncodings;
            SystemEncodings = SynEncoding.GetSystemEncodings();
            // An empty saved path means the working directory, and ConfigsPathDefault makes
            // setConfigPaths append DocConfigs to it.
            if (String.IsNullOrEmpty(initDir))
            {
                initDir = Directory.GetCurrentDirectory();
                ConfigsPathDefault = true;
            }
            // After the warning, the path is kept as set, and InitializeConfigs creates the folder
            // if it is still missing.
            if (!Directory.Exists(initDir))
            {
                MessageBox.Show(ml.ml_string(49, "#49 Configs Folder Path Is Not Found\nUsing Default Path"), ml.ml_string(48, "#48 Configs Folder"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            setConfigPaths();
        }

        private void BindItems()
        {
            // The grid and the binding source share the TaxRates list object, so rows added
            // through TAXRatesbindingSource land in the list that SaveAll stores.
            TAXRatesbindingSource.DataSource = TAXdataGridView.DataSource = TaxRates;
            defaultFieldsbindingSource.DataSource = defaultFields;
            DocTypesAtrib_eline_bindingSource.DataSource = doc_atribs;
            DocTypesAtrib_Spec_bindingSource.DataSource = doc_atribs;
            DocTypesbindingSource.DataSource = docTypes;
            SynEncodingsbindingSource.DataSource = SynEncodings;
            EncodingsbindingSource.DataSource = SystemEncodings;
            // The profiles come after the lists their combo boxes select from, or Mono leaves those
            // combos blank on a rebind. The designer's chains are undone first and made again in
            // docProfilesBindingSource_CurrentChanged, once the profile list has a position.
            eLinesBindingSource.DataSource = eFieldsbindingSource.DataSource = docSpecsbindingSource.DataSource = specFieldsbindingSource.DataSource = null;
            docProfilesBindingSource.DataSource = docProfiles;
            SelectCurrentItems(docProfilesComboBox, ProcDocTypesComboBox, SynEncodingscomboBox, SystemEncodingscomboBox);
        }

        /// <summary>
        /// Mono's combo and list boxes drop their selection when a bound list of two or more items
        /// is reset or changes, and select nothing again; each is pointed back at its list's
        /// current item, which also runs its selection handler.
        /// </summary>
        private static void SelectCurrentItems(params ListControl[] lists)
        {
            foreach (ListControl list in lists)
                list.SelectedIndex = ((BindingSource)list.DataSource).Position;
        }

        private void setConfigPaths()
        {
            // With the default, configsDir is initDir plus DocConfigs; a folder chosen by the user
            // is used as it is. All three file paths are derived from configsDir, so this must run
            // again whenever initDir or ConfigsPathDefault changes, as
            // ConfigFolderChangeButton_Click does.
            if(ConfigsPathDefault)
            {
                configsDir = Path.Combine(initDir, "DocConfigs"); 
            }else
            {
               configsDir = initDir;   
            }
            docTypesPath = Path.Combine(configsDir, "DocTypes.xml");
            defaultFieldsPath = configsDir + "\\Fields_Default_All.xml";
            docSpecsPath = Path.Combine(configsDir, "Doc_Specs.xml");
        }

        /// <summary>
        /// A missing DocTypes.xml or Fields_Default_All.xml is reported and marked as a failure;
        /// Specer_Load then exits when either list is empty. A missing Doc_Specs.xml only starts a
        /// blank configuration. Any exception is shown, and the form continues with whatever had
        /// loaded.
        /// </summary>
        private void InitializeConfigs()
        {
            try
            {
                bool failure = false;

                // Creating the folder first lets a later save write into it even when none of the
                // files existed.
                if (!Directory.Exists(configsDir))
                {
                    Directory.CreateDirectory(configsDir);
                }

                DocType dt = new DocType();
                if (File.Exists(docTypesPath))
                {
                    docTypes = dt.LoadFromXml(docTypesPath);
                    // Each successful start overwrites the .bak copy with the file just read.
                    BackupFile(docTypesPath);
                }
                else
                {
                    MessageBox.Show(ml.ml_string(17, "#17 Cannot Find DocTypes.xml, Application Will Exit"), ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    failure = true;
                }

                DefaultField d = new DefaultField();
                DocProfile p = new DocProfile();
                defaultFields.Clear();
                if (File.Exists(defaultFieldsPath))
                {
                    // Index 0 of defaultFields is this placeholder. PopUp_Field_Selector removes
                    // index 0 from its copy, and the code counts the real fields as Count - 1.
                    var noSelection = new DefaultField();
                    noSelection.Name = "No Selection";
                    defaultFields.Add(noSelection);
                    defaultFields.AddRange(d.LoadFromXml(defaultFieldsPath));
                }
                else
                {
                    MessageBox.Show(ml.ml_string(18, "#18 Cannot Find Fields_Default_All.xml, Application Will Exit"), ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    failure = true;
                }

                if (File.Exists(docSpecsPath))
                {
                    // parseNames looks names up in defaultFields, so the fields file has to be
                    // read before the specs.
                    docProfiles = p.LoadFromXml(docSpecsPath);
                    parseNames();
                    BackupFile(docSpecsPath);
                }
                else
                {
                    if (!failure)
                        MessageBox.Show("Starting With A Blank Configuration", "Warning: Cannot Find DocTypes.xml",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // doc_atribs and ProcTypes stay null when a required file is missing; Specer_Load
                // then ends the application because docTypes or defaultFields is empty.
                if (!failure)
                {
                    create_atribs();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Copies the file to the same path plus ".bak", overwriting an older backup. A failure is
        /// shown in a message and loading continues.
        /// </summary>
        private void BackupFile(string filepath)
        {
            try
            {
                if (File.Exists(filepath))
                {
                    string backupPath = filepath + ".bak";
                    File.Copy(filepath, backupPath, true);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, ml.ml_string(10, "#10 Backup Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the four choices of the Doctypes_Attrib combos. Each Order is the value stored on
        /// an eline or spec, and LocateELine and DetectDocType switch on it: 1 compares the found
        /// text with DocType.Id, 2 with Name, 3 with ShortName and 4 with KeyWord. ProcTypes copies
        /// the Name and Id of each loaded DocType.
        /// </summary>
        private void create_atribs()
        {
            doc_atribs = new List<doctypes_atrib>();
            doctypes_atrib id = new doctypes_atrib();
            doctypes_atrib name = new doctypes_atrib();
            doctypes_atrib shortname = new doctypes_atrib();
            doctypes_atrib keyword = new doctypes_atrib();

            id.Order = 1;
            name.Order = 2;
            shortname.Order = 3;
            keyword.Order = 4;
            id.Name = "Id";
            name.Name = "Name";
            shortname.Name = "Shortname";
            keyword.Name = "Keyword";

            doc_atribs.Add(id);
            doc_atribs.Add(name);
            doc_atribs.Add(shortname);
            doc_atribs.Add(keyword);

            ProcTypes = new List<ProcType>();
            foreach(var doc in docTypes)
            {
                var pt = new ProcType();
                pt.Name = doc.Name;
                pt.Id = doc.Id;
                ProcTypes.Add(pt);
            }
        }

        /// <summary>
        /// Fills in display names after loading. Spec fields are matched on DefaultField.Id and
        /// eline fields on DefaultField.ComboBoxIndex, taking the first match. An exception for one
        /// field is caught, and that field keeps the name it had.
        /// </summary>
        private void parseNames()
        {
            if (docProfiles != null)
            {
                foreach (DocProfile dp in docProfiles)
                {
                    foreach (DocSpec ds in dp.DocSpecs)
                    {
                        foreach (specField sf in ds.specFields)
                        {
                            try
                            {
                                for (int i = 1; i <= defaultFields.Count; i++)
                                {
                                    if (sf.Id == defaultFields[i].Id)
                                    {
                                        sf.Name = defaultFields[i].Name;
                                        break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    foreach (ELineSpec el in dp.eLines)
                    {
                        foreach (eField ef in el.eFields)
                        {
                            try
                            {
                                // Positions above 23 are reset to 0; every position list built in
                                // this form starts at 1, so 0 matches no slot of the line.
                                if (ef.eLine_Field > 23)
                                {
                                    ef.eLine_Field = 0;
                                }
                                for (int i = 0; i <= defaultFields.Count; i++)
                                {
                                    if (ef.Id == defaultFields[i].ComboBoxIndex)
                                    {
                                        ef.Name = defaultFields[i].Name;
                                        break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Moves the chosen position to the current eline field. Any other field of the same eline
        /// already at that position is set to 0 first, so no two fields share one: choosing 3 for
        /// field B while field A holds 3 leaves A at 0 and B at 3. The list is then reset and
        /// reselected, and updateData shows the value now at that position.
        /// </summary>
        private void defaultFieldscomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (eFieldsbindingSource.Current != null)
                {
                    if (((eField)eFieldsbindingSource.Current) != CurrenteField)
                    {
                        CurrenteField = ((eField)eFieldsbindingSource.Current);
                    }

                    foreach (eField ef in eFieldsbindingSource)
                    {
                        if (ef.eLine_Field == (int)defaultFieldscomboBox.SelectedItem)
                        {
                            ef.eLine_Field = 0;
                        }
                    }

                    CurrenteField.eLine_Field = (int)defaultFieldscomboBox.SelectedItem;
                    eFieldsbindingSource.ResetBindings(true);
                    SelectCurrentItems(eFieldsListBox);
                    updateData();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Offers the ids 1 to max_user_profiles plus every DocType Id above it, minus the ids of
        /// elines already in the profile; with DocType ids 1 to 25, the picker lists 1 to 25 less
        /// the used ones. List.Remove returns false for a missing id rather than throwing.
        /// </summary>
        private void Add_eline_button_Click(object sender, EventArgs e)
        {
            List<int> usablePositions = new List<int>();

            for (int i = 1; i <= max_user_profiles; i++)
            {
                usablePositions.Add(i);
            }

            foreach (DocType dt in docTypes)
            {
                if (dt.Id > max_user_profiles)
                {
                    usablePositions.Add(dt.Id);
                }
            }

            foreach (ELineSpec elineSpec in eLinesBindingSource)
            {
                try
                {
                    usablePositions.Remove(elineSpec.Id);
                }
                catch (Exception)
                {
                }
            }
            try
            {
                if (CurrentProfile == null)
                    CurrentProfile = (DocProfile)docProfilesBindingSource.Current;
                PopUp_Field_Select selecttype = new PopUp_Field_Select();
                var dummy = new DefaultField();
                var dummyCombo = new List<DefaultField>();
                dummyCombo.Add(dummy);

                // The form is disabled while the modal picker is open, and enabled again once the
                // picker is disposed.
                Enabled = false;
                selecttype.setPositions(usablePositions);
                selecttype.hideSelectionComboBox();
                selecttype.setComboBoxItems(dummyCombo);
                selecttype.setFormName("eLineSpec Selector");
                selecttype.ShowDialog();

                var sel = selecttype.GetResult();
                var position = selecttype.GetPosition();
                selecttype.Dispose();
                Enabled = true;
                // A null result means the picker was closed without a choice, and nothing is
                // added.
                if (sel != null)
                {
                    ELineSpec newEline = new ELineSpec();
                    newEline.Id = position;
                    // Defaults: the doctype is read by Id (attribute 1) from field 5, and fields
                    // are split on a semicolon.
                    newEline.Doctypes_Attrib = 1;
                    newEline.Doctype_Field = 5;
                    newEline.Delim_Occurs = 0;
                    newEline.ELine_Delim = ";";
                    newEline.eFields = new List<eField>();
                    // Fields are taken from eline 1 of profile 0 as new eField objects, so
                    // later edits do not change the source eline.
                    if (CurrentProfile.Id != 0) 
                    {
                        foreach (DocProfile dp in docProfilesBindingSource)
                        {
                            if (dp.Id == 0)
                            {
                                foreach (ELineSpec el in dp.eLines)
                                {
                                    if (el.Id == 1)
                                    {
                                        foreach (eField ef in el.eFields)
                                        {
                                            eField ff = new eField();
                                            ff.Id = ef.Id;
                                            ff.Name = ef.Name;
                                            ff.Pattern = ef.Pattern;
                                            ff.eLine_Field = ef.eLine_Field;
                                            newEline.eFields.Add(ff);
                                        }
                                        // Delim_Occurs is set to one less than the number of
                                        // copied fields, the rule ValidateProfiles enforces; 6
                                        // copied fields give 5.
                                        newEline.Delim_Occurs = newEline.eFields.Count - 1;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (DocProfile d in docProfilesBindingSource)
                        {
                            if (d.Id != 0) continue;
                            foreach (ELineSpec el in d.eLines)
                            {
                                if (el.Id == 1)
                                {
                                    foreach (eField ef in el.eFields)
                                    {
                                        eField ff = new eField();
                                        ff.Id = ef.Id;
                                        ff.Name = ef.Name;
                                        ff.Pattern = ef.Pattern;
                                        ff.eLine_Field = ef.eLine_Field;
                                        newEline.eFields.Add(ff);
                                    }
                                    newEline.Delim_Occurs = newEline.eFields.Count - 1;
                                    break;
                                }
                            }
                        }
                    }
                    eLinesBindingSource.Add(newEline);
                    // Mono raises no CurrentChanged when a list goes from empty to one item; the
                    // reset raises it, so the eline's fields are listed.
                    eLinesBindingSource.ResetBindings(false);
                    // Selecting the new eline runs eLinesComboBox_SelectedIndexChanged, which
                    // makes it current and locates it in the document.
                    eLinesComboBox.SelectedItem = newEline;
                }
            }
            catch (Exception gr)
            {
                MessageBox.Show(gr.Message);
            }
            // The eline controls are enabled here whether or not the add succeeded, as long as the
            // profile has at least one eline.
            if (eLinesBindingSource.Count > 0)
            {
                eLinesComboBox.Enabled =
                    AddeFieldButton.Enabled =
                    DocType_atribcomboBox.Enabled =
                    RemoveLinecheckBox.Enabled =
                    elineDocType_fieldcomboBox.Enabled =
                    DelimitertextBox.Enabled =
                    Remove_eline_button.Enabled =
                    true;
            }

            if (eFieldsListBox.Items.Count > 0)
            {
                defaultFieldscomboBox.Enabled =
                    patternField_textbox.Enabled =
                    removeEFieldButton.Enabled =
                    true;
            }
        }

        /// <summary>
        /// Setting Checked runs RemoveLinecheckBox_CheckedChanged. For an eline with Remove_Eline
        /// 1, that writes 0 when the box goes false and writes 1 back on the next assignment.
        /// </summary>
        private void eLinesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CurrentEline = (ELineSpec)eLinesComboBox.SelectedItem;
                if (CurrentEline != null)
                {
                    RemoveLinecheckBox.Checked = false;
                    if (CurrentEline.Remove_Eline == 1)
                        RemoveLinecheckBox.Checked = true;
                }

                // LocateELine uses the new CurrentEline, so the sample and doctype boxes follow
                // the selection.
                LocateELine();
            }
            catch (Exception)
            {
            }
        }

        private void Remove_eline_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Elines 1 and 215 are protected only in profile 0, whose eline 1
                // Add_eline_button_Click copies field lists from. A null CurrentEline or
                // CurrentProfile throws, and the empty catch ends the click without a message.
                if (CurrentEline.Id == 215 || CurrentEline.Id == 1)
                {
                    if (CurrentProfile.Id == 0)
                    {
                        MessageBox.Show(ml.ml_string(19, "#19 eLine 1 and 215 Of Default Profile Cannot Be Deleted"),
                            ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                if (MessageBox.Show(ml.ml_string(20, "#20 Delete Action Is Not Reversable/nAre You Sure?"), ml.ml_string(2,
                        "#02 Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eLinesBindingSource.RemoveCurrent();
                    SelectCurrentItems(eLinesComboBox);
                }
            }
            catch (Exception)
            {
            }
        }


        private void docTextRichTextBox_TextChanged(object sender, EventArgs e)
        {
            docTextLabel.Visible = docTextRichTextBox.TextLength == 0;
        }

        private void Add_profile_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (docProfilesBindingSource.Count >= ProfileLimit)
                {
                    MessageBox.Show(ml.ml_string(21, "#21 You Have Reached The Profile Limit"), ml.ml_string(2, "#02 Warning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                DocProfile dp = new DocProfile();
                int id;
                // A failed parse leaves id at 0, so empty or non-numeric text is caught by the
                // same check as an explicit 0, the id that Remove_profile_button_Click protects.
                int.TryParse(ReID_textBox.Text, out id);
                if (id == 0)
                {
                    MessageBox.Show(ml.ml_string(22, "#22 Cannot Set Id = 0"), ml.ml_string(2, "#02 Warning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                foreach (DocProfile d in docProfilesBindingSource)
                {
                    if (d.Id == id)
                    {
                        MessageBox.Show("Id " + id + ml.ml_string(23, "#23 Is Already Used"), ml.ml_string(2, "#02 Warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                dp.Id = id;
                dp.Name = "Profile #" + dp.Id;
                // The new profile starts with an empty eline list. Its DocSpecs list is left as
                // the DocProfile class sets it, and Add_docspec_button_Click creates one when it
                // is null.
                dp.eLines = new List<ELineSpec>();
                docProfiles.Add(dp);
                // The profile is added to docProfiles directly, so the binding source is reset to
                // see it; selecting it then runs the profile-change handlers.
                docProfilesBindingSource.ResetBindings(true);
                docProfilesComboBox.SelectedItem = dp;
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
        }

        private void docTextRichTextBox_SelectionChanged(object sender, EventArgs e)
        {
            string position = string.Format("Line: {0,4} | Col: {1,4} | Len: {2,4}",
                (docTextRichTextBox.GetLineFromCharIndex(docTextRichTextBox.GetFirstCharIndexOfCurrentLine())) + 1,
                (docTextRichTextBox.SelectionStart - docTextRichTextBox.GetFirstCharIndexOfCurrentLine()),
                docTextRichTextBox.SelectionLength);
            positionToolStripStatusLabel.Text = position;
        }

        /// <summary>
        /// Offers positions 1 to Delim_Occurs + 1, one per field the delimiters split the line
        /// into; 3 delimiters give items 1 to 4. The items are boxed ints, which
        /// defaultFieldscomboBox_SelectedIndexChanged casts back.
        /// </summary>
        private void DelimiterstextBox_TextChanged(object sender, EventArgs e)
        {
            defaultFieldscomboBox.Items.Clear();
            for (int i = 1; i <= CurrentEline.Delim_Occurs + 1; i++)
            {
                defaultFieldscomboBox.Items.Add(i);
            }
            LocateELine();
        }

        private void DelimitertextBox_TextChanged(object sender, EventArgs e)
        {
            LocateELine();
        }

        //this counts delimiters
        private static int CountDelimiters(string str, string delimiter)
        {
            // Splitting on the delimiter gives one more piece than there are delimiters: "a;b;c"
            // split on ";" gives 3 pieces, so the count is 2. A multi-character delimiter is
            // counted as a whole, and "a;;b" counts 2 because empty pieces are kept.
            int ocurrences = str.Split(new[] { delimiter }, StringSplitOptions.None).Length - 1;
            if (ocurrences <= -1)
            {
                return 0;
            }
            return ocurrences;
        }


        /// <summary>
        /// Shows the value at the current field's position, in quotes. eLine_Field is 1-based, so
        /// position 3 reads elineList[2]. An index outside the list throws, and the catch leaves
        /// the label as it was. Each check returns 0 or 1, and any non-zero sum turns the label
        /// red.
        /// </summary>
        private void updateData()
        {
            try
            {
                if (CurrenteField != null && elineList != null && elineList.Count > 0 && !String.IsNullOrEmpty(elineList[0]))
                {
                    fieldDatalabel.BackColor = fieldDatalabeldefaultBackColor;
                    fieldDatalabel.Text = String.Format("\"{0}\"", elineList[(CurrenteField.eLine_Field - 1)]);
                    if (Validate_Eline_Fields)
                        if (checkFieldsDataType(CurrenteField, fieldDatalabel.Text, fieldDatalabel) +
                            checkFieldsLength(CurrenteField, fieldDatalabel.Text, fieldDatalabel) > 0)
                            fieldDatalabel.BackColor = Color.Red;
                }
            }
            catch (Exception)
            {
                
            }
        }

        private int checkFieldsLength(eField field, string data, Control _control)
        {
            foreach (DefaultField definition in defaultFields)
            {
                if (definition.Id == field.Id)
                {
                    // Strips the quotes that updateData put around the value, then trims: a label
                    // holding " 12.5 " in quotes is measured as "12.5", 4 characters, against
                    // Length as the maximum and min_length as the minimum.
                    var works = data.Substring(1, data.Length - 2).Trim();
                    if (definition.Length < works.Length || definition.min_length > works.Length)
                    {
                        toolTip1.SetToolTip(fieldDatalabel, "Length Error");
                        return 1;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Datatype 1 and 3 always pass, and so does any value not listed here. For 2, an empty
        /// value passes and anything else must succeed with double.TryParse under the current
        /// culture, so "abc" fails.
        /// </summary>
        private int checkFieldsDataType(eField field, string data, Control _control)
        {
            foreach (DefaultField definition in defaultFields)
            {
                if (definition.Id == field.Id)
                {
                    if (definition.Datatype == 1) return 0;//text
                    if (definition.Datatype == 3) return 0;//special date
                    if (definition.Datatype == 2)//numeric
                    {
                        if (String.IsNullOrEmpty(data.Replace("\"", String.Empty).TrimEnd().TrimStart())) return 0;
                        double number;
                        if (!double.TryParse(data.Replace("\"", String.Empty).TrimEnd().TrimStart(), out number))
                        {
                            toolTip1.SetToolTip(fieldDatalabel, "Not A Numeric Value");
                            return 1;
                        }
                    }

                }
            }
            return 0;
        }

        //LOCATE ELINE FROM TEXT IN RICHTEXT
        private bool LocateELine()
        {
            // Finds the current eline in the document by one of three rules, splits it into
            // elineList, shows it and the doctype it names, and returns true only when an eline
            // was found. Both display boxes first get the not-found message, so any early return
            // leaves that message showing.
            eLineTextBox.Text =
                DocTypeIndicatortextBox.Text = "\"" + ml.ml_string(24, "#24 Cannot Locate, Check Delimiters or eLine_Lines") + "\"";

            // CurrentEline falls back to the bound list's current item when no handler has set it
            // yet.
            elineList.Clear();
            if (CurrentEline == null)
            {
                CurrentEline = (ELineSpec)eLinesBindingSource.Current;
                if (CurrentEline == null)
                {
                    return false;
                }
            }

            string alltext = docTextRichTextBox.Text;
            if (String.IsNullOrEmpty(alltext))
            {
                return false;
            }

            var lines = alltext.Split('\n');
            eLine = string.Empty;
            int delimCount;
            string[] linesOfEline;

            //check marker rule
            if (!String.IsNullOrEmpty(CurrentEline.Start_Key) && !string.IsNullOrEmpty(CurrentEline.End_Key))
            {
                // Rule 1 collects from the first line containing Start_Key through the first line
                // containing End_Key, joined with no separator, then deletes every occurrence of
                // both keys. A line holding both keys is taken alone. An End_Key seen before any
                // Start_Key ends the search with nothing found, and a missing End_Key keeps
                // everything to the end, keys included.
                bool GotStart = false, GotEnd = false;
                foreach (string all_lines in lines)
                {
                    if (
                        all_lines.Contains(CurrentEline.Start_Key))
                    {
                        GotStart = true;
                    }
                    if (
                        all_lines.Contains(CurrentEline.End_Key))
                    {
                        GotEnd = true;
                    }
                    if (GotStart)
                        eLine += all_lines;
                    if (GotEnd)
                    {
                        eLine = eLine.Replace(CurrentEline.Start_Key, String.Empty);
                        eLine = eLine.Replace(CurrentEline.End_Key, String.Empty);
                        break;
                    }
                }
            }
            //if eline occupies 1 line
            else if (CurrentEline.Eline_Lines <= 1)
            {
                // Rule 2 takes the first line whose delimiter count equals Delim_Occurs exactly.
                // With Delim_Occurs 2 and ";", "A;B;C" matches, while "A;B" and "A;B;C;D" are
                // skipped.
                foreach (string doc_line in lines)
                {
                    delimCount = CountDelimiters(doc_line, CurrentEline.ELine_Delim);
                    if (delimCount == CurrentEline.Delim_Occurs)
                    {
                        eLine = doc_line;
                        break;
                    }
                }
            }
            //if eline occupies multiple lines
            else
            {
                // Rule 3 appends each line that has any delimiter and stops when the joined text
                // holds exactly Delim_Occurs. With Delim_Occurs 4 and Eline_Lines 2, "a;b;c" and
                // then "d;e;f" join to "a;b;cd;e;f", which has 4, so the last field of one line
                // and the first field of the next become one field. A single line with more than
                // Delim_Occurs fails, and so does any number of gathered lines other than
                // Eline_Lines.
                start_Selection = -1;
                var lineFound = 0;
                foreach (string doc_line in lines)
                {
                    delimCount = CountDelimiters(doc_line, CurrentEline.ELine_Delim);
                    if (delimCount != 0)
                    {
                        eLine += doc_line;
                        lineFound++;
                        if (start_Selection == -1)
                        {
                            // Records where the first gathered line first appears in the whole
                            // text, for scrollToeLine.
                            start_Selection = docTextRichTextBox.Text.IndexOf(doc_line);
                        }
                    }
                    if (CountDelimiters(eLine, CurrentEline.ELine_Delim) == CurrentEline.Delim_Occurs) break;
                    if (delimCount > CurrentEline.Delim_Occurs) return false;
                }
                if (lineFound != CurrentEline.Eline_Lines)
                {
                    return false;
                }
            }

            if (string.IsNullOrEmpty(eLine)) return false;
            linesOfEline = eLine.Split(new[] { CurrentEline.ELine_Delim }, StringSplitOptions.None);
            foreach (string s in linesOfEline)
            {
                elineList.Add(s);
            }

            //locate doctype in eline
            try
            {
                if (CurrentEline != null)
                {
                    // Doctypes_Attrib must be 1 to 4, the Orders built in create_atribs.
                    // Doctype_Field is a 1-based field number, so 5 reads linesOfEline[4].
                    if (CurrentEline.Doctypes_Attrib > 4 || CurrentEline.Doctypes_Attrib <= 0)
                        DocTypeIndicatortextBox.Text =  ml.ml_string(25, "#25 DocType_Attrib Can Only Accept Values Between 1 And 4");
                    else if (CurrentEline.Doctype_Field <= 0)
                        DocTypeIndicatortextBox.Text = ml.ml_string(26, "#26 DocType_Field Cannot Accept Values <=0");
                    else
                    {
                        string contains = linesOfEline[CurrentEline.Doctype_Field - 1];
                        DocTypeIndicatortextBox.Text = "Invalid...";
                            if (string.IsNullOrEmpty(contains)) DocTypeIndicatortextBox.Text = ml.ml_string(27, "#27 Invalid DocType InLine (Empty)");
                            else
                            {
                                // Every DocType is compared, not just until the first match. The
                                // box shows the last match's Name, and more than one match raises
                                // a warning.
                                int matches = 0;
                                foreach (DocType dt in docTypes)
                                {
                                    switch (CurrentEline.Doctypes_Attrib)
                                    {
                                        case 1://Id
                                            if (dt.Id.ToString() == contains)
                                            {
                                                DocTypeIndicatortextBox.Text = dt.Name;
                                                matches++;
                                            }
                                            break;
                                        case 2://Name
                                            if (dt.Name == contains)
                                            {
                                                DocTypeIndicatortextBox.Text = dt.Name;
                                                matches++;
                                            }
                                            break;

                                        case 3://ShortName
                                            if (dt.ShortName == contains)
                                            {
                                                DocTypeIndicatortextBox.Text = dt.Name;
                                                matches++;
                                            }
                                            break;
                                        case 4://Keyword
                                            if (dt.KeyWord == contains)
                                            {
                                                DocTypeIndicatortextBox.Text = dt.Name;
                                                matches++;
                                            }
                                            break;

                                    }
                                }
                                if (matches > 1)
                                {
                                    MessageBox.Show(ml.ml_string(28, "#28 Too many Profiles Match Your DocAtrib, Please Check Your XML Settings"),
                                        ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                    }
                }
            }
            catch (Exception er)
            {
                // An index past the eline's fields lands here, and the exception text is shown in
                // the doctype box.
                DocTypeIndicatortextBox.Text = er.Message;
            }
            // updateData runs whether or not an eline was found; with an empty elineList it
            // changes nothing.
            updateData();
            if (String.IsNullOrEmpty(eLine))
            {
                return false;
            }
            else
            {
                eLineTextBox.Text = "\"" + eLine + "\"";
                countElineLength();
                return true;
            }
        }

        /// <summary>
        /// Rebuilds the eline's length as the sum of its field lengths plus one per delimiter:
        /// "AB;C;DEF" gives 2 + 1 + 3 + 2 = 8. A delimiter of several characters still counts as
        /// one. The result goes to MaxLength, which lineLengthLabelValue displays through its
        /// binding.
        /// </summary>
        private void countElineLength()
        {
            var n = 0;
            if(elineList.Count > 0)
            {
                n = elineList.Count - 1;
                foreach(string el in elineList)
                {
                    n += el.Length;
                }
            }
            CurrentEline.MaxLength = n;
        }

        /// <summary>
        /// Stores the box as 1 or 0 in Remove_Eline, the values that
        /// eLinesComboBox_SelectedIndexChanged and eLinesBindingSource_CurrentChanged read back.
        /// </summary>
        private void RemoveLinecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentEline != null)
                {
                    if (RemoveLinecheckBox.Checked)
                    { CurrentEline.Remove_Eline = 1; }
                    else
                    { CurrentEline.Remove_Eline = 0; }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            return;
        }

        /// <summary>
        /// Writes Doc_Specs.xml only after ValidateProfiles passes. The new instance is used only
        /// to call SaveToXml, which receives the whole docProfiles list. A failed validation has
        /// already shown its message and focused the faulty item.
        /// </summary>
        private void saveProfiles(bool report)
        {
            DocProfile profiles = new DocProfile();
            if (ValidateProfiles())
            {
                if (profiles.SaveToXml(docSpecsPath, docProfiles))
                {
                    if (report)
                        MessageBox.Show(docSpecsPath + " " + ml.ml_string(4, "#04 Saved"), ml.ml_string(3, "#03 Save Result"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void SaveAll()
        {
            // Moving focus off the edited control makes its binding validate and push a pending
            // edit into the data before anything is written.
            tabControl1.Focus();
            if(RatesChanged)
            {
                settings.TaxRates = TaxRates;
                RatesChanged = false;
            }
            if(ConfigsPathChanged)
            {
                // Files are written to configsDir, which setConfigPaths already pointed at the
                // chosen folder.
                Directory.CreateDirectory(configsDir);
                // The editor reads Fields_Default_All.xml but never writes it, so it is copied
                // from the old folder (copyDir) unless the chosen folder already has one.
                if (!File.Exists(defaultFieldsPath))
                    File.Copy(copyDir + "\\Fields_Default_All.xml", defaultFieldsPath);
                settings.DocConfigsPath = ConfigsFolderTextBox.Text;
            }
            settings.SynEncodings = SynEncodings;
            // Profiles are saved before document types. A failed validation stops only the profile
            // save; DocTypes.xml is still written.
            saveProfiles(false);
            saveDoctypes(false);
        }

        /// <summary>
        /// Checks every eline of every profile, then its DocSpecs, and stops at the first problem.
        /// Delim_Occurs must equal the field count minus one (3 fields need 2), the delimiter must
        /// be non-empty, an eline needs at least one field, and a DocSpec needs at least one spec
        /// field. On failure it selects the right tab, profile and item so the user lands on the
        /// problem, then returns false.
        /// </summary>
        private bool ValidateProfiles()
        {
            foreach (DocProfile p in docProfilesBindingSource)
            {
                foreach (ELineSpec el in p.eLines)
                {
                    if (el.Delim_Occurs != el.eFields.Count - 1)
                    {
                        maintabControl.SelectedIndex = 0;
                        eLinesComboBox.Focus();
                        docProfilesComboBox.SelectedItem = p;
                        eLinesComboBox.SelectedItem = el;
                        MessageBox.Show(ml.ml_string(34, "#34 eLine With ID") + " " + el.Id + " " + ml.ml_string(31, "#31 On Profile") + " " + p.Id +
                                        " " + ml.ml_string(36, "#36 Has Invalid Delimiters/Fields\neLine Auto Focused, Please Correct The Error"),
                            ml.ml_string(29, "#29 Save Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (string.IsNullOrEmpty(el.ELine_Delim))
                    {
                        maintabControl.SelectedIndex = 0;
                        docProfilesComboBox.SelectedItem = p;
                        eLinesComboBox.SelectedItem = el;
                        DelimitertextBox.Focus();
                        MessageBox.Show(ml.ml_string(30, "#30 Save Error"), ml.ml_string(29, "#29 Save Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (el.eFields == null || el.eFields.Count == 0)
                    {
                        maintabControl.SelectedIndex = 0;
                        eLinesComboBox.Focus();
                        docProfilesComboBox.SelectedItem = p;
                        eLinesComboBox.SelectedItem = el;

                        MessageBox.Show(ml.ml_string(34, "#34 eLine With ID") + " " + el.Id + " " + ml.ml_string(31, "#31 On Profile") + " " + p.Id + " " + ml.ml_string(35, "#35 Has 0 Fields\neLine Auto Focused, Please Correct The Error"),
                            ml.ml_string(29, "#29 Save Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                // A profile whose DocSpecs is null is treated as having none.
                foreach (DocSpec ds in p.DocSpecs ?? new List<DocSpec>())
                {
                    if (ds.specFields == null || ds.specFields.Count == 0)
                    {
                        maintabControl.SelectedIndex = 1;
                        DocSpecsComboBox.Focus();
                        docProfilesComboBox.SelectedItem = p;
                        DocSpecsComboBox.SelectedItem = ds;
                        MessageBox.Show("DocSpec With ID " + ds.Id + " On Profile " + p.Id + " Has 0 Fields\nDocSpec Auto Focused, Please Correct The Error",
                            ml.ml_string(29, "#29 Save Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            return true;
        }

        private void docProfilesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 while the list is empty or being rebound; those events are
                // ignored.
                if (docProfilesComboBox.SelectedIndex > -1)
                {
                    CurrentProfile = (DocProfile)docProfilesComboBox.SelectedItem;
                    ReID_textBox.Text = CurrentProfile.Id.ToString();
                    // Runs once the profile's lists are bound.
                    SelectCurrentItems(eLinesComboBox, DocSpecsComboBox);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void Remove_profile_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Profile 0 cannot be removed, because Add_eline_button_Click and
                // Add_docspec_button_Click copy field lists from it.
                if (CurrentProfile.Id == 0)
                {
                    MessageBox.Show(ml.ml_string(38,"#38 Cannot Delete Profile With Id 0"), ml.ml_string(2,"#02 Warning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show(ml.ml_string(37, "#37 Delete Action Is Not Reversable\nAre You Sure?"), ml.ml_string(2, "#02 Warning"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    docProfilesBindingSource.RemoveCurrent();
                    SelectCurrentItems(docProfilesComboBox);
                }
            }
            catch (Exception pr)
            {
                MessageBox.Show(pr.Message);
            }
        }

        private void removeFieldButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (specFieldsbindingSource.Current != null)
                {
                    specFieldsbindingSource.RemoveCurrent();
                    SelectCurrentItems(docFieldsListBox);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// CurrentSpecField follows the list's selection; the tag and coordinate buttons edit that
        /// object.
        /// </summary>
        private void docFieldsListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (docFieldsListBox.SelectedItem != null)
            {
                CurrentSpecField = (specField)docFieldsListBox.SelectedItem;
            }
            else
            {
                CurrentSpecField = null;
            }
        }

        /// <summary>
        /// Replaces the current spec field's tag with the selected text while keeping the field at
        /// the same place in the document. A trailing newline is dropped, and a selection spanning
        /// lines is refused.
        /// </summary>
        private void ButtonGetTagField_Click(object sender, EventArgs e)
        {
            if (docTextRichTextBox.Text.Length == 0)
            {
                MessageBox.Show(ml.ml_string(39, "#39 Cannot Locate on Empty Document"), ml.ml_string(2, "#02 Warning"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string newTag = docTextRichTextBox.SelectedText;
            if (newTag.EndsWith("\n"))
            {
                newTag = newTag.Substring(0, newTag.Length - 1);
            }

            if (newTag.Contains("\n"))
            {
                MessageBox.Show(ml.ml_string(40, "#40 Multiple Lines Selected"),
                    ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!string.IsNullOrEmpty(newTag))
            {
                //Fetch old Position
                var oldTagPosition = GetTagPosition(CurrentSpecField.Tag, docTextRichTextBox);
                var oldKeyPosition = new Point(CurrentSpecField.X, CurrentSpecField.Y);

                //1st Use old tag for Absolute Coord Calc
                var newKeyPos = GetAbsolutePosition(oldTagPosition, oldKeyPosition);

                //Set New Absolute Coords
                CurrentSpecField.X = newKeyPos.X;
                CurrentSpecField.Y = newKeyPos.Y;

                //2nd Set new tag
                CurrentSpecField.Tag = newTag;

                //3rd Update using NEW TAG
                newKeyPos = GetRelatedPosition(GetTagPosition(CurrentSpecField.Tag, docTextRichTextBox), newKeyPos);

                //4th Update The Control with new coords
                CurrentSpecField.X = newKeyPos.X;
                CurrentSpecField.Y = newKeyPos.Y;

                // The selection is cleared and the list reset, so the bound boxes show the new tag
                // and offsets.
                docTextRichTextBox.SelectionLength = docTextRichTextBox.SelectionStart = 0;
                specFieldsbindingSource.ResetBindings(true);
                SelectCurrentItems(docFieldsListBox);
            }
        }

        /// <summary>
        /// Adds a relative offset to a tag position. Either point at 0, 0 means no tag was found or
        /// no coordinates are set, and the key is returned unchanged: tag 0, 0 with key 7, 2 stays
        /// 7, 2.
        /// </summary>
        private static Point GetAbsolutePosition(Point tagPos, Point keyPos)
        {
            if (tagPos.X == 0 && tagPos.Y == 0) return keyPos;
            if (keyPos.X == 0 && keyPos.Y == 0) return keyPos;
            return new Point
            {
                X = keyPos.X + tagPos.X,
                Y = keyPos.Y + tagPos.Y
            };
        }

        /// <summary>
        /// The inverse of GetAbsolutePosition: key 15, 5 against tag 10, 3 gives 5, 2. The same 0,
        /// 0 cases return the key unchanged.
        /// </summary>
        private static Point GetRelatedPosition(Point tagPos, Point keyPos)
        {
            if (tagPos.X == 0 && tagPos.Y == 0) return keyPos;
            if (keyPos.X == 0 && keyPos.Y == 0) return keyPos;
            return new Point
            {
                X = keyPos.X - tagPos.X,
                Y = keyPos.Y - tagPos.Y
            };
        }

        private static int GetLineFromCharIndex(int charIndex, string docText)
        {
            int counter = 0;
            for (int i = 0; i < charIndex; i++)
            {
                if (docText[i] == '\n') counter++;
            }
            return counter;
        }

        private static int GetFirstCharIndexOfLine(int lineIndex, string docText)
        {
            int counter = 0;
            for (int i = 0; i < docText.Length; i++)
            {
                if (lineIndex == counter)
                {
                    return i;
                }
                if (docText[i] == '\n') counter++;
            }
            return -1;
        }


        private static Point GetTagPosition(string tag, RichTextBox docTextRtb)
        {
            Point retVal = new Point(0, 0);
            if (!string.IsNullOrEmpty(tag))
            {
                RichTextBox rtb = new RichTextBox();
                rtb.Text = docTextRtb.Text;
                var startIndex = rtb.Text.IndexOf(tag, StringComparison.Ordinal); //tag location in richtextbox
                if (startIndex < 0) return retVal;
                rtb.Select(startIndex, tag.Length);
                retVal.Y = GetLineFromCharIndex(rtb.SelectionStart, rtb.Text) + 1;
                retVal.X = rtb.SelectionStart - GetFirstCharIndexOfLine(retVal.Y - 1, rtb.Text) + rtb.SelectionLength;
            }
            return retVal;
        }

        private void ButtonGetCoords_Click(object sender, EventArgs e)
        {
            if (docTextRichTextBox.Text.Length == 0)
            {
                MessageBox.Show(ml.ml_string(39, "#39 Cannot Locate on Empty Document"), ml.ml_string(2, "#02 Warning"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (docTextRichTextBox.SelectedText.Contains("\n"))
            {
                MessageBox.Show(ml.ml_string(40, "#40 Multiple Lines Selected"),
                    ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            if (docTextRichTextBox.SelectedText.Length > 0)
            {
                CurrentSpecField.X = docTextRichTextBox.SelectionStart - docTextRichTextBox.GetFirstCharIndexOfCurrentLine();
                CurrentSpecField.Y = (docTextRichTextBox.GetLineFromCharIndex(docTextRichTextBox.GetFirstCharIndexOfCurrentLine()) + 1);
                Point relative = GetRelatedPosition(GetTagPosition(CurrentSpecField.Tag, docTextRichTextBox),
                    new Point(CurrentSpecField.X, CurrentSpecField.Y));
                CurrentSpecField.X = relative.X;
                CurrentSpecField.Y = relative.Y;
                CurrentSpecField.Length = docTextRichTextBox.SelectionLength;
                // Mono refreshes neither the boxes nor the selected value on ResetCurrentItem; a
                // reset does, and the list is pointed back at the field.
                specFieldsbindingSource.ResetBindings(false);
                SelectCurrentItems(docFieldsListBox);
            }
        }

        /// <summary>
        /// Each change of the selected eline field refreshes the sample value shown for it.
        /// </summary>
        private void eFieldsListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                CurrenteField = (eField)eFieldsListBox.SelectedItem;
                updateData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Offers ids as for elines: 1 to max_user_profiles plus any DocType Id above it, less the
        /// ids already used in this profile. The new spec reads the doctype by Name (attribute 2)
        /// from field 5. It copies, as new objects, the spec fields of DocSpec 1 in the current
        /// profile, or in profile 0 when the current profile has no DocSpecs list.
        /// </summary>
        private void Add_docspec_button_Click(object sender, EventArgs e)
        {
            List<int> usablePositions = new List<int>();

            for (int i = 1; i <= max_user_profiles; i++)
            {
                usablePositions.Add(i);
            }

            foreach (DocType dt in docTypes)
            {
                if (dt.Id > max_user_profiles)
                {
                    usablePositions.Add(dt.Id);
                }
            }

            foreach (DocSpec docSpec in docSpecsbindingSource)
            {
                try
                {
                    usablePositions.Remove(docSpec.Id);
                }
                catch (Exception)
                {
                }
            }

            try
            {
                if (CurrentProfile == null) CurrentProfile = (DocProfile)docProfilesBindingSource.Current;
                PopUp_Field_Select selecttype = new PopUp_Field_Select();
                var dummy = new DefaultField();
                var dummyCombo = new List<DefaultField>();
                dummyCombo.Add(dummy);

                Enabled = false;
                selecttype.setPositions(usablePositions);
                selecttype.hideSelectionComboBox();
                selecttype.setComboBoxItems(dummyCombo);
                selecttype.setFormName("DocSpec Selector");
                selecttype.ShowDialog();

                var sel = selecttype.GetResult();
                var position = selecttype.GetPosition();
                selecttype.Dispose();
                Enabled = true;
                if (sel != null)
                {
                    DocSpec docSpec = new DocSpec();
                    docSpec.Id = position;
                    docSpec.Doctype_Field = 5;
                    docSpec.Doctypes_Attrib = 2;
                    docSpec.specFields = new List<specField>();
                    try
                    {
                        DocProfile p = CurrentProfile;
                        if(CurrentProfile.DocSpecs == null)
                        {
                            foreach(DocProfile dp in docProfilesBindingSource)
                            {
                                if(dp.Id == 0)
                                {
                                    p = dp;
                                    break;
                                }
                            }
                        }
                        // If no DocSpec has Id 1, nothing is copied and the spec starts with no
                        // fields; any exception during the copy is swallowed.
                        foreach (DocSpec ds in p.DocSpecs)
                        {
                            if (ds.Id == 1)
                            {
                                foreach (specField sf in ds.specFields)
                                {
                                    specField ff = new specField();
                                    ff.Id = sf.Id;
                                    ff.Name = sf.Name;
                                    ff.Pattern = sf.Pattern;
                                    ff.X = sf.X;
                                    ff.Y = sf.Y;
                                    ff.Length = sf.Length;
                                    ff.Tag = sf.Tag;
                                    docSpec.specFields.Add(ff);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (CurrentProfile.DocSpecs == null)
                    {
                        // The profile gets its own list, and the chains are made again so that the
                        // spec goes into it.
                        CurrentProfile.DocSpecs = new List<DocSpec>();
                        docProfilesBindingSource_CurrentChanged(this, EventArgs.Empty);
                    }
                    // Adding through the binding source puts the spec into the list the chain is
                    // bound to, the current profile's DocSpecs.
                    docSpecsbindingSource.Add(docSpec);
                    docSpecsbindingSource.ResetBindings(false);
                    DocSpecsComboBox.SelectedItem = docSpec;
                }
            }
            catch (Exception gr)
            {
                MessageBox.Show(gr.Message);
            }
        }

        private void addSpecFields(DocSpec field)
        {
            DocProfile lookin = null;
            foreach (DocProfile p in docProfilesBindingSource)
            {
                if (p.Id == 0)
                {
                    lookin = p;
                }
            }

            if (lookin != null)
            {
                try
                {
                    field.specFields.AddRange(lookin.DocSpecs[field.Id - 1].specFields);
                }
                catch (Exception)
                {
                    if (lookin.DocSpecs.Count > 0)
                        field.specFields.AddRange(lookin.DocSpecs[0].specFields);
                }
            }

            if (field.specFields.Count == 0)
            {
                foreach (DefaultField definition in defaultFields)
                {
                    if (definition.Id != 0)
                    {
                        specField temp = new specField();
                        temp.Id = definition.Id;
                        temp.Name = definition.Name;
                        temp.Pattern = definition.Pattern;
                        temp.X = 0;
                        temp.Y = 0;
                        temp.Tag = String.Empty;
                        field.specFields.Add(temp);
                    }
                }
            }
        }


        /// <summary>
        /// DocSpecs 1 and 215 are protected only in profile 0; in any other profile they can be
        /// removed like the rest.
        /// </summary>
        private void Remove_docspec_button_Click(object sender, EventArgs e)
        {
            if (CurrentDocSpec.Id == 215 || CurrentDocSpec.Id == 1)
            {
                if (CurrentProfile.Id == 0)
                {
                    MessageBox.Show(ml.ml_string(41, "#41 DocSpec 1 and 215 Of Default Profile Cannot Be Deleted"),
                        ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            if (MessageBox.Show(ml.ml_string(20, "#20 Delete Action Is Not Reversable/nAre You Sure?"), ml.ml_string(2, "#02 Warning"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && docSpecsbindingSource.Current != null)
            {
                docSpecsbindingSource.RemoveCurrent();
                SelectCurrentItems(DocSpecsComboBox);
            }
        }

        /// <summary>
        /// Reverts non-numeric text to the stored Length; an empty box counts as non-numeric.
        /// Writing Text fires this handler again, and the stored number then parses, so it stops
        /// after one round.
        /// </summary>
        private void textBLength_TextChanged(object sender, EventArgs e)
        {
            int Length;
            bool numeric = int.TryParse(textBLength.Text.Trim(), out Length);
            if (specFieldsbindingSource.Current != null)
            {
                CurrentSpecField = (specField)specFieldsbindingSource.Current;
                if (!numeric)
                {
                    textBLength.Text = CurrentSpecField.Length.ToString();
                }
            }
        }

        /// <summary>
        /// After a field is removed, Delim_Occurs becomes the remaining count minus one, but not
        /// below 0. Removing one of 4 fields leaves 3 fields and Delim_Occurs 2, and removing the
        /// last field leaves 0. ValidateProfiles requires the two to stay in step.
        /// </summary>
        private void removeEFieldButton_Click(object sender, EventArgs e)
        {
            //also reseting delim
            try
            {
                eFieldsbindingSource.RemoveCurrent();
            }
            catch (Exception)
            {
            }

            if (eFieldsbindingSource.Count == 0)
            {
                removeEFieldButton.Enabled = false;
            }
            CurrentEline.Delim_Occurs = eFieldsbindingSource.Count - 1;
            if (CurrentEline.Delim_Occurs == -1)
            {
                CurrentEline.Delim_Occurs++;
            }
            eLinesBindingSource.ResetBindings(true);
            SelectCurrentItems(eLinesComboBox, eFieldsListBox);
        }

        private void AddeFieldButton_Click(object sender, EventArgs e)
        {

            try
            {
                if (CurrentEline == null) CurrentEline = (ELineSpec)eLinesBindingSource.Current;
                PopUp_Field_Selector(0);//add eline
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            // After the picker, Delim_Occurs is matched to the field count as in
            // removeEFieldButton_Click, so 4 fields give 3. The reset makes the bound delimiter
            // box and the position list show the new value.
            CurrentEline.Delim_Occurs = eFieldsbindingSource.Count - 1;
            eLinesBindingSource.ResetBindings(true);
            SelectCurrentItems(eLinesComboBox, eFieldsListBox);
        }

        private void AddSpecFieldButton_Click(object sender, EventArgs e)
        {

            try
            {
                if (CurrentDocSpec == null) CurrentDocSpec = (DocSpec)docSpecsbindingSource.Current;
                PopUp_Field_Selector(1);//add specfield
            }
            catch (Exception er)
            {

                MessageBox.Show(er.Message);
            }
            // Mono raises no CurrentChanged for a spec's first field; the reset raises it, so
            // Handle_Controls_Access enables what the field allows.
            specFieldsbindingSource.ResetBindings(false);
            SelectCurrentItems(docFieldsListBox);

        }

        /// <summary>
        /// For ftype 0, offers eline positions 1 to the number of real default fields, and every
        /// definition the eline does not use yet. For ftype 1, offers spec fields keyed by Id 1 to
        /// 23, with the position box hidden. Example for ftype 0: with 5 real fields and the eline
        /// using positions 1 and 3, positions 2, 4 and 5 remain. An empty position list ends with
        /// the no-more-fields message.
        /// </summary>
        private void PopUp_Field_Selector(int ftype)
        {
            try//ftype 0 = add eline ,1 = add specfield
            {
                List<DefaultField> tempList = new List<DefaultField>();
                List<int> posList = new List<int>();
                int pos = 0;
                tempList.AddRange(defaultFields);

                // An eline that already has more fields than there are real definitions gets no
                // positions, and therefore the message below.
                if (ftype == 0)
                    if (CurrentEline.eFields.Count <= defaultFields.Count - 1)
                    {
                        for (int i = 1; i <= defaultFields.Count - 1; i++)
                        {
                            posList.Add(i);
                        }

                        foreach (eField field in CurrentEline.eFields)
                        {
                            DefaultField remove = null;

                            foreach (DefaultField df in defaultFields)
                            {
                                if (df.Id == field.Id)
                                {
                                    remove = df;
                                    break;
                                }
                            }

                            if (remove != null)
                            {
                                tempList.Remove(remove);
                                posList.Remove(field.eLine_Field);
                            }
                        }
                    }

                if (ftype == 1)
                {
                    for (int i = 1; i <= 23; i++)
                    {
                        posList.Add(i);
                    }

                    foreach (specField field in CurrentDocSpec.specFields)
                    {
                        DefaultField remove = null;
                        foreach (DefaultField df in defaultFields)
                        {
                            if (df.Id == field.Id)
                            {
                                remove = df;
                            }
                        }
                        if (remove != null)
                        {
                            tempList.Remove(remove);
                            // For spec fields the position list holds Ids, so each field already
                            // used removes its own Id.
                            posList.Remove(field.Id);
                        }
                    }
                }

                if (posList.Count == 0)
                {
                    MessageBox.Show(ml.ml_string(42, "#42 No More Fields To ADD"), ml.ml_string(2, "#02 Warning"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                PopUp_Field_Select selecttype = new PopUp_Field_Select();
                if (ftype == 1)
                {
                    selecttype.hidePOS();
                }

                // Drops the No Selection placeholder at index 0 before the list is shown.
                tempList.RemoveAt(0);

                Enabled = false;
                selecttype.setComboBoxItems(tempList);
                selecttype.setPositions(posList);//posisi
                selecttype.ShowDialog();

                var result = selecttype.GetResult();
                pos = selecttype.GetPosition();
                selecttype.Dispose();
                Enabled = true;

                // A null result means the picker was closed without a choice.
                if (result != null)
                {
                    if (ftype == 0)
                    {
                        eField eline = new eField();
                        eline.Name = result.Name;
                        eline.Id = result.Id;
                        eline.eLine_Field = pos;

                        // Adding through the binding source puts the field into the eFields list
                        // of the eline the chain currently points at.
                        eFieldsbindingSource.Add(eline);
                    }
                    if (ftype == 1)
                    {
                        specField spec = new specField();
                        spec.Name = result.Name;
                        spec.Tag = string.Empty;
                        spec.Id = result.Id;

                        specFieldsbindingSource.Add(spec);
                    }
                }
                return;
            }
            catch (Exception)
            {
                
            }
            finally
            {
                // Re-enables the form even when an exception is swallowed or the method returns
                // early.
                Enabled = true;
            }
        }

        /// <summary>
        /// Only files whose extension is exactly ".txt" are read. The comparison is case-sensitive,
        /// so other files, ".TXT" included, return with no message. Lines are read with
        /// Encoding.Default and rejoined with AppendLine, so every line ends with
        /// Environment.NewLine, the last one too.
        /// </summary>
        private void openToolStripButton1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog o = new OpenFileDialog())
            {
                if (o.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (Path.GetExtension(o.FileName) != ".txt")
                {
                    return;
                }
                try
                {
                    var str = new StringBuilder();
                    using (StreamReader sr = new StreamReader(o.FileName, Encoding.Default))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            str.AppendLine(line);
                        }
                    }
                    docTextRichTextBox.Text = str.ToString();
                    FileLabel.Text = Path.GetFileName(o.FileName);
                    CurrentFile = o.FileName;
                    FileLabel.ToolTipText = Path.GetDirectoryName(o.FileName);
                    // The eline is located before the doctype check and the font reset, and the
                    // view scrolls to it only when it was found.
                    bool checkNext = LocateELine();
                    LocateDocumentTypeInSpecs();
                    FontSizecomboBox.SelectedItem = "9";
                    if (checkNext) scrollToeLine();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }
        }

        /// <summary>
        /// Selects the located eline in the document under the same rule LocateELine used. For the
        /// key rule, it selects from the first Start_Key to the end of the first End_Key after it,
        /// keys included, since eLine had them removed. For a single line, it selects the first
        /// occurrence of eLine. For several lines, it starts at start_Selection and spans
        /// eLine.Length plus Eline_Lines characters.
        /// </summary>
        private void scrollToeLine()
        {
            try
            {
                docTextRichTextBox.Focus();
                //select text based on eline rules
                //rule#1 KEY_MARKER
                if (!string.IsNullOrEmpty(CurrentEline.Start_Key) && !string.IsNullOrEmpty(CurrentEline.End_Key))
                {
                    docTextRichTextBox.SelectionStart = docTextRichTextBox.Text.IndexOf(CurrentEline.Start_Key, StringComparison.Ordinal);
                    docTextRichTextBox.SelectionLength = docTextRichTextBox.Text.IndexOf(CurrentEline.End_Key, docTextRichTextBox.SelectionStart, StringComparison.Ordinal) + CurrentEline.End_Key.Length - docTextRichTextBox.SelectionStart;
                }
                //rule#2 SelectLine
                else if (CurrentEline.Eline_Lines <= 1)
                {
                    int start = docTextRichTextBox.Text.IndexOf(eLine, StringComparison.Ordinal);
                    docTextRichTextBox.SelectionStart = start;
                    docTextRichTextBox.SelectionLength = eLine.Length;
                }
                //rule#3 MultipleELine
                else
                {
                    try
                    {
                        docTextRichTextBox.SelectionStart = start_Selection;
                        docTextRichTextBox.SelectionLength = eLine.Length + CurrentEline.Eline_Lines;
                    }
                    catch (Exception)
                    {
                        
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Selects a spec field's value in the document and shows it, trimmed, in SampleDatalabel2.
        /// Without a tag, ypos is a 1-based line and xpos a 0-based column. With a tag, both are
        /// offsets from the first line containing it: the target line is ypos lines below, and the
        /// column is the tag's start plus its length plus xpos. Any index error leaves the label
        /// empty.
        /// </summary>
        private void SelectText(string tag, int xpos, int ypos, int length, string docText, bool firstHit)
        {
            SampleDatalabel2.Text = String.Empty;
            docTextRichTextBox.Select(0, 0);
            var docLines = docText.Split('\n');
            //rule 1: tag is empty, 1st priority================================================================
            if (String.IsNullOrEmpty(tag))
            {
                try
                {
                    tag = String.Empty;//reseting tag
                    docTextRichTextBox.GetFirstCharIndexFromLine(ypos - 1);
                    var targetLine = docTextRichTextBox.Lines[ypos - 1];
                    targetLine = targetLine.Substring(xpos, length);
                    // The cut text is then selected at the first place in the document where that
                    // text occurs.
                    docTextRichTextBox.Select(docText.IndexOf(targetLine, StringComparison.Ordinal), length);
                    SampleDatalabel2.Text = docTextRichTextBox.SelectedText.Trim();
                }
                catch (Exception)
                {

                }
                return;
            }
            //rule 2:Tag Not empty, 2nd Priority

            if (!docText.Contains(tag))
            {
                return;
            }
            int CurrentLine = -1;
            foreach (string line in docLines)
            {
                CurrentLine++;
                if (line.Contains(tag))
                {
                    CurrentLine += ypos;
                    try//incase of overflow lenght
                    {
                        // Example: a tag "Total:" starting at column 2 of its line, with xpos 1,
                        // gives a start of 2 + 6 + 1 = 9 on the target line.
                        int selStart = line.IndexOf(tag, StringComparison.Ordinal) + xpos + tag.Length;
                        if (firstHit)
                        {
                            docTextRichTextBox.Select(docText.IndexOf(docLines[CurrentLine], StringComparison.Ordinal) + selStart,
                                length);
                            SampleDatalabel2.Text = docTextRichTextBox.SelectedText.Trim();
                            break;
                        }
                    }
                    catch
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the sample for CurrentSpecField, which docFieldsListBox sets, or '' when there is
        /// none, then updates which controls are enabled.
        /// </summary>
        private void specFieldsbindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (CurrentSpecField != null)
                SelectText(CurrentSpecField.Tag, CurrentSpecField.X, CurrentSpecField.Y, CurrentSpecField.Length, docTextRichTextBox.Text, true);
            else SampleDatalabel2.Text = "''";
            Handle_Controls_Access();
        }

        /// <summary>
        /// Returns the Name of the first DocType whose attribute, chosen by Doctypes_Attrib (1 Id,
        /// 2 Name, 3 ShortName, 4 KeyWord), equals holder exactly. It returns an empty string when
        /// none matches or the attribute is outside 1 to 4. With attribute 1, "7" matches a DocType
        /// whose Id is 7.
        /// </summary>
        private string DetectDocType(string holder, int Doctypes_Attrib)
        {
            foreach (DocType dt in docTypes)
            {
                switch (Doctypes_Attrib)
                {
                    case 1://Id
                        if (dt.Id.ToString() == holder)
                        {
                            return dt.Name;
                        }
                        break;
                    case 2://Name
                        if (dt.Name == holder)
                        {
                            return dt.Name;
                        }
                        break;

                    case 3://ShortName
                        if (dt.ShortName == holder)
                        {
                            return dt.Name;
                        }
                        break;
                    case 4://Keyword
                        if (dt.KeyWord == holder)
                        {
                            return dt.Name;
                        }
                        break;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Needs document text, a current DocSpec and more than one spec field. The field whose Id
        /// equals the spec's Doctype_Field is selected in the text, and DetectDocType looks up the
        /// trimmed selection; an unmatched value shows the cannot-locate message.
        /// </summary>
        private void LocateDocumentTypeInSpecs()
        {
            if (docTextRichTextBox.Text.Length > 0)
                if (CurrentDocSpec != null)
                {
                    if (CurrentDocSpec.specFields.Count > 1)
                    {
                        foreach (specField field in CurrentDocSpec.specFields)
                        {
                            if (field.Id == CurrentDocSpec.Doctype_Field)
                            {
                                SelectText(field.Tag, field.X, field.Y, field.Length, docTextRichTextBox.Text, true);
                                // The value is read back from the rich text box selection that
                                // SelectText just set. When SelectText selects nothing, the empty
                                // text matches no DocType.
                                var holder = docTextRichTextBox.SelectedText.Trim();
                                SpecDocTypeIndicatortextBox.Text = DetectDocType(holder, CurrentDocSpec.Doctypes_Attrib);
                                if (string.IsNullOrEmpty(SpecDocTypeIndicatortextBox.Text)) SpecDocTypeIndicatortextBox.Text = ml.ml_string(43, "Cannot Locate DocType!");
                            }
                        }
                    }
                    else
                    {
                        SpecDocTypeIndicatortextBox.Text = ml.ml_string(44, "No Fields In Current Docspec");
                    }
                }
                else
                {
                    SpecDocTypeIndicatortextBox.Text = ml.ml_string(45, "No DocSpec Selected");
                }
            else
            {
                SpecDocTypeIndicatortextBox.Text = ml.ml_string(46, "No Text Selected");
            }
        }

        /// <summary>
        /// Refills the doctype-field combo with the ids of the current spec's fields and selects
        /// Doctype_Field again. The value is read before the items are cleared, and the combo's
        /// handler ignores the cleared state, so the stored field survives the refill.
        /// </summary>
        private void docSpecsbindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CurrentDocSpec = (DocSpec)docSpecsbindingSource.Current;

            if (CurrentDocSpec != null)
            {
                int doctype_field = CurrentDocSpec.Doctype_Field;
                SpecFieldDoctypeFieldComboBox.Items.Clear();
                foreach (specField sf in CurrentDocSpec.specFields)
                {
                    SpecFieldDoctypeFieldComboBox.Items.Add(sf.Id);
                }
                SpecFieldDoctypeFieldComboBox.Refresh();

                SpecFieldDoctypeFieldComboBox.SelectedItem = doctype_field;
            }

            Handle_Controls_Access();
        }

        private void docProfilesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CurrentProfile = (DocProfile)docProfilesBindingSource.Current;
            // Mono drops a chained DataMember while the parent's list is empty and reads a parent's
            // Current before it has a position, so the chains are made again for each profile.
            eLinesBindingSource.DataSource = eFieldsbindingSource.DataSource = docSpecsbindingSource.DataSource = specFieldsbindingSource.DataSource = null;
            // Each child gets its DataMember before its DataSource, and parents are bound before
            // their children, so every source finds its list under a parent that is already in
            // place.
            eLinesBindingSource.DataMember = "eLines";
            eLinesBindingSource.DataSource = docProfilesBindingSource;
            eFieldsbindingSource.DataMember = "eFields";
            eFieldsbindingSource.DataSource = eLinesBindingSource;
            docSpecsbindingSource.DataMember = "DocSpecs";
            docSpecsbindingSource.DataSource = docProfilesBindingSource;
            specFieldsbindingSource.DataMember = "specFields";
            specFieldsbindingSource.DataSource = docSpecsbindingSource;
            // Mono raises no CurrentChanged for a list that is empty after the rebind, so the
            // Current fields and the enabled controls are brought up to date here.
            eLinesBindingSource_CurrentChanged(this, EventArgs.Empty);
            docSpecsbindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        private void SpecFieldDoctypeFieldComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Items.Clear leaves no selection, which changes nothing.
            if (SpecFieldDoctypeFieldComboBox.SelectedItem is int field)
                CurrentDocSpec.Doctype_Field = field;
        }

        private void DocTypesAtribbindingSource_CurrentChanged(object sender, EventArgs e)
        {
            LocateELine();
        }

        /// <summary>
        /// Writes the chosen field number to the eline and relocates it, so the doctype box
        /// follows. A cleared selection writes nothing but still relocates.
        /// </summary>
        private void elineDocType_fieldcomboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (elineDocType_fieldcomboBox.SelectedItem is int field)
                CurrentEline.Doctype_Field = field;
            LocateELine();
        }

        private void DocType_atribcomboBox_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also runs when a property of the current spec field changes, for example through the
        /// length or pattern box. A field with Id 5, the Doctype_Field new specs get, also rechecks
        /// the doctype, and every change reselects the sample.
        /// </summary>
        private void specFieldsbindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (CurrentSpecField != null)
            {
                if (CurrentSpecField.Id == 5) LocateDocumentTypeInSpecs();
                SelectText(CurrentSpecField.Tag, CurrentSpecField.X, CurrentSpecField.Y, CurrentSpecField.Length, docTextRichTextBox.Text, true);
            }
            else SampleDatalabel2.Text = "''";
        }

        /// <summary>
        /// Refills the doctype-field combo with the current eline's field ids, restores
        /// Doctype_Field and updates the remove-line box to match, as
        /// docSpecsbindingSource_CurrentChanged does for specs. It then locates the eline again and
        /// updates the enabled controls; with no eline, only those last two steps run.
        /// </summary>
        private void eLinesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CurrentEline = (ELineSpec)eLinesBindingSource.Current;
            if (CurrentEline != null)
            {
                int doctype_field = CurrentEline.Doctype_Field;
                elineDocType_fieldcomboBox.Items.Clear();
                foreach (eField sf in CurrentEline.eFields)
                {
                    elineDocType_fieldcomboBox.Items.Add(sf.Id);
                }

                elineDocType_fieldcomboBox.Refresh();

                elineDocType_fieldcomboBox.SelectedItem = doctype_field;
                if (CurrentEline.Remove_Eline == 1)
                {
                    RemoveLinecheckBox.Checked = true;
                }
                else
                {
                    RemoveLinecheckBox.Checked = false;
                }
            }

            LocateELine();

            Handle_Controls_Access();
        } //currentchanged

        /// <summary>
        /// First, each group is enabled only while its list has items. Then finer rules follow: the
        /// eline field controls need at least one field in CurrentEline, and the spec field
        /// controls at least one field in CurrentDocSpec. Example: a profile with two elines whose
        /// current eline has no fields enables the eline controls but disables remove-field,
        /// position and pattern.
        /// </summary>
        private void Handle_Controls_Access()
        {
            bool Doclinestate = false;
            if (eLinesBindingSource.Count >= 1)
            { Doclinestate = true; }
            eLinesComboBox.Enabled =
            Remove_eline_button.Enabled =
            RemoveLinecheckBox.Enabled=
            elineDocType_fieldcomboBox.Enabled =
            DelimiterstextBox.Enabled =
            DocType_atribcomboBox.Enabled =
            DelimitertextBox.Enabled =
            defaultFieldscomboBox.Enabled =
            patternField_textbox.Enabled =
            removeEFieldButton.Enabled =
            AddeFieldButton.Enabled =
                    Doclinestate;


            if (CurrentEline != null)
            {
                if (CurrentEline.eFields.Count >= 1)
                { removeEFieldButton.Enabled =
                  defaultFieldscomboBox.Enabled =
                  patternField_textbox.Enabled =
                    true; }
                else
                { removeEFieldButton.Enabled =
                  defaultFieldscomboBox.Enabled =
                  patternField_textbox.Enabled =
                    false; }
            }



            bool Docspeclinestate = false;
            if (docSpecsbindingSource.Count >= 1)
            { Docspeclinestate = true; }
            DocSpecsComboBox.Enabled =
                Remove_docspec_button.Enabled =
                DocType_atribspecFieldcomboBox.Enabled =
                SpecFieldDoctypeFieldComboBox.Enabled =
                textBLength.Enabled =
                specPatterntextBox.Enabled =
                ButtonGetCoords.Enabled =
                ButtonGetTagField.Enabled =
                removeFieldButton.Enabled =
                AddSpecFieldButton.Enabled =
                    Docspeclinestate;

            // A current DocSpec enables its own controls even if the count check above disabled
            // them.
            if (CurrentDocSpec != null)
            {
                Remove_docspec_button.Enabled =
                    DocType_atribspecFieldcomboBox.Enabled =
                    SpecFieldDoctypeFieldComboBox.Enabled =
                        true;

                if (CurrentDocSpec.specFields.Count >= 1)
                {
                    removeFieldButton.Enabled =
                        textBLength.Enabled =
                        specPatterntextBox.Enabled =
                        ButtonGetCoords.Enabled =
                        ButtonGetTagField.Enabled = true;
                }
                else
                {
                    removeFieldButton.Enabled =
                      textBLength.Enabled =
                      specPatterntextBox.Enabled =
                      ButtonGetCoords.Enabled =
                      ButtonGetTagField.Enabled = false;
                }
            }
        }

        private void eFieldsbindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CurrenteField = (eField)eFieldsbindingSource.Current;
            Handle_Controls_Access();
        }

        /// <summary>
        /// Clearing the text makes both lookups show their messages for an empty document.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            docTextRichTextBox.Text = String.Empty;
            LocateELine();
            LocateDocumentTypeInSpecs();
        }

        /// <summary>
        /// Marks the wheel event as handled, so scrolling over the box leaves its selection, and
        /// with it the fields' positions, unchanged.
        /// </summary>
        private void defaultFieldscomboBox_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Property edits on the current spec, such as a new Doctypes_Attrib, recheck the doctype.
        /// </summary>
        private void docSpecsbindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            LocateDocumentTypeInSpecs();
        }

        /// <summary>
        /// Writes the whole docTypes list to DocTypes.xml; report only controls the confirmation
        /// message.
        /// </summary>
        private void saveDoctypes(bool report)
        {
            if (DocType.SaveToXml(docTypesPath, docTypes))
            {
                if (report)
                    MessageBox.Show(docTypesPath + " " + ml.ml_string(4, "#04 Saved"), ml.ml_string(3, "#03 Save Result"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        /// <summary>
        /// Reloads CurrentFile from disk the same way openToolStripButton1_Click reads it, then
        /// scrolls to the eline whether or not it was found. Before any file is opened, File.Exists
        /// on the empty path is false, and the missing-file message shows.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(CurrentFile))
                {
                    var str = new StringBuilder();
                    using (StreamReader sr = new StreamReader(CurrentFile, Encoding.Default))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            str.AppendLine(line);
                        }
                    }
                    docTextRichTextBox.Text = str.ToString();
                    FileLabel.Text = Path.GetFileName(CurrentFile);
                    FileLabel.ToolTipText = Path.GetDirectoryName(CurrentFile);
                    LocateELine();
                    LocateDocumentTypeInSpecs();
                    FontSizecomboBox.SelectedItem = "9";
                    scrollToeLine();
                }
                else
                {
                    MessageBox.Show(ml.ml_string(5, "#04 File Does Not Exists"), ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, ml.ml_string(1, "#01 Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// auth is true only when ProductName is "PellaRio". CompareXML returning 2 leads to the
        /// backup below, and with auth also to Application.Exit. Exit returns to the caller, so the
        /// backup still runs in this call.
        /// </summary>
        [Obfuscation(ApplyToMembers = true, Feature = "renaming")]
        public static void Update()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(ml.ml_string(9, "#09 No Connection Available"), ml.ml_string(8, "#08 Network Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            WelmeLia updater = new WelmeLia();
            bool auth = false;
            if (Application.ProductName == "PellaRio")
            {
                auth = true;
            }

            var result = updater.CompareXML(Application.ProductName, Application.ProductVersion, true, true, auth);

            if (auth && result == 2)
            {
                Application.Exit();
            }
            if (result == 2)
            {
                try
                {
                    // Backups go under StartupPath\backup\<version>\DocConfigs. They are copied
                    // from the DocConfigs folder beside the executable, not from configsDir.
                    var backup_Dir = Application.StartupPath + "\\backup\\" + Application.ProductVersion;
                    var backup_docConfigDir = backup_Dir + "\\" + "DocConfigs";

                    if (!Directory.Exists("backup"))
                    {
                        Directory.CreateDirectory("backup");
                    }

                    if (!Directory.Exists(backup_Dir))
                    {
                        Directory.CreateDirectory(backup_Dir);
                        Directory.CreateDirectory(backup_docConfigDir);
                    }

                    // A file that fails to copy is skipped, and the rest are still copied.
                    foreach (string sourceFile in Directory.GetFiles(Application.StartupPath + "\\" + "DocConfigs"))
                    {
                        try
                        {
                            var fileName = Path.GetFileName(sourceFile);
                            var path = Path.Combine(backup_docConfigDir, fileName);
                            File.Copy(sourceFile, path, true);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // These two are copied from the working directory without overwrite, so an
                    // existing copy in the backup folder throws, and the outer catch reports it.
                    File.Copy("settings.xml", backup_Dir + "\\" + "settings.xml");
                    File.Copy("ezprocsyn.xml", backup_Dir + "\\" + "ezprocsyn.xml");
                }
                catch (Exception er)
                {
                    MessageBox.Show(ml.ml_string(11,"#11 Backup Of Settings Failed")+"\n" + er.Message,
                        ml.ml_string(10,"#09 Backup Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void UpdatetoolStripButton_Click(object sender, EventArgs e)
        {
            Update();
        }

        /// <summary>
        /// The settings dialog needs CybetixFES.dll in the working directory and admin access.
        /// Settings are reloaded afterwards so changes made there are picked up.
        /// </summary>
        private void configToolStripButton_Click(object sender, EventArgs e)
        {
            if (!File.Exists("CybetixFES.dll"))
            {
                MessageBox.Show(ml.ml_string(12,"#12 Cannot open Setup Config. CybetixFES.dll is missing"), "PellaRio", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                using (ElriLix.PassReq p = new ElriLix.PassReq())
                {
                    // When the access check denies, the method returns without opening the dialog.
                    if (p.DenyAccess(ElriLix.PassReq.AccessLevel.Admin))
                    {
                        return;
                    }
                }
                using (ElriLix.Config_Form config_form = new ElriLix.Config_Form(PassReq.AccessLevel.Admin))
                {
                    config_form.ShowDialog(this);
                    settings = new XmlMethods.XmlSettings();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ReID_textBox_TextChanged(object sender, EventArgs e)
        {
            int Results;
            bool numeric = int.TryParse(ReID_textBox.Text.Trim(), out Results);
            if (!numeric)
            {
                ReID_textBox.Text = CurrentProfile.Id.ToString();
            }
        }

        /// <summary>
        /// After confirmation, reloads everything from disk. InitializeConfigs replaces docTypes
        /// and docProfiles with new lists, so BindItems must run after it to point the binding
        /// sources at them.
        /// </summary>
        private void discardChanges()
        {
            if (MessageBox.Show(ml.ml_string(13,"#13 You Are About To Discard Everything\nAre You Sure?"), ml.ml_string(2,"#02 Warning"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                InitializeConfigs();
                BindItems();
            }
        }

        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            using (AboutThis about = new AboutThis())
            {
                about.Text = String.Empty;
                about.ShowDialog();
            }
        }

        private void Exit_ToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Yes saves and closes, No closes without saving, and Cancel keeps the form open.
        /// </summary>
        private void Specer_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = DialogResult.Cancel;
            if (!DiscardChanges)
                result = MessageBox.Show(ml.ml_string(14, "#14 Do You Want to Save Changes You Might Have Made?"),
                            ml.ml_string(15, "#15 Save Before Exit"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                SaveAll();
            }
            // The answer alone decides: Mono's close validates every bound control and comes here
            // already cancelled when a bound list is empty, as the eline boxes of a profile
            // without elines are.
            e.Cancel = result == DialogResult.Cancel;

        }



        /// <summary>
        /// A non-numeric item leaves size at 0, which falls back to 9. The whole text is selected
        /// so the new font applies to all of it, and the earlier selection is put back afterwards.
        /// </summary>
        private void FontSizecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int size;
                int.TryParse(FontSizecomboBox.SelectedItem.ToString(), out size);
                if (size == 0) size = 9;
                int len = docTextRichTextBox.SelectionLength;
                int start = docTextRichTextBox.SelectionStart;
                docTextRichTextBox.SelectAll();
                docTextRichTextBox.Font = new Font("Arial Unicode MS", size);
                docTextRichTextBox.SelectionLength = len;
                docTextRichTextBox.SelectionStart = start;

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, ml.ml_string(16,"#16 Size Changing Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void TAXRatesbindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (TAXRatesbindingSource.Current != null)
            {
                CurrentTaxRate = (TaxRate)TAXRatesbindingSource.Current;
            }
        }

        /// <summary>
        /// Points the paths at the chosen folder at once, using it as it is with no DocConfigs
        /// subfolder, and keeps the old configsDir in copyDir. Nothing is copied or saved until
        /// SaveAll, which checks ConfigsPathChanged.
        /// </summary>
        private void ConfigFolderChangeButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.SelectedPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (f.ShowDialog() == DialogResult.OK)
            {
                ConfigsPathDefault = false;
                copyDir = configsDir;
                initDir = ConfigsFolderTextBox.Text = f.SelectedPath;
                setConfigPaths();

                ConfigsPathChanged = true;
            }
        }

        /// <summary>
        /// Removes the selected row's item from TaxRates itself, then rebinds the grid so it shows
        /// the shorter list.
        /// </summary>
        private void TaxDelbutton_Click(object sender, EventArgs e)
        {
            if (TAXdataGridView.SelectedRows.Count > 0)
            {
                TaxRates.Remove((TaxRate)TAXdataGridView.SelectedRows[0].DataBoundItem);
                rebindTAXRates();
            }
            else
            { MessageBox.Show("Please Select a TAX Rate To Delete"); }
        }

        /// <summary>
        /// Setting the DataSource to null first forces the grid to rebuild its rows from the list.
        /// The list sends no change notice, so the grid's CurrencyManager is refreshed too, or
        /// under Mono it keeps its old position, past the end of a shorter list, and the grid
        /// moves its current cell there.
        /// </summary>
        private void rebindTAXRates()
        {
            TAXdataGridView.DataSource = null;
            ((CurrencyManager)TAXdataGridView.BindingContext[TaxRates]).Refresh();
            TAXdataGridView.DataSource = TaxRates;
        }

        /// <summary>
        /// A new rate starts with category "New", rate "0", margin "1", order "1" and Id -1. The
        /// new row is then selected and scrolled into view; a failure there is ignored.
        /// </summary>
        private void TaxAddButton_Click(object sender, EventArgs e)
        {
            try
            {
                TaxRate tr = new TaxRate();
                tr.Id = -1;
                tr.Margin = "1";
                tr.Order = "1";
                tr.Rate = "0";
                tr.Category = "New";
                TAXRatesbindingSource.Add(tr);
                rebindTAXRates();
                try
                {
                    TAXdataGridView.Rows[TAXdataGridView.Rows.Count - 1].Selected = true;
                    TAXdataGridView.FirstDisplayedScrollingRowIndex = TAXdataGridView.Rows.Count - 1;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception er)
            {

                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Delete is available only with exactly one whole row selected; a selected cell on its own
        /// does not count.
        /// </summary>
        private void TAXdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if(TAXdataGridView.SelectedRows.Count == 1)
            {
                TaxDelbutton.Enabled = true;
            }
            else
            {
                TaxDelbutton.Enabled = false;
            }
        }

        /// <summary>
        /// Any edited cell marks the rates as changed, so SaveAll hands TaxRates to the settings.
        /// </summary>
        private void TAXdataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(TAXdataGridView.Rows.Count > 0)
                {
                    RatesChanged = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void SaveAllToolStripButton_Click(object sender, EventArgs e)
        {
            SaveAll();
        }

        private void RefreshAllToolStripButton_Click(object sender, EventArgs e)
        {
            discardChanges();
        }

        /// <summary>
        /// Encodings with a code page below 10 cannot be removed. After a removal, the combo is
        /// pointed back at the list's current item.
        /// </summary>
        private void SynencodingDeletebutton_Click(object sender, EventArgs e)
        {
            SynEncoding enc = null;
            try
            {
                enc = (SynEncoding)SynEncodingscomboBox.SelectedItem;
            }
            catch
            {
                return;
            }

            if (enc != null && enc.CodePage < 10)
            {
                MessageBox.Show(ml.ml_string(51, "#51 You Cannot Remove Encodings Bellow 10"), ml.ml_string(1, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SynEncodingsbindingSource.Remove(enc);
            SelectCurrentItems(SynEncodingscomboBox);
        }

        /// <summary>
        /// Adds the encoding selected among the system encodings, refusing one whose CodePage is
        /// already in the list. The object from the system list itself is added.
        /// </summary>
        private void EncodingAddbutton_Click(object sender, EventArgs e)
        {
            SynEncoding enc = null;
            try
            {
                enc = (SynEncoding)SystemEncodingscomboBox.SelectedItem;
            }
            catch
            {
                return;
            }

            foreach(SynEncoding synenc in SynEncodingsbindingSource.List)
            {
                if(synenc.CodePage == enc.CodePage)
                {
                    MessageBox.Show(ml.ml_string(50, "#50 You Cannot Add The Same Encoding Two Times"), ml.ml_string(1, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }        
            }

            SynEncodingsbindingSource.Add(enc);
            SelectCurrentItems(SynEncodingscomboBox);

        }

        /// <summary>
        /// InitializeConfigs has already reported a missing file; this ends the application when
        /// either required list is empty.
        /// </summary>
        private void Specer_Load(object sender, EventArgs e)
        {
            if (docTypes.Count == 0 | defaultFields.Count == 0)
            {
                Application.Exit();
                return;
            }
        }
    }
}
