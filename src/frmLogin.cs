/*
 * Asks for a login name, a port and a name color. The caller supplies the title and the prompt
 * text, and reads the three values once the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace GarneLio
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// The names of the <see cref="UserColor"/> members, in their order.
        /// </summary>
        internal static readonly object[] ColorNames = { "Gelb", "Orange", "Rot", "Grün", "Dunkelgrün", "Blau", "Dunkelblau", "Violett", "Braun", "Schwarz", "Keine" };

        public frmLogin(string title, string prompt)
        {
            InitializeComponent();
            this.Text = title;
            this.lblName.Text = prompt;
            this.cbColor.Items.AddRange(ColorNames);
            // ColorNames has eleven entries, so index 10 is the last one, "Keine", which equals
            // UserColor.None.
            this.cbColor.SelectedIndex = (int)UserColor.None;
        }

        public string LoginName
        {
            get { return tbName.Text; }
        }

        public int Port
        {
            // The designer limits the spin box to 1024 through 65535 and starts it at 4711.
            get { return (int)nudPort.Value; }
        }

        public UserColor myColor
        {
            get { return (UserColor)cbColor.SelectedIndex; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a name the dialog stays open.
            if (tbName.Text.Trim() != "")
            {
                // The OK button has no DialogResult of its own, so this assignment is what closes
                // the dialog.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
