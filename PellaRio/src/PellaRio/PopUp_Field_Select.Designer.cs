namespace PellaRio
{
    partial class PopUp_Field_Select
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Popup_ok_button = new System.Windows.Forms.Button();
            this.Popup_Cancel_button = new System.Windows.Forms.Button();
            this.SelectionComboBox = new System.Windows.Forms.ComboBox();
            this.defaultFieldBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.PoSbindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultFieldBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoSbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Popup_ok_button
            // 
            this.Popup_ok_button.Location = new System.Drawing.Point(37, 78);
            this.Popup_ok_button.Name = "Popup_ok_button";
            this.Popup_ok_button.Size = new System.Drawing.Size(78, 23);
            this.Popup_ok_button.TabIndex = 0;
            this.Popup_ok_button.Text = "OK";
            this.Popup_ok_button.UseVisualStyleBackColor = true;
            this.Popup_ok_button.Click += new System.EventHandler(this.Popup_ok_button_Click);
            // 
            // Popup_Cancel_button
            // 
            this.Popup_Cancel_button.Location = new System.Drawing.Point(118, 78);
            this.Popup_Cancel_button.Name = "Popup_Cancel_button";
            this.Popup_Cancel_button.Size = new System.Drawing.Size(78, 23);
            this.Popup_Cancel_button.TabIndex = 1;
            this.Popup_Cancel_button.Text = "Cancel";
            this.Popup_Cancel_button.UseVisualStyleBackColor = true;
            this.Popup_Cancel_button.Click += new System.EventHandler(this.Popup_Cancel_button_Click);
            // 
            // SelectionComboBox
            // 
            this.SelectionComboBox.DataSource = this.defaultFieldBindingSource;
            this.SelectionComboBox.DisplayMember = "Display_Name";
            this.SelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectionComboBox.FormattingEnabled = true;
            this.SelectionComboBox.Location = new System.Drawing.Point(12, 51);
            this.SelectionComboBox.Name = "SelectionComboBox";
            this.SelectionComboBox.Size = new System.Drawing.Size(218, 21);
            this.SelectionComboBox.TabIndex = 2;
            this.SelectionComboBox.ValueMember = "Id";
            // 
            // defaultFieldBindingSource
            // 
            this.defaultFieldBindingSource.DataSource = typeof(PellaRio.DefaultField);
            // 
            // comboBox1
            // 
            this.comboBox1.DataSource = this.PoSbindingSource;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(12, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(218, 21);
            this.comboBox1.TabIndex = 3;
            // 
            // PopUp_Field_Select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 113);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.SelectionComboBox);
            this.Controls.Add(this.Popup_Cancel_button);
            this.Controls.Add(this.Popup_ok_button);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(258, 152);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(258, 152);
            this.Name = "PopUp_Field_Select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Field Selector";
            ((System.ComponentModel.ISupportInitialize)(this.defaultFieldBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoSbindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Popup_ok_button;
        private System.Windows.Forms.Button Popup_Cancel_button;
        private System.Windows.Forms.ComboBox SelectionComboBox;
        private System.Windows.Forms.BindingSource defaultFieldBindingSource;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.BindingSource PoSbindingSource;
    }
}
