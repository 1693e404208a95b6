/*
 * Shows a modal password prompt whose switches and passwords are copied from settings when the
 * form is built. DenyAccess chooses the expected password for a level, sets the title through
 * CurrentLevel and shows the form. The OK button and the Enter key both close the form as accepted
 * when the entry matches. The Cancel button or closing the window makes ShowDialog return Cancel.
 * The Load handler accepts at once when the chosen password is empty.
 */
using System;
using System.Windows.Forms;

namespace ElriLix
{
    /// <summary>
    /// Modal password prompt. Callers use DenyAccess rather than ShowDialog, because DenyAccess
    /// sets the expected password and the title first.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public class PassReq : Form
    {

        [System.Reflection.Obfuscation(Feature = "renaming")]
        public enum AccessLevel { None, User, ZReport, Profile, Admin, SuperAdmin = Admin }

        /// <summary>
        /// These settings are read only by LoadSettings, which the constructor alone calls, so
        /// changes made to stored settings later do not reach an existing form.
        /// </summary>
        XmlMethods.XmlSettings settings = new XmlMethods.XmlSettings();
        /// <summary>
        /// UsePassProtection gates every prompt, and the other two switches affect only their own
        /// level.
        /// </summary>
        public bool UsePassProtection;
        public bool UseProfilePass;
        public bool UseZRepPass;
        /// <summary>
        /// These initial values are replaced from settings by LoadSettings in the constructor.
        /// </summary>
        public string AdminPass = "0000";
        public string ProfilePass = "1111";
        public string ZRepPass = "2222";
        /// <summary>
        /// DenyAccess sets this before ShowDialog, and the OK and Load handlers compare against it.
        /// </summary>
        string password;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox textBox1;
        private Button buttonOK;
        private Button buttonCancel;

        public PassReq()
        {
            InitializeComponent();
            LoadSettings();
        }

        void LoadSettings()
        {
            UsePassProtection = settings.UsePassProtection;
            AdminPass = settings.AdminPass;
            UseProfilePass = settings.UseProfilePass;
            ProfilePass = settings.ProfilePass;
            UseZRepPass = settings.UseZRepPass;
            ZRepPass = settings.ZRepPass;
        }

        /// <summary>
        /// The property is write-only and changes nothing but the window title.
        /// </summary>
        public AccessLevel CurrentLevel
        {
            set
            {
                // AccessLevel.None matches no case and leaves the title as it was.
                switch (value)
                {
                    case AccessLevel.Admin:
                        this.Text = "Enter Administrator password";
                        break;
                    case AccessLevel.Profile:
                        this.Text = "Enter Profile password";
                        break;
                    case AccessLevel.ZReport:
                        this.Text = "Enter Z-Report password";
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true when access is refused. Protection off, level None, or a disabled profile
        /// or Z-report password all return false without showing the dialog. While protection is
        /// on, the administrator prompt always appears.
        /// </summary>
        public bool DenyAccess(AccessLevel level)
        {
            if (UsePassProtection)
            {
                // The title is set before the level is checked, so it also changes for levels that
                // then return without showing the form.
                CurrentLevel = level;
                switch (level)
                {
                    case AccessLevel.Admin:
                        password = AdminPass;
                        // ShowDialog returns OK only when a handler sets it. Cancel or closing the
                        // window returns Cancel, which makes this return true.
                        if (this.ShowDialog() == DialogResult.OK)
                        {
                            return false;
                        }
                        else { return true; }
                    case AccessLevel.Profile:
                        if (UseProfilePass)
                        {
                            password = ProfilePass;

                            if (this.ShowDialog() == DialogResult.OK)
                            {
                                return false;
                            }
                            else { return true; }
                        }
                        else { return false; }
                    case AccessLevel.ZReport:
                        if (UseZRepPass)
                        {
                            password = ZRepPass;

                            if (this.ShowDialog() == DialogResult.OK)
                            {
                                return false;
                            }
                            else { return true; }
                        }
                        else { return false; }

                }
            }
            // Reached when protection is off or the level matches no case.
            return false;
        }



        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The administrator password unlocks every level. A wrong entry leaves the dialog open
            // with no message.
            if (textBox1.Text == password || textBox1.Text == AdminPass)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void PasswordRequest_Load(object sender, EventArgs e)
        {
            // An empty stored password closes the dialog as accepted before it is seen.
            if (password == string.Empty)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check as the OK button.
            if (e.KeyCode == Keys.Enter)
                this.buttonOK_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text and layout come from the form's resources through ApplyResources. buttonCancel
        /// closes the modal form through its DialogResult alone, without a handler. The events
        /// wired here are the only link from the controls to the password checks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PassReq));
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            this.textBox1.AccessibleDescription = null;
            this.textBox1.AccessibleName = null;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackgroundImage = null;
            this.textBox1.Font = null;
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.Font = null;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // PassReq
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.Name = "PassReq";
            this.Load += new EventHandler(this.PasswordRequest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
