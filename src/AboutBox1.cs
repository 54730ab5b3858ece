/*
 * Fills the about dialog's title, labels and description box once, right after the designer
 * controls exist, from attributes of the assembly that contains this form.
 */
using System.Reflection;
using System.Windows.Forms;

namespace GarneLio
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // The texts come from the assembly's attributes, which the build file sets.
            Assembly assembly = typeof(AboutBox1).Assembly;
            // The product name is read once and used for both the window title and the bold
            // product label.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = string.Format("Info über {0}", product);
            this.labelProductName.Text = product;
            // The assembly version prints with four parts, for example Version 1.0.0.0.
            this.labelVersion.Text = string.Format("Version {0}", assembly.GetName().Version);
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
