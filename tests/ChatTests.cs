/*
 * Chat tests that start instances of the main form on a free UDP port, feed them datagrams with
 * Send or type into their input with Type, then poll with Until until the shown chat text reflects
 * the result. A datagram is a string with a tag such as <msg>, <nam>, <lon>, <lof> or <ums>, a
 * sender and, after a double quote, the text. A Listener bound to the same port checks what an
 * instance sends. Each test closes its forms itself before the using blocks dispose them.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GarneLio.Tests.Ui;

namespace GarneLio.Tests
{
    public class ChatTests
    {
        /// <summary>
        /// Reads the HTML body of the form's chat view, where Chat gives the same content with tags
        /// removed and entities decoded.
        /// </summary>
        static string Html(Form f)
        {
            return Get<WebBrowser>(f, "wbChat").Document.Body.InnerHtml;
        }

        [Fact]
        public void EnterSendsTheGroupMessageAndEveryInstanceShowsIt()
        {
            int port = FreePort();
            using (Listener net = new Listener(port))
            using (frmMain anna = Login("Anna", port))
            using (frmMain bert = Login("Bert", port))
            {
                // One message holds both a bracket tag and a raw HTML tag, so it checks at once
                // that [b] turns into markup and that <u> is shown as text.
                Type(anna, "Hallo [b]Welt[/b] <u>");
                // The datagram goes out as typed, markup included, with the full name user@host
                // before the double quote.
                Assert.Equal("<msg>Anna@" + Host + "\"Hallo [b]Welt[/b] <u>", net.Next("<msg>"));
                Assert.Equal("", Get<RichTextBox>(anna, "tbChat").Text);
                // Bert's copy comes over the network, so the test waits for it; the shown text has
                // [b] removed but <u> visible.
                Assert.True(Until(() => Chat(bert).Contains("Hallo Welt <u>")));
                // The receiving instance brackets the sender in green with the full user@host; the
                // sender's own copy, checked below, is orange and shows only the short name.
                Assert.Contains("color: green;\">[<span", Html(bert));
                Assert.Contains(">Anna@" + Host + "</span>]", Html(bert));
                Assert.Contains("<b>Welt</b> &lt;u&gt;", Html(bert));
                Assert.True(Until(() => Chat(anna).Contains("Hallo Welt")));
                Assert.Contains("color: orange;\">[<span", Html(anna));
                Assert.Contains(">Anna</span>]", Html(anna));
                anna.Close();
                bert.Close();
            }
        }

        [Fact]
        public void PresenceFillsAndEmptiesTheContactList()
        {
            int port = FreePort();
            using (frmMain anna = Login("Anna", port))
            {
                ListBox contacts = Get<ListBox>(anna, "lbContacts");
                // Malformed datagrams are dropped; the receiving goes on.
                Send(port, "<x>");
                Send(port, "<msg>ohne Trenner");
                // The colour and format fields are words, not numbers.
                Send(port, "<nam>Zoe@pc|grün|fett");
                Send(port, "<lon>Bert@pc");
                // This announcement arrives after the malformed datagrams, which shows that
                // receiving went on past them.
                Assert.True(Until(() => Chat(anna).Contains("Bert  hat sich gerade ANGEMELDET")));
                Send(port, "<nam>Bert@pc|2|1");
                // The contact list holds the full user@host name from the <nam>.
                Assert.True(Until(() => contacts.Items.Contains("Bert@pc")));
                // The name in a group message has the colour and format of the last <nam>.
                Send(port, "<msg>Bert@pc\"rot");
                Assert.True(Until(() => Chat(anna).Contains("rot")));
                Assert.Contains("color: red;font-weight: bold; font-style: normal\">Bert@pc<", Html(anna));
                // One <lof> is expected both to announce the leave and to remove the contact.
                Send(port, "<lof>Bert@pc");
                Assert.True(Until(() => Chat(anna).Contains("Bert  hat sich gerade ABGEMELDET")));
                Assert.True(Until(() => !contacts.Items.Contains("Bert@pc")));
                anna.Close();
            }
        }

        [Fact]
        public void MessagesSentTogetherAreAllShown()
        {
            int port = FreePort();
            using (frmMain anna = Login("Anna", port))
            {
                // The five datagrams go out back to back without waiting, so several can be queued
                // at the socket before the first is handled.
                for (int i = 0; i < 5; i++)
                {
                    Send(port, "<msg>Bert@pc\"Nachricht " + i);
                }
                // Waiting for the last one, then for all five, passes whatever the handling order,
                // as long as no datagram is lost.
                Assert.True(Until(() => Chat(anna).Contains("Nachricht 4")));
                Assert.True(Until(() => Enumerable.Range(0, 5).All(i => Chat(anna).Contains("Nachricht " + i))));
                anna.Close();
            }
        }

        /// <summary>
        /// Returns null if no private window for that partner is open; the tests call it again each
        /// time because a closed window is replaced by a new instance.
        /// </summary>
        static frmUserChat Window(string partner)
        {
            return Application.OpenForms.OfType<frmUserChat>().FirstOrDefault(f => f.ChatPartner == partner);
        }

        [Fact]
        public void PrivateChatGoesBothWaysAndReopensAfterClosing()
        {
            int port = FreePort();
            string anna = "Anna@" + Host, bert = "Bert@" + Host;
            using (Listener net = new Listener(port))
            using (frmMain annaMain = Login("Anna", port))
            using (frmMain bertMain = Login("Bert", port))
            {
                ListBox contacts = Get<ListBox>(annaMain, "lbContacts");
                Assert.True(Until(() => contacts.Items.Contains(bert)));
                contacts.SelectedItem = bert;
                // The double-click handler is called directly with a two-click event, while the
                // contact is selected.
                Call(annaMain, "lbContacts_MouseDoubleClick", contacts, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                frmUserChat toBert = Window(bert);
                Assert.Equal("Bert - PrivateChat", toBert.Text);
                Assert.True(Until(() => toBert.Visible));

                Type(toBert, "Hallo Bert");
                // A private message carries sender|receiver before the double quote.
                Assert.Equal("<ums>" + anna + "|" + bert + "\"Hallo Bert", net.Next("<ums>"));
                Assert.Contains("Hallo Bert", Chat(toBert));
                // Bert has no window open: his instance opens one that shows the message.
                Assert.True(Until(() => Window(anna) != null && Chat(Window(anna)).Contains("Hallo Bert")));
                frmUserChat toAnna = Window(anna);
                Type(toAnna, "Hallo Anna");
                Assert.True(Until(() => Chat(toBert).Contains("Hallo Anna")));

                // Closed, the window frees the partner: the next message opens a new one.
                toAnna.Close();
                Type(toBert, "Noch da?");
                // Keeping the old reference lets the test prove that the window now open is a new
                // instance.
                Assert.True(Until(() => Window(anna) != null && Window(anna) != toAnna));
                Assert.True(Until(() => Chat(Window(anna)).Contains("Noch da?")));
                Assert.DoesNotContain("Hallo Anna", Chat(Window(anna)));
                Window(anna).Close();
                toBert.Close();
                annaMain.Close();
                bertMain.Close();
            }
        }

        [Fact]
        public void PrivateMessagesForOthersOrFromIgnoredUsersOpenNoWindow()
        {
            int port = FreePort();
            using (frmMain anna = Login("Anna", port))
            {
                // Putting Zoe@pc into PIgnore is expected to drop her private message, without
                // going through the options dialog.
                Get<System.Collections.Generic.List<string>>(anna, "PIgnore").Add("Zoe@pc");
                // Addressed to Carl, not Anna, so Anna's instance must open no window for it.
                Send(port, "<ums>Bert@pc|Carl@pc\"nicht für Anna");
                Send(port, "<ums>Zoe@pc|Anna@" + Host + "\"ignoriert");
                Send(port, "<ums>Bert@pc|Anna@" + Host + "\"für Anna");
                // Received in order: once the last one has opened its window, the others are through.
                Assert.True(Until(() => Window("Bert@pc") != null));
                // One window in total shows that both other messages were dropped.
                Assert.Single(Application.OpenForms.OfType<frmUserChat>());
                Assert.Contains("für Anna", Chat(Window("Bert@pc")));
                Assert.DoesNotContain("nicht", Chat(Window("Bert@pc")));
                Window("Bert@pc").Close();
                anna.Close();
            }
        }
    }
}
