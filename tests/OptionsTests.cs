/*
 * Option tests for the ignore lists, the HTML setting, the GetHTML conversion and the user's
 * colour and format. Ignoring is checked through Shown: it sends a message, then a marker from
 * another user, and once the marker is visible it looks for the message; since datagrams are
 * handled in order, a missing message was dropped. Settings are changed inside Answer callbacks
 * and kept with button1 or btnOK, or thrown away with button2 or btnCancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static GarneLio.Tests.Ui;

namespace GarneLio.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Picks the user in the list, clicks that entry, and only then ticks the checkbox named by
        /// box, cbGroup or cbPrivate.
        /// </summary>
        static void Ignore(frmOptions o, string user, string box)
        {
            ListBox list = Get<ListBox>(o, "lbIgnore");
            list.SelectedItem = user;
            Call(o, "lbIgnore_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Get<CheckBox>(o, box).Checked = true;
        }

        /// <summary>Whether a group message of the user shows, once a later one from someone else has.</summary>
        static bool Shown(frmMain main, int port, string user, string text)
        {
            // A new GUID cannot match any text from an earlier call.
            string marker = Guid.NewGuid().ToString();
            Send(port, "<msg>" + user + "\"" + text);
            Send(port, "<msg>Mark@pc\"" + marker);
            // If the marker never shows, the test fails here instead of taking the message as
            // ignored.
            Assert.True(Until(() => Chat(main).Contains(marker)));
            return Chat(main).Contains(text);
        }

        [Fact]
        public void IgnoredUsersAndComputersStayIgnoredAfterTheNextOk()
        {
            int port = FreePort();
            using (frmMain main = Login("Anna", port))
            {
                // Both users must be in the contact list before the options dialog opens.
                Send(port, "<nam>Bert@pc|0|0");
                Send(port, "<nam>Carl@pc|0|0");
                Assert.True(Until(() => Get<ListBox>(main, "lbContacts").Items.Count == 2));
                string pcs = null;
                Answer<frmOptions>(o =>
                {
                    Ignore(o, "Bert@pc", "cbGroup");
                    Ignore(o, "Carl@pc", "cbPrivate");
                    Answer<IgnorePC>(i =>
                    {
                        // The computer name zed is the part after @ in Zoe@zed, whose group
                        // message is checked below.
                        Get<TextBox>(i, "tbPC").Text = "zed";
                        Click(i, "btnAdd");
                        Click(i, "btnOK");
                    });
                    Click(o, "btnPCban");
                    // Opened again, the dialog starts from what it set before.
                    Answer<IgnorePC>(i => Click(i, "btnOK"));
                    Click(o, "btnPCban");
                    // One ignored PC after the second OK shows that reopening kept the list,
                    // neither emptying nor doubling it.
                    pcs = Get<Label>(o, "lblIgPCS").Text;
                    Click(o, "button1");
                });
                Click(main, "optionenToolStripMenuItem");
                Assert.Equal("Ignorierte PCs: 1", pcs);

                // Carl is ignored only for private messages: this one must open no window, while
                // his group message below still shows.
                Send(port, "<ums>Carl@pc|Anna@" + Host + "\"privat");
                Assert.False(Shown(main, port, "Bert@pc", "von Bert"));
                Assert.False(Shown(main, port, "Zoe@zed", "von Zoe"));
                Assert.True(Shown(main, port, "Carl@pc", "von Carl"));
                Assert.Empty(Application.OpenForms.OfType<frmUserChat>());

                // OK again, with nothing changed, keeps every ignore.
                Answer<frmOptions>(o => Click(o, "button1"));
                Click(main, "optionenToolStripMenuItem");
                Assert.False(Shown(main, port, "Bert@pc", "wieder Bert"));
                Assert.False(Shown(main, port, "Zoe@zed", "wieder Zoe"));
                main.Close();
            }
        }

        [Fact]
        public void HtmlZulassenShowsMarkupAndAbbrechenKeepsTheSetting()
        {
            int port = FreePort();
            using (frmMain main = Login("Anna", port))
            {
                Answer<frmOptions>(o =>
                {
                    // cbHTML is turned on and kept; the second dialog turns it off but is
                    // cancelled with button2, so HTML stays allowed.
                    Get<CheckBox>(o, "cbHTML").Checked = true;
                    Click(o, "button1");
                });
                Click(main, "optionenToolStripMenuItem");
                Answer<frmOptions>(o =>
                {
                    Get<CheckBox>(o, "cbHTML").Checked = false;
                    Click(o, "button2");
                });
                Click(main, "optionenToolStripMenuItem");
                Send(port, "<msg>Bert@pc\"<u>unterstrichen</u>");
                Assert.True(Until(() => Chat(main).Contains("unterstrichen")));
                // The unescaped <u> in the body proves the setting held.
                Assert.Contains("<u>unterstrichen</u>", Get<WebBrowser>(main, "wbChat").Document.Body.InnerHtml);
                main.Close();
            }
        }

        /// <summary>
        /// GetHTML is a private static method of frmMain, called by reflection with the text and
        /// the HTML flag.
        /// </summary>
        static string GetHTML(string s, bool html)
        {
            return (string)typeof(frmMain).GetMethod("GetHTML", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { s, html });
        }

        [Fact]
        public void GetHtmlEscapesUnlessAllowedAndTurnsTagsIntoMarkup()
        {
            // With HTML off, <, >, " and & are escaped, the newline becomes <br/>, and [b] and [i]
            // become tags.
            Assert.Equal("&lt;a href=&quot;x&quot;&gt;&amp;&lt;/a&gt;<br/><b>f</b><i>k</i>", GetHTML("<a href=\"x\">&</a>\n[b]f[/b][i]k[/i]", false));
            Assert.Equal("<a>x</a>", GetHTML("<a>x</a>", true));
            // [imp] becomes a red, underlined Verdana span.
            Assert.Equal("<span style=\"font-size: 12px; font-family: Verdana; font-style: normal; text-decoration: underline; color: red;\">!</span>", GetHTML("[imp]![/imp]", false));
        }

        [Fact]
        public void AnpassenChangesOwnLabelAndTheNextNameMessage()
        {
            int port = FreePort();
            using (Listener net = new Listener(port))
            using (frmMain main = Login("Anna", port, UserColor.Green))
            {
                Label user = Get<Label>(main, "tbUser");
                Answer<frmCustomize>(c =>
                {
                    // The enum value serves as the combo index, so the list order must match
                    // UserColor.
                    Get<ComboBox>(c, "cbColor").SelectedIndex = (int)UserColor.Red;
                    Click(c, "btnCancel");
                });
                Click(main, "anpassenToolStripMenuItem");
                Assert.Equal(Color.Green, user.ForeColor);

                Answer<frmCustomize>(c =>
                {
                    Get<ComboBox>(c, "cbColor").SelectedIndex = (int)UserColor.Red;
                    Get<ComboBox>(c, "cbFormat").SelectedIndex = (int)UserFormat.ItalicBold;
                    Click(c, "btnOK");
                });
                Click(main, "anpassenToolStripMenuItem");
                Assert.Equal(Color.Red, user.ForeColor);
                Assert.Equal(FontStyle.Bold | FontStyle.Italic, user.Font.Style);
                // Calling timer1_Tick by hand makes the form send its <nam> at once, without
                // waiting for the timer.
                Call(main, "timer1_Tick", null, null);
                // Next skips other datagrams, such as the <nam> from login, until one matches the
                // new fields.
                Assert.NotNull(net.Next("<nam>Anna@" + Host + "|2|3"));
                main.Close();
            }
        }
    }
}
