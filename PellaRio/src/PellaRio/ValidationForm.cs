using System.Windows.Forms;

namespace PellaRio
{
    /// <summary>
    /// Shows a device's serial and takes its licence codes. It checks nothing itself: its callers
    /// loop on DigitalSigner.CheckIfSerialIsValid until the codes are accepted or it is cancelled.
    /// </summary>
    public partial class ValidationForm : Form
    {
        public ValidationForm()
        {
            InitializeComponent();
        }

        public string SerialNo
        {
            get { return SerialNo_textBox.Text; }
            set { SerialNo_textBox.Text = value; }
        }

        public string RegistrationCode
        {
            get { return RegistrationCode_textBox.Text; }
            set { RegistrationCode_textBox.Text = value; }
        }

        public string EncryptionCode
        {
            get { return EncryptionCode_textBox.Text; }
            set { EncryptionCode_textBox.Text = value; }
        }

        public string EthernetRegistrationCode
        {
            get { return EthernetCode_textBox.Text; }
            set { EthernetCode_textBox.Text = value; }
        }
    }
}
