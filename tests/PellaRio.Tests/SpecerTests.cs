/*
 * Drives the Specer editor with no user input. The constructor makes a temporary working folder
 * with a DocConfigs subfolder, and Start writes the doc types, the default fields and profile 0's
 * specs there before it builds and shows the editor. Tests then call private click handlers and
 * read private fields by reflection, and DialogAnswerer answers dialogs in the order they open.
 * Most tests end by checking the recorded captions, the controls, or what a saved XML loads back
 * as. Dispose closes the editor, answering No to a save prompt, then restores the old working
 * directory and deletes the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PellaRio.Tests
{
    /// <summary>
    /// The spec editor as `PellaRio.exe -e` starts it, on a DocConfigs folder written in a temporary
    /// working directory. Eline 1 of profile 0 holds fields 1, 5, 4, 2 at positions 1 to 4, the
    /// document type id at position 2.
    /// </summary>
    public class SpecerTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the working directory, so that Dispose can put
        /// it back for other tests.
        /// </summary>
        private readonly string oldDir = Directory.GetCurrentDirectory();
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private Specer specer;
        private DialogAnswerer answers;

        public SpecerTests()
        {
            StoredFiles.Reset();
            Directory.CreateDirectory(Path.Combine(dir, "DocConfigs"));
            // Start builds the editor later under this working directory, and the tests expect it
            // to find DocConfigs here.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // The test's answerer goes first. Closing can still ask Save Before Exit, and this
            // fresh answerer says No, which the exit test shows lets the editor close.
            answers?.Dispose();
            if (specer != null && !specer.IsDisposed)
                using (new DialogAnswerer(DialogResult.No))
                    specer.Close();
            specer?.Dispose();
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
            StoredFiles.Reset();
        }

        private string Config(string name) => Path.Combine(dir, "DocConfigs", name);

        /// <summary>
        /// The parameters feed profile 0's eline: lines goes to eline_lines, start and end to the
        /// keys, and delims to delim_occurs. With docTypes false, DocTypes.xml is not written, and
        /// moreProfiles is appended after profile 0. The answerer is installed before the editor is
        /// created, so dialogs raised while it starts are answered as well.
        /// </summary>
        private Specer Start(int lines = 1, string start = "", string end = "", int delims = 3, bool docTypes = true, DialogAnswerer answerer = null, string moreProfiles = "")
        {
            if (docTypes)
                File.WriteAllText(Config("DocTypes.xml"), "<DocTypes><DocType id='1' name='Invoice' shortname='INV' keyword='INVOICE' detail='' />" +
                    "<DocType id='2' name='Receipt' shortname='REC' keyword='RECEIPT' detail='' /><DocType id='3' name='Credit Note' shortname='CRN' keyword='CREDIT' detail='' /></DocTypes>");
            File.WriteAllText(Config("Fields_Default_All.xml"), @"<DefaultFields>
                <Field id='1' name='Tax Number' datatype='1' length='12' min_length='9' pattern='' validation='' default_value='' />
                <Field id='2' name='Number' datatype='1' length='10' min_length='1' pattern='' validation='' default_value='' />
                <Field id='3' name='Date' datatype='3' length='10' min_length='8' pattern='' validation='' default_value='' />
                <Field id='4' name='Total' datatype='2' length='10' min_length='1' pattern='' validation='' default_value='' />
                <Field id='5' name='Type' datatype='1' length='3' min_length='1' pattern='' validation='' default_value='' />
                <Field id='6' name='Note' datatype='1' length='20' min_length='0' pattern='' validation='' default_value='' /></DefaultFields>");
            File.WriteAllText(Config("Doc_Specs.xml"), "<DocProfiles><DocProfile id='0' name='Default' proc_doctype='1'>" +
                $"<ELineSpec id='1' start_key='{start}' end_key='{end}' eline_delim=';' delim_occurs='{delims}' doctype_field='2' doctypes_attrib='1' remove_eline='0' eline_lines='{lines}'>" +
                "<Field id='1' eline_field='1' pattern='' /><Field id='5' eline_field='2' pattern='' /><Field id='4' eline_field='3' pattern='' /><Field id='2' eline_field='4' pattern='' /></ELineSpec>" +
                "<DocSpec id='1' doctype_field='5' doctypes_attrib='2'><Field id='1' x='1' y='1' tag='Invoice' length='9' pattern='' /><Field id='5' x='0' y='0' tag='' length='0' pattern='' /></DocSpec>" +
                "</DocProfile>" + moreProfiles + "</DocProfiles>");
            answers = answerer ?? new DialogAnswerer();
            specer = new Specer(true);
            // DoEvents after Show lets pending window messages run before the test reads any
            // control.
            specer.Show();
            Application.DoEvents();
            return specer;
        }

        /// <summary>
        /// Reads a private instance field by reflection; a misspelt name makes GetField return
        /// null, and GetValue then throws NullReferenceException.
        /// </summary>
        private T Get<T>(string name) => (T)typeof(Specer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(specer);

        private object Call(string name, params object[] args) =>
            typeof(Specer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(specer, args);

        /// <summary>
        /// Passes the form as sender with empty event args. The handler is called directly, so a
        /// disabled button does not stop it.
        /// </summary>
        private void Click(string handler) => Call(handler, specer, EventArgs.Empty);

        /// <summary>Opens a sample document the way the toolbar's reload button does.</summary>
        private void Load(string text)
        {
            // Sets CurrentFile and writes the text in one expression, so the reload handler finds
            // the sample at CurrentFile.
            File.WriteAllText(specer.CurrentFile = Path.Combine(dir, "sample.txt"), text);
            Click("toolStripButton1_Click");
        }

        [Theory]
        [InlineData(1, "", "", "Invoice\n123456789;1;99;A-17\nThanks\n", "123456789;1;99;A-17", "Invoice", false)]
        [InlineData(2, "", "", "Receipt\n123456789;2;\nabc;A-17\nThanks\n", "123456789;2;abc;A-17", "Receipt", true)]
        [InlineData(1, "[E]", "[/E]", "x;y;z;w\n[E]123456789;3;\n99;A-17[/E]\n", "123456789;3;99;A-17", "Credit Note", false)]
        public void SampleTextLocatesElineDocTypeAndFlagsTextInNumericField(int lines, string start, string end, string text, string eline, string docType, bool red)
        {
            Start(lines, start, end);
            // Field 4 sits at eline position 3, so the data label checked below shows that
            // position's value.
            specer.CurrenteField = specer.CurrentEline.eFields.First(f => f.Id == 4);
            Load(text);
            Assert.Equal("\"" + eline + "\"", Get<TextBox>("eLineTextBox").Text);
            Assert.Equal(docType, Get<TextBox>("DocTypeIndicatortextBox").Text);
            Assert.Equal(red, Get<Label>("fieldDatalabel").BackColor == Color.Red);
            Assert.Empty(answers.Captions);
        }

        [Fact]
        public void SaveRefusesWrongDelimiterCountThenWritesSpecsThatLoadBack()
        {
            // Two things should each stop a save with a Save Error answered OK: delim_occurs is 2
            // while profile 0's fields run to position 4, and profile 4 has a doc spec with no
            // fields.
            Start(delims: 2, answerer: new DialogAnswerer(DialogResult.OK, DialogResult.OK),
                moreProfiles: "<DocProfile id='4' name='Profile #4' proc_doctype='1'><DocSpec id='2' doctype_field='5' doctypes_attrib='2' /></DocProfile>");
            // Kept to show that neither refused save changes the file.
            string before = File.ReadAllText(Config("Doc_Specs.xml"));
            Click("SaveAllToolStripButton_Click");
            Assert.Equal(new[] { "Save Error" }, answers.Captions);
            Assert.Equal(before, File.ReadAllText(Config("Doc_Specs.xml")));

            specer.CurrentEline.Delim_Occurs = 3;
            // Profile 4's doc spec has no fields: the save stops there and shows it.
            Click("SaveAllToolStripButton_Click");
            Assert.Equal(before, File.ReadAllText(Config("Doc_Specs.xml")));
            // The failed save selects the offending doc spec, which belongs to profile 4 at index
            // 1 of docProfiles.
            Assert.Same(specer.docProfiles[1].DocSpecs.Single(), specer.CurrentDocSpec);

            specer.CurrentDocSpec.specFields.Add(new specField { Id = 1, Tag = "" });
            // This null short name is expected to load back as an empty string once saved.
            specer.docTypes[1].ShortName = null;
            Click("SaveAllToolStripButton_Click");
            Assert.Equal("", new DocType().LoadFromXml(Config("DocTypes.xml"))[1].ShortName);
            // Loads the saved specs and saves them again under another name; equal text below
            // shows that one load and save changes nothing.
            new DocProfile().SaveToXml(Config("again.xml"), new DocProfile().LoadFromXml(Config("Doc_Specs.xml")));
            Assert.Contains("delim_occurs=\"3\"", File.ReadAllText(Config("Doc_Specs.xml")));
            Assert.Equal(File.ReadAllText(Config("Doc_Specs.xml")), File.ReadAllText(Config("again.xml")));
            Assert.Equal(new[] { "Save Error", "Save Error" }, answers.Captions);
        }

        [Fact]
        public void AddedProfileGetsProfileZerosElineAndDocSpecFieldsAndOnceRemovedLeavesProfileZerosElinesProtected()
        {
            // The answers go in this order: OK to the warning for id 0, which profile 0 already
            // has, and OK to the warning for the repeated id 7. Then ClickOk on the eline and doc
            // spec selectors, Yes to removing profile 7, and OK to the error when profile 0's
            // eline is removed.
            Start(answerer: new DialogAnswerer(r => DialogResult.OK, r => DialogResult.OK, ClickOk, ClickOk, r => DialogResult.Yes, r => DialogResult.OK));
            var id = Get<TextBox>("ReID_textBox");
            id.Text = "0";
            Click("Add_profile_button_Click");
            id.Text = "7";
            Click("Add_profile_button_Click");
            Click("Add_profile_button_Click");
            Assert.Equal(new[] { 0, 7 }, specer.docProfiles.Select(p => p.Id));
            // A new profile starts empty: it has no current eline or doc spec, and eline removal
            // is disabled.
            Assert.Equal((null, null, false), (specer.CurrentEline, specer.CurrentDocSpec, Get<Button>("Remove_eline_button").Enabled));
            Click("Add_eline_button_Click");
            var eline = specer.docProfiles[1].eLines.Single();
            Assert.Same(eline, specer.CurrentEline);
            // The new eline copies profile 0's eline fields in their order, 1, 5, 4, 2.
            Assert.Equal(new[] { 1, 5, 4, 2 }, Get<ListBox>("eFieldsListBox").Items.Cast<eField>().Select(f => f.Id));
            Click("Add_docspec_button_Click");
            var spec = specer.docProfiles[1].DocSpecs.Single();
            Assert.Same(spec, specer.CurrentDocSpec);
            Assert.Equal(new[] { 1, 5 }, Get<ListBox>("docFieldsListBox").Items.Cast<specField>().Select(f => f.Id));
            Click("SaveAllToolStripButton_Click");
            var saved = new DocProfile().LoadFromXml(Config("Doc_Specs.xml"))[1];
            // Saved profile 7 keeps the 4 copied eline fields and the 2 doc spec fields.
            Assert.Equal((7, 4, 2), (saved.Id, saved.eLines.Single().eFields.Count, saved.DocSpecs.Single().specFields.Count));

            Click("Remove_profile_button_Click");
            Assert.Same(specer.docProfiles.Single(), specer.CurrentProfile);
            Click("Remove_eline_button_Click");
            Assert.Equal(new[] { "Warning", "Warning", "eLineSpec Selector", "DocSpec Selector", "Warning", "Error" }, answers.Captions);
            Assert.Equal((0, 1), (specer.CurrentProfile.Id, specer.CurrentProfile.eLines.Count));
        }

        [Fact]
        public void SavedProfilesShowProfileZeroFirstAndAfterDiscardADocSpecGoesIntoTheChosenProfile()
        {
            // Profile 4 gets elines 1 and 215, each with one field. The answers are Yes to the
            // warning the refresh raises, then ClickOk for the doc spec selector and the field
            // selector.
            Start(moreProfiles: "<DocProfile id='4' name='Profile #4' proc_doctype='1'>" + string.Concat(new[] { 1, 215 }.Select(id =>
                $"<ELineSpec id='{id}' start_key='' end_key='' eline_delim=';' delim_occurs='0' doctype_field='1' doctypes_attrib='1' remove_eline='0' eline_lines='1'>" +
                "<Field id='1' eline_field='1' pattern='' /></ELineSpec>")) + "</DocProfile>",
                answerer: new DialogAnswerer(r => DialogResult.Yes, ClickOk, ClickOk));
            var profiles = Get<ComboBox>("docProfilesComboBox");
            Assert.Same(specer.docProfiles[0], profiles.SelectedItem);
            // Compared as id and name pairs, so the refresh may rebuild the objects but must not
            // change their content.
            var fieldsAtStart = specer.defaultFields.Select(f => (f.Id, f.Name)).ToArray();
            Click("RefreshAllToolStripButton_Click");
            Assert.Equal(fieldsAtStart, specer.defaultFields.Select(f => (f.Id, f.Name)));
            Assert.Same(specer.docProfiles[0], profiles.SelectedItem);
            Assert.Same(specer.docProfiles[0].eLines[0], specer.CurrentEline);
            // Choosing profile 4 is expected to select its first eline, both in the eline combo
            // and as CurrentEline.
            profiles.SelectedIndex = 1;
            Assert.Same(specer.docProfiles[1].eLines[0], Get<ComboBox>("eLinesComboBox").SelectedItem);
            Assert.Same(specer.docProfiles[1].eLines[0], specer.CurrentEline);
            Click("Add_docspec_button_Click");
            Click("AddSpecFieldButton_Click");
            Assert.Equal(new[] { 1 }, Get<ListBox>("docFieldsListBox").Items.Cast<specField>().Select(f => f.Id));
            Assert.True(Get<Button>("ButtonGetCoords").Enabled);
            // Profile 0 still has only its own doc spec, so the added one went into profile 4.
            Assert.Single(specer.docProfiles[0].DocSpecs);
            Click("SaveAllToolStripButton_Click");
            var saved = new DocProfile().LoadFromXml(Config("Doc_Specs.xml"))[1];
            Assert.Equal((4, 1), (saved.Id, saved.DocSpecs.Single().specFields.Single().Id));
            Assert.Equal(new[] { "Warning", "DocSpec Selector", "Field Selector" }, answers.Captions);
        }

        [Fact]
        public void ExitAnsweredNoClosesTheEditorAlsoOnAProfileWithoutElines()
        {
            Start(answerer: new DialogAnswerer(DialogResult.No));
            Get<TextBox>("ReID_textBox").Text = "7";
            // Profile 7 has no elines when exit is clicked; the save prompt is the only dialog,
            // and No disposes the editor.
            Click("Add_profile_button_Click");
            Click("Exit_ToolStripButton_Click");
            Assert.Equal(new[] { "Save Before Exit" }, answers.Captions);
            Assert.True(specer.IsDisposed);
        }

        [Fact]
        public void TagChangeKeepsFieldsAbsolutePosition()
        {
            Start();
            Load("Invoice\nTax No: 123456789\nType: 1\n");
            specer.CurrentSpecField = specer.CurrentDocSpec.specFields[0];
            specer.docTextRichTextBox.Select(specer.docTextRichTextBox.Text.IndexOf("Tax No:"), 7);
            Click("ButtonGetTagField_Click");
            Assert.Equal(("Tax No:", 1, 0), (specer.CurrentSpecField.Tag, specer.CurrentSpecField.X, specer.CurrentSpecField.Y));
            Assert.Empty(answers.Captions);
        }

        [Fact]
        public void AddFieldOffersNeitherPresentFieldsNorUsedPositions()
        {
            int[] fields = null, positions = null;
            Start(answerer: new DialogAnswerer(f =>
            {
                // Finds the popup's two combo boxes by name, searching child controls too, and
                // cancels once they are read.
                fields = ((ComboBox)f.Controls.Find("SelectionComboBox", true)[0]).Items.Cast<DefaultField>().Select(d => d.Id).ToArray();
                positions = ((ComboBox)f.Controls.Find("comboBox1", true)[0]).Items.Cast<int>().ToArray();
                return DialogResult.Cancel;
            }));
            Click("AddeFieldButton_Click");
            Assert.Equal(new[] { "Field Selector" }, answers.Captions);
            // Of default fields 1 to 6 the eline already uses 1, 5, 4 and 2, which leaves 3 and 6.
            Assert.Equal(new[] { 3, 6 }, fields);
            // Positions 1 to 4 are taken, and the expected offer is 5 and 6.
            Assert.Equal(new[] { 5, 6 }, positions);
        }

        [Fact]
        public void WithoutDocTypesTheEditorShowsErrorAndExits()
        {
            // Without DocTypes.xml an Error appears while the editor starts. After OK, a Save
            // Before Exit prompt answered No leaves the editor hidden.
            Start(docTypes: false, answerer: new DialogAnswerer(DialogResult.OK, DialogResult.No));
            Assert.Empty(specer.docTypes);
            Assert.Equal(new[] { "Error", "Save Before Exit" }, answers.Captions);
            Assert.False(specer.Visible);
        }

        /// <summary>
        /// Presses the popup's own OK button with PerformClick, so its click handler runs, and then
        /// reports OK as the answer.
        /// </summary>
        private static DialogResult ClickOk(Form popup)
        {
            ((Button)popup.Controls.Find("Popup_ok_button", true)[0]).PerformClick();
            return DialogResult.OK;
        }

        [Fact]
        public void ElinesAndDocSpecsOneAnd215OfProfileZeroStayAndNewOnesCopyTheirFields()
        {
            // Profile 4's eline 1 is not copied into profile 0's new eline.
            Start(answerer: new DialogAnswerer(r => DialogResult.OK, r => DialogResult.OK, ClickOk, r => DialogResult.Yes, ClickOk),
                moreProfiles: "<DocProfile id='4' name='Profile #4' proc_doctype='1'><ELineSpec id='1' start_key='' end_key='' eline_delim=';' delim_occurs='0' " +
                "doctype_field='1' doctypes_attrib='1' remove_eline='0' eline_lines='1'><Field id='1' eline_field='1' pattern='' /></ELineSpec></DocProfile>");
            // Removing profile 0's eline 1 and doc spec 1 each raises an Error, and both stay in
            // place.
            Click("Remove_eline_button_Click");
            Click("Remove_docspec_button_Click");
            Click("Add_eline_button_Click");
            var added = specer.CurrentProfile.eLines.Last();
            // The new eline takes the next id, 2, and copies profile 0's eline 1, with its four
            // fields and delim_occurs 3.
            Assert.Equal((2, 4, 3), (added.Id, added.eFields.Count, added.Delim_Occurs));
            // This eline can be removed: a Warning answered Yes deletes it.
            Click("Remove_eline_button_Click");
            Click("Add_docspec_button_Click");
            Assert.Equal(new[] { "Error", "Error", "eLineSpec Selector", "Warning", "DocSpec Selector" }, answers.Captions);
            Assert.Equal(new[] { 1 }, specer.CurrentProfile.eLines.Select(e => e.Id));
            Assert.Equal(new[] { 1, 2 }, specer.CurrentProfile.DocSpecs.Select(d => d.Id));
            // The new doc spec 2 copies the two fields of doc spec 1.
            Assert.Equal(2, specer.CurrentProfile.DocSpecs[1].specFields.Count);
        }

        [Fact]
        public void SelectedTextGivesTheFieldsCoordinatesFromItsTag()
        {
            Start();
            Load("Invoice\nTax No: 123456789\n");
            // Selecting the first row of the doc fields list makes it CurrentSpecField, which is
            // read below.
            Get<ListBox>("docFieldsListBox").SelectedIndex = 0;
            specer.docTextRichTextBox.Select(specer.docTextRichTextBox.Text.IndexOf("123"), 9);
            Click("ButtonGetCoords_Click");
            Assert.Equal((1, 1, 9), (specer.CurrentSpecField.X, specer.CurrentSpecField.Y, specer.CurrentSpecField.Length));
            Assert.Equal(("1", "1", "9"), (Get<TextBox>("textBXpos").Text, Get<TextBox>("textBYpos").Text, Get<TextBox>("textBLength").Text));
            Assert.Equal("123456789", Get<Label>("SampleDatalabel2").Text);
        }

        [Fact]
        public void TaxRatesAreAddedEditedSavedAndDeleted()
        {
            Start();
            var grid = Get<DataGridView>("TAXdataGridView");
            Click("TaxAddButton_Click");
            Click("TaxAddButton_Click");
            // Only the first row gets a rate; the second, untouched row is expected to save as 0.
            grid.Rows[0].Cells["rateDataGridViewTextBoxColumn"].Value = "24";
            Click("SaveAllToolStripButton_Click");
            Assert.Equal(new[] { "24", "0" }, new XmlMethods.XmlSettings().TaxRates.Select(r => r.Rate));
            // The last row, with the current cell in it, as a click on its cell and then its header leaves it.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            grid.Rows[1].Selected = true;
            // The delete is expected to drop the selected last row, so that after DoEvents only
            // the 24 row is left in both the list and the grid.
            Click("TaxDelbutton_Click");
            Application.DoEvents();
            Assert.Equal("24", specer.TaxRates.Single().Rate);
            Assert.Equal("24", grid.Rows.Cast<DataGridViewRow>().Single().Cells["rateDataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void EncodingsAreAddedOnceAndThoseBelowTenStay()
        {
            Start(answerer: new DialogAnswerer(DialogResult.OK, DialogResult.OK));
            var system = Get<ComboBox>("SystemEncodingscomboBox");
            system.SelectedItem = specer.SystemEncodings.First(enc => enc.CodePage == 1253);
            Click("EncodingAddbutton_Click");
            Assert.NotNull(Get<ComboBox>("SynEncodingscomboBox").SelectedItem);
            // Adding the same encoding a second time raises the first Error.
            Click("EncodingAddbutton_Click");
            Get<ComboBox>("SynEncodingscomboBox").SelectedIndex = 0;
            // Index 0 holds code page 0, which is below ten, so the delete is refused with the
            // second Error.
            Click("SynencodingDeletebutton_Click");
            Click("SaveAllToolStripButton_Click");
            Assert.Equal(new[] { "Error", "Error" }, answers.Captions);
            // The stored list holds both defaults and 1253, once only.
            Assert.Equal(new[] { 0, 1, 1253 }, new XmlMethods.XmlSettings().SynEncodings.Select(enc => enc.CodePage));
        }

        [Fact]
        public void FontSizeAppliesToTheDocumentView()
        {
            Start();
            Get<ComboBox>("FontSizecomboBox").SelectedItem = "12";
            Assert.Equal(12, specer.docTextRichTextBox.Font.Size);
        }

        /// <summary>Answers Mono's folder dialog with this folder, as if it was picked in its tree.</summary>
        private static Func<Form, DialogResult> PickFolder(string path) => f =>
        {
            // Reaches the FolderBrowserDialog through the dialog form's private owner field.
            var dialog = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            dialog.SelectedPath = path;
            return DialogResult.OK;
        };

        [Fact]
        public void ChangedConfigsFolderIsSavedWithTheDefaultFieldsAndTheEditorStartsFromIt()
        {
            string moved = Path.Combine(dir, "moved");
            Directory.CreateDirectory(moved);
            // The first pick keeps the current DocConfigs folder and the second moves to the moved
            // folder; a save follows each pick.
            Start(answerer: new DialogAnswerer(PickFolder(Config("")), PickFolder(moved)));
            Click("ConfigFolderChangeButton_Click");
            Click("SaveAllToolStripButton_Click");
            Click("ConfigFolderChangeButton_Click");
            Click("SaveAllToolStripButton_Click");
            // With DocConfigs gone, the new editor can only get its counts from the moved folder,
            // so the second save must have written the folder setting and every config file there.
            Directory.Delete(Path.Combine(dir, "DocConfigs"), true);
            // Built without Show; the constructor alone is expected to load configsDir and the
            // config files.
            using (var again = new Specer(true))
            {
                Assert.Equal(moved, again.configsDir);
                Assert.Equal((7, 3, 1), (again.defaultFields.Count, again.docTypes.Count, again.docProfiles.Single().eLines.Count));
            }
            Assert.Equal(new[] { "Browse For Folder", "Browse For Folder" }, answers.Captions);
        }

        [Fact]
        public void AboutBoxAndDeviceSettingsOpenFromTheToolbar()
        {
            // The answers are OK to the about box, whose caption is empty, and OK to the PellaRio
            // message from the first config click while the working folder has no device library.
            // Then Cancel to the device configuration window once the library is copied in, and No
            // to a Save Before Exit prompt.
            Start(answerer: new DialogAnswerer(DialogResult.OK, DialogResult.OK, DialogResult.Cancel, DialogResult.No));
            Click("toolStripButtonAbout_Click");
            Click("configToolStripButton_Click");
            File.Copy(Path.Combine(StoredFiles.BaseDir, "CybetixFES.dll"), Path.Combine(dir, "CybetixFES.dll"));
            Click("configToolStripButton_Click");
            Assert.Equal(new[] { "", "PellaRio", "Signing Device Configuration", "Save Before Exit" }, answers.Captions);
        }
    }
}
