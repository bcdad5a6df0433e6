using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class 版本说明 : Form
    {
        public 版本说明()
        {
            InitializeComponent();
            // The version comes from the assembly, set once in the project file.
            version_label.Text = "Version " + typeof(版本说明).Assembly.GetName().Version.ToString();
        }
        private void ok_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
