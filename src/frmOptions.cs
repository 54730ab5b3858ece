/*
 * Shows a modal options dialog for allowing HTML, for ignoring listed users in group and private
 * chat, and for ignoring PCs. The constructor copies the ignore lists, and the check boxes and the
 * PC dialog edit only those copies. Cancel only puts the HTML box back to its starting value. The
 * properties hand the results back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarneLio
{
    public partial class frmOptions : Form
    {
        /// <summary>
        /// Starting HTML value, kept so Cancel can restore the check box.
        /// </summary>
        private bool _HTML;
        private List<string> iUGroup, iUPrivate,pTemp,gTemp;
        private List<string> iC, cTemp;


        /// <summary>
        /// Leaves every list null, so the list properties return null for a dialog built this way.
        /// </summary>
        public frmOptions() : base()
        {
            InitializeComponent();
        }

        public frmOptions(bool HTML, ref List<string> groupI, ref List<string> privateI,ref List<string>uL,ref List<string>cL)
        {
            InitializeComponent();
            cbHTML.Checked = _HTML = HTML;
            this.iUGroup = groupI;
            this.iUPrivate = privateI;
            this.iC = cL;
            // The temp lists start as copies. The OK button swaps them in, so results hold the
            // entries as this dialog leaves them.
            this.pTemp = new List<string>(privateI);
            this.gTemp = new List<string>(groupI);
            this.cTemp = new List<string>(cL);
            // Both boxes stay disabled until a user is picked, because their handlers act on the
            // selected entry.
            this.cbPrivate.Enabled = false;
            this.cbGroup.Enabled = false;
            foreach(string s in uL)
            {
                this.lbIgnore.Items.Add(s);
            }
            // Shows how many PCs are ignored; for example, three entries give "Ignorierte PCs: 3".
            this.lblIgPCS.Text = string.Format("Ignorierte PCs: {0}", cL.Count);
        }

        public bool HTML
        {
            // Reads the live check box, so the value follows the last click unless Cancel restored
            // it.
            get { return cbHTML.Checked; }
            set { cbHTML.Checked = value; }
        }

        public List<string> IgnorePrivate
        {
            // Before OK this is the list passed in; after OK it is the edited copy.
            get { return iUPrivate; }
        }
        

        public List<string> IgnoreGroup
        {
            get { return iUGroup; }
        }

        public List<string> IgnorePC
        {
            get { return iC; }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Only HTML needs resetting here, since the ignore lists change only when OK is
            // clicked.
            HTML = _HTML;
        }

        private void lbIgnore_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbIgnore.SelectedIndex != -1)
            {
                cbPrivate.Enabled = true;
                cbGroup.Enabled = true;
                // Setting Checked here raises CheckedChanged, which keeps a user at most once in
                // the temp list. Clearing both boxes first makes the reset fire the Remove branch.
                cbGroup.Checked = false;
                cbPrivate.Checked = false;
                // The boxes are set from the lists passed in, not from the working copies.
                if (iUGroup.Contains(lbIgnore.SelectedItem as string))
                    cbGroup.Checked = true;
                if (iUPrivate.Contains(lbIgnore.SelectedItem as string))
                    cbPrivate.Checked = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.iUPrivate = pTemp;
            this.iUGroup = gTemp;
            this.iC = cTemp;
        }

        private void cbGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (lbIgnore.SelectedIndex != -1)
            {
                // Remove does nothing for a name that is not in the list, so unchecking an absent
                // user is harmless.
                gTemp.Remove(lbIgnore.SelectedItem.ToString());
                if (cbGroup.Checked)
                    gTemp.Add(lbIgnore.SelectedItem.ToString());
            }
        }

        private void cbPrivate_CheckedChanged(object sender, EventArgs e)
        {
            if (lbIgnore.SelectedIndex != -1)
            {
                pTemp.Remove(lbIgnore.SelectedItem.ToString());
                if (cbPrivate.Checked)
                    pTemp.Add(lbIgnore.SelectedItem.ToString());
            }
        }

        private void btnPCban_Click(object sender, EventArgs e)
        {
            IgnorePC a = new IgnorePC(this.cTemp);
            a.ShowDialog();
            // Only OK replaces the working PC list and refreshes the count; any other result keeps
            // the earlier copy.
            if (a.DialogResult == DialogResult.OK)
            {
                this.cTemp = a.IgnorePCS;
                this.lblIgPCS.Text = string.Format("Ignorierte PCs: {0}", this.cTemp.Count);
            }
            // ShowDialog does not dispose the form when it closes, so it is released here.
            a.Dispose();
        }

    }
}
