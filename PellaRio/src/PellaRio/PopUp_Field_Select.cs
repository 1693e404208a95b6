/*
 * A dialog for picking a DefaultField from one dropdown and an integer position from another. The
 * caller fills both lists with setComboBoxItems and setPositions before showing it, and may hide
 * either dropdown. OK copies the current field into resultingField and closes. Cancel only closes,
 * so resultingField keeps its earlier value. GetResult and GetPosition are read after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PellaRio
{
    public partial class PopUp_Field_Select : Form
    {
        public DefaultField resultingField;
        public PopUp_Field_Select()
        {
            InitializeComponent();
        }

        private void Popup_Cancel_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void hidePOS()
        {
            this.comboBox1.Visible = false;
        }

        public void hideSelectionComboBox()
        {
            this.SelectionComboBox.Visible = false;
        }

        public void setFormName(string str)
        {
            this.Text = str;
        }

        private void Popup_ok_button_Click(object sender, EventArgs e)
        {
            SetResult();
            Close();
        }

        public void setPositions(List<int> pos)
        {
            this.PoSbindingSource.DataSource = pos;
        }
        public DefaultField GetResult()
        {
            return resultingField;
        }

        public int GetPosition()
        {
            try
            {
                // With no positions loaded, Current is null and the unboxing cast throws, so the
                // method returns -1.
                return (int)this.PoSbindingSource.Current;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public void SetResult()
        {
            try
            {
            // An empty field list leaves Current null, which casts to a null result without
            // reaching the catch.
            resultingField = (DefaultField)this.defaultFieldBindingSource.Current;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                resultingField = null;
            }
        }

        public void setComboBoxItems(List<DefaultField> list)
        {
            this.defaultFieldBindingSource.DataSource = list;
        }
    }
}
