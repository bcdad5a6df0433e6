using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class aboutfrm : Form
    {
        public aboutfrm()
        {
            InitializeComponent();
            // Name and version come from the assembly, set once in the project file.
            Assembly asm = typeof(aboutfrm).Assembly;
            name_label.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            version_label.Text = "Version " + asm.GetName().Version.ToString();
        }
        private void ok_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
