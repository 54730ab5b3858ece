/*
 * Start and end of the program: logging in through the login dialog, refusing an empty name,
 * Abbrechen in the login dialog and Beenden in the menu, each checked by what the forms show and
 * what is sent to the port.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static GarneLio.Tests.Ui;

namespace GarneLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginOpensTheChatAndAnnouncesTheUser()
        {
            int port = FreePort();
            using (Listener net = new Listener(port))
            using (frmMain main = Login("Anna", port, UserColor.Blue))
            {
                Assert.EndsWith("v1.0 - GroupChat", main.Text);
                Assert.Contains("Willkommen im Chat, Anna", Chat(main));
                Label user = Get<Label>(main, "tbUser");
                Assert.Equal("Anna", user.Text);
                Assert.Equal(Color.Blue, user.ForeColor);
                // Both announcements carry user@host; Next skips any other datagrams in between.
                Assert.Equal("<lon>Anna@" + Host, net.Next("<lon>"));
                Assert.Equal("<nam>Anna@" + Host + "|5|0", net.Next("<nam>"));
                // The status bar tells that the network is there, and input is open.
                Assert.Equal("Netzwerk verfügbar.", Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
                Assert.True(Get<RichTextBox>(main, "tbChat").Enabled);
                main.Close();
            }
        }

        [Fact]
        public void EmptyNameIsRefusedAndAbbrechenEndsTheProgram()
        {
            bool refused = false;
            Answer<frmLogin>(l =>
            {
                Click(l, "btnOK");
                // An empty name must leave the dialog open with no result set.
                refused = l.Visible && l.DialogResult == DialogResult.None;
                Click(l, "btnCancel");
            });
            // Program.Main returns only when the program ends.
            typeof(frmMain).Assembly.GetType("GarneLio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(refused);
            // After Abbrechen no form is left open, the main form included.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void BeendenSendsLogoffAndEndsTheReceivingThread()
        {
            int port = FreePort();
            using (Listener net = new Listener(port))
            using (frmMain main = Login("Anna", port))
            {
                Click(main, "beendenToolStripMenuItem");
                Assert.Equal("<lof>Anna@" + Host, net.Next("<lof>"));
                // Either disposing or hiding the main form is accepted.
                Assert.True(main.IsDisposed || !main.Visible);
                // The receiving thread th must end by itself after Beenden has sent <lof>.
                Assert.True(Until(() => !Get<System.Threading.Thread>(main, "th").IsAlive));
            }
        }
    }
}
