using System;
using System.Windows.Forms;
using PellaRio;

namespace ElriLix
{
    /// <summary>
    /// Edits one device's connection: type, COM port, IP address and serial number. Add reads
    /// DeviceConfig after OK; Edit sets it first. A new device starts with the unknown serial
    /// "***********", which GetDeviceInfo replaces with the one the device reports.
    /// </summary>
    public partial class DeviceConfig_Form : Form
    {
        /// <summary>
        /// Set by Config_Form, which shares one signer with every dialog it opens.
        /// </summary>
        public DigitalSigner digitalSigner;

        private DigitalSigner.DeviceConfig deviceConfig = new DigitalSigner.DeviceConfig { deviceSN = "***********" };

        public DeviceConfig_Form()
        {
            InitializeComponent();
            foreach (object type in Enum.GetValues(typeof(DigitalSigner.ConnectionTypes)))
            {
                ConnectionType_comboBox.Items.Add(type);
            }
            DeviceConfig = deviceConfig;
        }

        /// <summary>
        /// The getter copies the controls into the edited config and returns that same object.
        /// </summary>
        public DigitalSigner.DeviceConfig DeviceConfig
        {
            get
            {
                deviceConfig.IsNull = false;
                deviceConfig.iConnectionType = (short)(DigitalSigner.ConnectionTypes)ConnectionType_comboBox.SelectedItem;
                deviceConfig.iPort = (ushort)Port_numericUpDown.Value;
                deviceConfig.strIPAdrress = IPAddress_textBox.Text;
                deviceConfig.deviceSN = SerialNo_textBox.Text;
                return deviceConfig;
            }
            set
            {
                deviceConfig = value;
                ConnectionType_comboBox.SelectedItem = (DigitalSigner.ConnectionTypes)value.iConnectionType;
                Port_numericUpDown.Value = value.iPort;
                IPAddress_textBox.Text = value.strIPAdrress;
                SerialNo_textBox.Text = value.deviceSN;
            }
        }

        /// <summary>
        /// Reads the serial from the device; "ERR" leaves the serial as it was.
        /// </summary>
        private void ReadSerial_button_Click(object sender, EventArgs e)
        {
            digitalSigner.LoadDeviceConfig(DeviceConfig);
            string serial = digitalSigner.GetDeviceSN();
            if (serial != "ERR")
            {
                SerialNo_textBox.Text = serial;
            }
        }
    }
}
