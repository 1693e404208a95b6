namespace ElriLix
{
    partial class DeviceConfig_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ConnectionType_label = new System.Windows.Forms.Label();
            this.ConnectionType_comboBox = new System.Windows.Forms.ComboBox();
            this.Port_label = new System.Windows.Forms.Label();
            this.Port_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.IPAddress_label = new System.Windows.Forms.Label();
            this.IPAddress_textBox = new System.Windows.Forms.TextBox();
            this.SerialNo_label = new System.Windows.Forms.Label();
            this.SerialNo_textBox = new System.Windows.Forms.TextBox();
            this.ReadSerial_button = new System.Windows.Forms.Button();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Port_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ConnectionType_label
            // 
            this.ConnectionType_label.AutoSize = true;
            this.ConnectionType_label.Location = new System.Drawing.Point(12, 15);
            this.ConnectionType_label.Name = "ConnectionType_label";
            this.ConnectionType_label.TabIndex = 0;
            this.ConnectionType_label.Text = "Connection type:";
            // 
            // ConnectionType_comboBox
            // 
            this.ConnectionType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionType_comboBox.FormattingEnabled = true;
            this.ConnectionType_comboBox.Location = new System.Drawing.Point(120, 12);
            this.ConnectionType_comboBox.Name = "ConnectionType_comboBox";
            this.ConnectionType_comboBox.Size = new System.Drawing.Size(160, 21);
            this.ConnectionType_comboBox.TabIndex = 1;
            // 
            // Port_label
            // 
            this.Port_label.AutoSize = true;
            this.Port_label.Location = new System.Drawing.Point(12, 42);
            this.Port_label.Name = "Port_label";
            this.Port_label.TabIndex = 2;
            this.Port_label.Text = "COM port:";
            // 
            // Port_numericUpDown
            // 
            this.Port_numericUpDown.Location = new System.Drawing.Point(120, 39);
            this.Port_numericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Port_numericUpDown.Name = "Port_numericUpDown";
            this.Port_numericUpDown.Size = new System.Drawing.Size(160, 20);
            this.Port_numericUpDown.TabIndex = 3;
            // 
            // IPAddress_label
            // 
            this.IPAddress_label.AutoSize = true;
            this.IPAddress_label.Location = new System.Drawing.Point(12, 68);
            this.IPAddress_label.Name = "IPAddress_label";
            this.IPAddress_label.TabIndex = 4;
            this.IPAddress_label.Text = "IP address:";
            // 
            // IPAddress_textBox
            // 
            this.IPAddress_textBox.Location = new System.Drawing.Point(120, 65);
            this.IPAddress_textBox.Name = "IPAddress_textBox";
            this.IPAddress_textBox.Size = new System.Drawing.Size(160, 20);
            this.IPAddress_textBox.TabIndex = 5;
            // 
            // SerialNo_label
            // 
            this.SerialNo_label.AutoSize = true;
            this.SerialNo_label.Location = new System.Drawing.Point(12, 94);
            this.SerialNo_label.Name = "SerialNo_label";
            this.SerialNo_label.TabIndex = 6;
            this.SerialNo_label.Text = "Serial number:";
            // 
            // SerialNo_textBox
            // 
            this.SerialNo_textBox.Location = new System.Drawing.Point(120, 91);
            this.SerialNo_textBox.Name = "SerialNo_textBox";
            this.SerialNo_textBox.Size = new System.Drawing.Size(160, 20);
            this.SerialNo_textBox.TabIndex = 7;
            // 
            // ReadSerial_button
            // 
            this.ReadSerial_button.Location = new System.Drawing.Point(286, 89);
            this.ReadSerial_button.Name = "ReadSerial_button";
            this.ReadSerial_button.Size = new System.Drawing.Size(90, 23);
            this.ReadSerial_button.TabIndex = 8;
            this.ReadSerial_button.Text = "Read S/N";
            this.ReadSerial_button.UseVisualStyleBackColor = true;
            this.ReadSerial_button.Click += new System.EventHandler(this.ReadSerial_button_Click);
            // 
            // OK_button
            // 
            this.OK_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_button.Location = new System.Drawing.Point(220, 125);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 9;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            // 
            // Cancel_button
            // 
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Location = new System.Drawing.Point(301, 125);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_button.TabIndex = 10;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // DeviceConfig_Form
            // 
            this.AcceptButton = this.OK_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.ClientSize = new System.Drawing.Size(388, 160);
            this.Controls.Add(this.ConnectionType_label);
            this.Controls.Add(this.ConnectionType_comboBox);
            this.Controls.Add(this.Port_label);
            this.Controls.Add(this.Port_numericUpDown);
            this.Controls.Add(this.IPAddress_label);
            this.Controls.Add(this.IPAddress_textBox);
            this.Controls.Add(this.SerialNo_label);
            this.Controls.Add(this.SerialNo_textBox);
            this.Controls.Add(this.ReadSerial_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.Cancel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceConfig_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signing Device";
            ((System.ComponentModel.ISupportInitialize)(this.Port_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ConnectionType_label;
        private System.Windows.Forms.ComboBox ConnectionType_comboBox;
        private System.Windows.Forms.Label Port_label;
        private System.Windows.Forms.NumericUpDown Port_numericUpDown;
        private System.Windows.Forms.Label IPAddress_label;
        private System.Windows.Forms.TextBox IPAddress_textBox;
        private System.Windows.Forms.Label SerialNo_label;
        private System.Windows.Forms.TextBox SerialNo_textBox;
        private System.Windows.Forms.Button ReadSerial_button;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
    }
}
