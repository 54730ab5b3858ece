/*
 * Edits a list of computer names in a dialog. The constructor copies the given names into the list
 * box. The buttons change only the box, and the caller reads the result through IgnorePCS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarneLio
{
    public partial class IgnorePC : Form
    {
        public IgnorePC(List<string> pcs)
        {
            InitializeComponent();
            foreach (string s in pcs)
            {
                this.lbPCs.Items.Add(s);
            }
        }

        /// <summary>
        /// Gets the listed computer names as a new list.
        /// </summary>
        public List<string> IgnorePCS
        {
            get { return lbPCs.Items.Cast<string>().ToList(); }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // frmMain compares upper-cased computer names.
            if (tbPC.Text.Trim() != "")
            {
                // For example, " pc7 " is stored as "PC7". Names already in the list are not
                // checked for, so duplicates can appear.
                lbPCs.Items.Add(tbPC.Text.Trim().ToUpper());
                tbPC.Text = "";
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the click then does nothing.
            if (lbPCs.SelectedIndex != -1)
            {
                lbPCs.Items.RemoveAt(lbPCs.SelectedIndex);
            }
        }
    }
}
