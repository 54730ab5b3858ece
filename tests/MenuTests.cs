/*
 * Menu and toolbar tests that click controls of the main form and its dialogs by field name
 * through reflection, then check the input box, the clipboard, a saved file, the text prepared for
 * printing or what a dialog showed. A dialog is modal, so Answer registers its callback before the
 * click that opens it, and the callback then runs from within the dialog's own message loop.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GarneLio.Tests.Ui;

namespace GarneLio.Tests
{
    public class MenuTests
    {
        [Fact]
        public void FormattingButtonsWrapTheSelectionOrInsertAnEmptyPair()
        {
            int port = FreePort();
            using (frmMain main = Login("Anna", port))
            {
                RichTextBox tb = Get<RichTextBox>(main, "tbChat");
                tb.Text = "ganz wichtig";
                // Select(5, 7) covers "wichtig"; the button wraps exactly that range.
                tb.Select(5, 7);
                Click(main, "btnBold");
                Assert.Equal("ganz [b]wichtig[/b]", tb.Text);
                tb.Select(0, 4);
                // Wrapping at the start moves the earlier bold pair right without changing it.
                Click(main, "btnImportant");
                Assert.Equal("[imp]ganz[/imp] [b]wichtig[/b]", tb.Text);
                // With an empty selection, an empty pair is inserted at the caret.
                tb.Select(0, 0);
                Click(main, "btnItalic");
                Assert.Equal("[i][/i][imp]ganz[/imp] [b]wichtig[/b]", tb.Text);
                main.Close();
            }
        }

        [Fact]
        public void EditMenuAndContextMenuCutCopyPasteDeleteAndSelectAll()
        {
            int port = FreePort();
            using (frmMain main = Login("Anna", port))
            {
                RichTextBox tb = Get<RichTextBox>(main, "tbChat");
                tb.Text = "eins zwei";
                Click(main, "alleauswählenToolStripMenuItem");
                // Nine characters: all of "eins zwei".
                Assert.Equal(9, tb.SelectionLength);
                tb.Select(0, 4);
                Click(main, "kopierenToolStripMenuItem1");
                Assert.Equal("eins", Clipboard.GetText());
                // Select(4, 5) is " zwei", space included, so cutting it leaves "eins".
                tb.Select(4, 5);
                Click(main, "ausschneidenToolStripMenuItem");
                Assert.Equal("eins", tb.Text);
                Assert.Equal(" zwei", Clipboard.GetText());
                // The cut leaves the caret at the end, so pasting there restores the full text.
                Click(main, "einfügenToolStripMenuItem1");
                Assert.Equal("eins zwei", tb.Text);
                tb.Select(0, 5);
                Click(main, "löschenToolStripMenuItem");
                Assert.Equal("zwei", tb.Text);
                main.Close();
            }
        }

        [Fact]
        public void LogIsSavedAsTextWithItsHeading()
        {
            int port = FreePort();
            // The free port goes into the name, so runs with different ports write different
            // files.
            string file = Path.Combine(Path.GetTempPath(), "garnelio-log-" + port + ".txt");
            using (frmMain main = Login("Anna", port))
            {
                Answer<Form>(d =>
                {
                    // The file dialog: the name typed into its file name box, then Save.
                    d.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = file;
                    d.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                Click(main, "speichernToolStripMenuItem");
                string log = File.ReadAllText(file);
                File.Delete(file);
                // The heading line ends in "\n" alone; a "\r\n" ending would fail this check.
                Assert.StartsWith("ANCH Gruppen-Chat-Log\n", log);
                // The welcome line shown at login is part of the saved log.
                Assert.Contains("Willkommen im Chat, Anna", log);
                main.Close();
            }
        }

        [Fact]
        public void PrintingLaysTheChatOutPageByPage()
        {
            int port = FreePort();
            using (frmMain main = Login("Anna", port))
            {
                // Forty lines are meant to overflow a 180-pixel page, since the loop below must
                // reach at least two pages.
                for (int i = 0; i < 40; i++)
                {
                    Type(main, "Zeile " + i);
                }
                Assert.True(Until(() => Chat(main).Contains("Zeile 39")));
                // The print dialog needs a printer: cancelled, it leaves the text that Print would lay out.
                Answer<Form>(d => d.CancelButton.PerformClick());
                Click(main, "druckenToolStripMenuItem");
                // stringToPrint holds the text still to print; each PrintPage call is expected to
                // remove what it laid out from its front.
                string text = Get<string>(main, "stringToPrint");
                Assert.StartsWith("Anna@" + Host + " - GroupChat\n\n", text);
                Assert.Contains("Zeile 39", text);

                int pages = 0;
                string printed = "";
                using (Bitmap bitmap = new Bitmap(200, 200))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    PrintPageEventArgs page;
                    do
                    {
                        string before = Get<string>(main, "stringToPrint");
                        // A 180 by 180 margin area inside a 200 by 200 page, drawn on a bitmap so
                        // that no printer is needed.
                        page = new PrintPageEventArgs(g, new Rectangle(10, 10, 180, 180), new Rectangle(0, 0, 200, 200), null);
                        Call(main, "printDocument1_PrintPage", null, page);
                        // The removed part is the front of the old text, as long as the loss in
                        // length: 500 characters before and 320 after give the first 180.
                        printed += before.Substring(0, before.Length - Get<string>(main, "stringToPrint").Length);
                        pages++;
                    } while (page.HasMorePages && pages < 100);
                }
                Assert.InRange(pages, 2, 99);
                Assert.Equal(text, printed);
                main.Close();
            }
        }

        [Fact]
        public void InfoShowsNameAndVersion()
        {
            string shown = null;
            // The About box is opened from a form that is only constructed, with no login.
            using (frmMain main = new frmMain())
            {
                Answer<AboutBox1>(a =>
                {
                    shown = Get<Label>(a, "labelProductName").Text + " " + Get<Label>(a, "labelVersion").Text;
                    Click(a, "okButton");
                });
                Click(main, "infoToolStripMenuItem1");
            }
            Assert.Equal("GarneLio Version 1.0.0.0", shown);
        }

        [Fact]
        public void HelpWithoutABrowserSaysSo()
        {
            string caption = null;
            using (frmMain main = new frmMain())
            {
                Answer<Form>(m =>
                {
                    caption = m.Text;
                    m.Close();
                });
                // Any new visible form is caught, so the test checks that help ends in a message
                // captioned Information.
                Click(main, "inhaltToolStripMenuItem1");
            }
            Assert.Equal("Information", caption);
        }
    }
}
