using System.Windows.Forms;

namespace PellaRio
{
    /// <summary>
    /// Shows the product name and version.
    /// </summary>
    public partial class AboutThis : Form
    {
        public AboutThis()
        {
            InitializeComponent();
            Product_label.Text = Application.ProductName;
            Version_label.Text = "Version " + Application.ProductVersion;
        }
    }
}
