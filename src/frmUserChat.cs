using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GarneLio
{
    /// <summary>
    /// Defines the private chat window with one contact.
    /// </summary>
    public partial class frmUserChat : Form
    {
        /// <summary>
        /// Defines the own user's name.
        /// </summary>
        private string userName;

        /// <summary>
        /// The used port and whether HTML is allowed.
        /// </summary>
        private object _port, _HTML;

        /// <summary>
        /// The first message, received by the main form.
        /// </summary>
        private string message;

        /// <summary>
        /// Defines the users-colors/-format <see cref="Dictionary{String, Int32}"/> of the main form.
        /// </summary>
        private Dictionary<string, int[]> formatList;

        /// <summary>
        /// Defines the <see cref="UdpClient"/> used to receive the partner's messages.
        /// </summary>
        private UdpClient receiver;

        private delegate void AddMessageCall(string name, string text);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="frmUserChat"/>.
        /// </summary>
        /// <param name="userName">The own user's name.</param>
        /// <param name="partner">The chat partner's name.</param>
        /// <param name="port">The used port.</param>
        /// <param name="HTML">Whether HTML is allowed.</param>
        /// <param name="message">The partner's first message, or an empty string.</param>
        /// <param name="formatList">The users-colors/-format.</param>
        public frmUserChat(string userName, string partner, ref object port, ref object HTML, string message, ref Dictionary<string, int[]> formatList)
        {
            InitializeComponent();
            this.userName = userName;
            this.ChatPartner = partner;
            this._port = port;
            this._HTML = HTML;
            this.message = message;
            this.formatList = formatList;
            this.Text = partner.Remove(partner.LastIndexOf('@')) + " - PrivateChat";
            //Binds at once, so that the partner's next message waits for this window
            receiver = new UdpClient();
            receiver.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            receiver.Client.Bind(new IPEndPoint(IPAddress.Any, (int)_port));
        }

        /// <summary>
        /// Gets the chat partner's name.
        /// </summary>
        public string ChatPartner { get; private set; }

        private void frmUserChat_Load(object sender, EventArgs e)
        {
            wbChat.Navigate("about:blank");
        }

        private void frmUserChat_Shown(object sender, EventArgs e)
        {
            if (message != "")
            {
                AddMessage(ChatPartner, message);
            }
            Thread th = new Thread(ReceiveMessages);
            th.IsBackground = true;
            th.Start();
            tbChat.Focus();
        }

        /// <summary>
        /// An <see cref="ThreadStart"/> receiving the partner's messages to this user.
        /// </summary>
        private void ReceiveMessages()
        {
            string head = "<ums>" + ChatPartner + "|" + userName + "\"";
            IPEndPoint remoteClient = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    byte[] data = receiver.Receive(ref remoteClient);
                    string text = Encoding.Unicode.GetString(data, 0, data.Length);
                    if (text.StartsWith(head, StringComparison.Ordinal))
                    {
                        Invoke(new AddMessageCall(AddMessage), new object[] { ChatPartner, text.Substring(head.Length) });
                    }
                }
            }
            //The socket is closed with the window.
            catch (SocketException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Shows a message of the given user.
        /// </summary>
        /// <param name="name">The user's name.</param>
        /// <param name="text">The message.</param>
        private void AddMessage(string name, string text)
        {
            string color = name == userName ? "orange" : "green";
            wbChat.Document.Body.InnerHtml += "<br/><span style=\"font-size: 8px; font-family: Verdana; font-style: italic; color: " + color + ";\">[" + frmMain.RemoteColorHTML(name, 10, formatList) + "] " + DateTime.Now + "</span><br/><span style=\"font-size: 12px; font-family: Verdana; font-style: normal; color: black;\">&nbsp; " + frmMain.GetHTML(text, _HTML) + "</span>";
            wbChat.Document.Body.Children[wbChat.Document.Body.Children.Count - 1].ScrollIntoView(false);
        }

        private void tbChat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Shift)
            {
                e.SuppressKeyPress = true;
                if (tbChat.Text.Trim() != "")
                {
                    SendMessage(tbChat.Text);
                }
                tbChat.Text = "";
            }
        }

        /// <summary>
        /// Sends the given message to the chat partner.
        /// </summary>
        /// <param name="text">The message.</param>
        private void SendMessage(string text)
        {
            try
            {
                using (UdpClient sender = new UdpClient())
                {
                    sender.EnableBroadcast = true;
                    byte[] data = Encoding.Unicode.GetBytes("<ums>" + userName + "|" + ChatPartner + "\"" + text);
                    sender.Send(data, data.Length, new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]), (int)_port));
                }
                AddMessage(userName, text);
            }
            catch (Exception)
            {
                wbChat.Document.Body.InnerHtml += "<br/><span style=\"font-size: 10px; font-family: Verdana; font-style: italic; color: red;\">Es ist zu einem Fehler bei der Übertragung der Nachricht gekommen.</span>";
            }
        }

        private void frmUserChat_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Ends the receiving thread
            receiver.Close();
        }
    }
}
