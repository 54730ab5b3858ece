/*
 * Shows the user's current name color and format as drop-down selections and returns the chosen
 * ones.
 */
using System.Windows.Forms;

namespace GarneLio
{
    public partial class frmCustomize : Form
    {
        public frmCustomize(UserColor color, UserFormat format)
        {
            InitializeComponent();
            this.cbColor.Items.AddRange(frmLogin.ColorNames);
            // The list positions equal the enum values, so ColorNames must keep the order of
            // UserColor.
            this.cbColor.SelectedIndex = (int)color;
            this.cbFormat.SelectedIndex = (int)format;
        }

        public UserColor Color
        {
            get { return (UserColor)cbColor.SelectedIndex; }
        }

        public UserFormat Format
        {
            get { return (UserFormat)cbFormat.SelectedIndex; }
        }
    }
}
