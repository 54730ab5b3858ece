using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms draw through one libgdiplus, which takes one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarneLio.Tests
{
    /// <summary>
    /// Drives the program's forms on the test's thread, as a user would, and listens on the chat's port.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>Clicks a menu item or a button of the form.</summary>
        public static void Click(object o, string control)
        {
            object c = Get<object>(o, control);
            if (c is ToolStripItem item) item.PerformClick(); else ((Button)c).PerformClick();
        }

        /// <summary>Answers the next dialog of type T that opens, from within its modal loop.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (form != null)
                {
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>Keeps the message loop running until the condition holds or 5 s have passed.</summary>
        public static bool Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static int FreePort()
        {
            using (UdpClient u = new UdpClient(0)) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        /// <summary>Starts the main form as Program does and logs in through the login dialog.</summary>
        public static frmMain Login(string name, int port, UserColor color = UserColor.None)
        {
            frmMain main = new frmMain();
            Answer<frmLogin>(l =>
            {
                Get<TextBox>(l, "tbName").Text = name;
                Get<NumericUpDown>(l, "nudPort").Value = port;
                Get<ComboBox>(l, "cbColor").SelectedIndex = (int)color;
                Click(l, "btnOK");
            });
            main.Show();
            Until(() => Get<object>(main, "_port") != null);
            // A test that fails before closing the form must not keep the test run alive.
            Get<Thread>(main, "th").IsBackground = true;
            return main;
        }

        /// <summary>Types the text into the chat window's input and presses Enter.</summary>
        public static void Type(Form f, string text)
        {
            RichTextBox tb = Get<RichTextBox>(f, "tbChat");
            tb.Text = text;
            KeyEventArgs enter = new KeyEventArgs(Keys.Return);
            Call(f, "tbChat_KeyDown", tb, enter);
            // The Enter that sends must not reach the input as a line break.
            Assert.True(enter.SuppressKeyPress);
        }

        /// <summary>The text that a chat window shows.</summary>
        public static string Chat(Form f)
        {
            return Get<WebBrowser>(f, "wbChat").Document.Body.InnerText;
        }

        public static string Host
        {
            get { return Dns.GetHostName(); }
        }

        /// <summary>Sends a datagram to every instance on the port, as another instance would.</summary>
        public static void Send(int port, string message)
        {
            using (UdpClient u = new UdpClient { EnableBroadcast = true })
            {
                byte[] data = Encoding.Unicode.GetBytes(message);
                u.Send(data, data.Length, new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]), port));
            }
        }
    }

    /// <summary>
    /// Receives what is sent to the chat's port.
    /// </summary>
    sealed class Listener : IDisposable
    {
        readonly UdpClient client = new UdpClient();

        public Listener(int port)
        {
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(IPAddress.Any, port));
            client.Client.ReceiveTimeout = 3000;
        }

        /// <summary>The next datagram that starts with the tag, or null after 3 s.</summary>
        public string Next(string tag)
        {
            IPEndPoint remote = null;
            try
            {
                while (true)
                {
                    string m = Encoding.Unicode.GetString(client.Receive(ref remote));
                    if (m.StartsWith(tag)) return m;
                }
            }
            catch (SocketException)
            {
                return null;
            }
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}
