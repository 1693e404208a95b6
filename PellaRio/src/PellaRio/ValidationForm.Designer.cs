namespace PellaRio
{
    partial class ValidationForm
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
            this.SerialNo_label = new System.Windows.Forms.Label();
            this.SerialNo_textBox = new System.Windows.Forms.TextBox();
            this.RegistrationCode_label = new System.Windows.Forms.Label();
            this.RegistrationCode_textBox = new System.Windows.Forms.TextBox();
            this.EncryptionCode_label = new System.Windows.Forms.Label();
            this.EncryptionCode_textBox = new System.Windows.Forms.TextBox();
            this.EthernetCode_label = new System.Windows.Forms.Label();
            this.EthernetCode_textBox = new System.Windows.Forms.TextBox();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SerialNo_label
            // 
            this.SerialNo_label.AutoSize = true;
            this.SerialNo_label.Location = new System.Drawing.Point(12, 15);
            this.SerialNo_label.Name = "SerialNo_label";
            this.SerialNo_label.TabIndex = 0;
            this.SerialNo_label.Text = "Device S/N:";
            // 
            // SerialNo_textBox
            // 
            this.SerialNo_textBox.Location = new System.Drawing.Point(170, 12);
            this.SerialNo_textBox.Name = "SerialNo_textBox";
            this.SerialNo_textBox.ReadOnly = true;
            this.SerialNo_textBox.Size = new System.Drawing.Size(200, 20);
            this.SerialNo_textBox.TabIndex = 1;
            // 
            // RegistrationCode_label
            // 
            this.RegistrationCode_label.AutoSize = true;
            this.RegistrationCode_label.Location = new System.Drawing.Point(12, 41);
            this.RegistrationCode_label.Name = "RegistrationCode_label";
            this.RegistrationCode_label.TabIndex = 2;
            this.RegistrationCode_label.Text = "Registration code:";
            // 
            // RegistrationCode_textBox
            // 
            this.RegistrationCode_textBox.Location = new System.Drawing.Point(170, 38);
            this.RegistrationCode_textBox.Name = "RegistrationCode_textBox";
            this.RegistrationCode_textBox.Size = new System.Drawing.Size(200, 20);
            this.RegistrationCode_textBox.TabIndex = 3;
            // 
            // EncryptionCode_label
            // 
            this.EncryptionCode_label.AutoSize = true;
            this.EncryptionCode_label.Location = new System.Drawing.Point(12, 67);
            this.EncryptionCode_label.Name = "EncryptionCode_label";
            this.EncryptionCode_label.TabIndex = 4;
            this.EncryptionCode_label.Text = "Encryption code:";
            // 
            // EncryptionCode_textBox
            // 
            this.EncryptionCode_textBox.Location = new System.Drawing.Point(170, 64);
            this.EncryptionCode_textBox.Name = "EncryptionCode_textBox";
            this.EncryptionCode_textBox.Size = new System.Drawing.Size(200, 20);
            this.EncryptionCode_textBox.TabIndex = 5;
            // 
            // EthernetCode_label
            // 
            this.EthernetCode_label.AutoSize = true;
            this.EthernetCode_label.Location = new System.Drawing.Point(12, 93);
            this.EthernetCode_label.Name = "EthernetCode_label";
            this.EthernetCode_label.TabIndex = 6;
            this.EthernetCode_label.Text = "Ethernet registration code:";
            // 
            // EthernetCode_textBox
            // 
            this.EthernetCode_textBox.Location = new System.Drawing.Point(170, 90);
            this.EthernetCode_textBox.Name = "EthernetCode_textBox";
            this.EthernetCode_textBox.Size = new System.Drawing.Size(200, 20);
            this.EthernetCode_textBox.TabIndex = 7;
            // 
            // OK_button
            // 
            this.OK_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_button.Location = new System.Drawing.Point(214, 122);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 8;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            // 
            // Cancel_button
            // 
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Location = new System.Drawing.Point(295, 122);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_button.TabIndex = 9;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // ValidationForm
            // 
            this.AcceptButton = this.OK_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.ClientSize = new System.Drawing.Size(382, 157);
            this.Controls.Add(this.SerialNo_label);
            this.Controls.Add(this.SerialNo_textBox);
            this.Controls.Add(this.RegistrationCode_label);
            this.Controls.Add(this.RegistrationCode_textBox);
            this.Controls.Add(this.EncryptionCode_label);
            this.Controls.Add(this.EncryptionCode_textBox);
            this.Controls.Add(this.EthernetCode_label);
            this.Controls.Add(this.EthernetCode_textBox);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.Cancel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Licence";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label SerialNo_label;
        private System.Windows.Forms.TextBox SerialNo_textBox;
        private System.Windows.Forms.Label RegistrationCode_label;
        private System.Windows.Forms.TextBox RegistrationCode_textBox;
        private System.Windows.Forms.Label EncryptionCode_label;
        private System.Windows.Forms.TextBox EncryptionCode_textBox;
        private System.Windows.Forms.Label EthernetCode_label;
        private System.Windows.Forms.TextBox EthernetCode_textBox;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
    }
}
