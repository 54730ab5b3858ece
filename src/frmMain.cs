/*
 * Runs a group chat on the local network: each instance broadcasts UTF-16 UDP datagrams that start
 * with a five-character tag, and a background thread listens for them on the same port. Shown runs
 * the login, builds userName as name@host, starts the receive thread, and broadcasts a logon and a
 * name record; timer1 then repeats the name record every five seconds, which fills each peer's
 * contact list and formatList. The receive thread reaches controls only through setText, ScrollWB,
 * ListBoxAdd, ListBoxRemove and an Invoke of CommunicateWith, which run on the UI thread. _port,
 * _HTML and formatList are handed by ref to each private chat window, and uList records which
 * partners already have one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace GarneLio
{
    /// <summary>
    /// Defines the main form of the application.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// The own user color.
        /// </summary>
        private UserColor myCol;

        /// <summary>
        /// Defines the <see cref="UdpClient"/> used to receiver and send messages.
        /// </summary>
        private UdpClient receiver = null;

        /// <summary>
        /// Defines the own user's name.
        /// </summary>
        private volatile string userName;

        /// <summary>
        /// The own user format.
        /// </summary>
        private UserFormat myFormat = UserFormat.None;

        /// <summary>
        /// The used port and whether HTML is allowed.
        /// </summary>
        private object _port, _HTML;

        /// <summary>
        /// Defines the <see cref="List{String}"/> of contacts with an open private chat window.
        /// </summary>
        private List<string> uList;

        /// <summary>
        /// Defines the <see cref="List{String}"/> of groupchat ignored contacts.
        /// </summary>
        private List<string> GIgnore;

        /// <summary>
        /// Defines the <see cref="List{String}"/> of private chat ignored contacts.
        /// </summary>
        private List<string> PIgnore;

        /// <summary>
        /// Defines the <see cref="List{String}"/> of blocked computers.
        /// </summary>
        private List<string> CompIgnore;

        /// <summary>
        /// Defines the users-colors/-format <see cref="Dictionary{String, Int32}"/>.
        /// </summary>
        private Dictionary<string, int[]> formatList;

        /// <summary>
        /// Defines the <see cref="Thread"/> that is used to receiver messages.
        /// </summary>
        private Thread th;

        /// <summary>
        /// Defines the private chat <see cref="Form"/>.
        /// </summary>
        private frmUserChat f;

        /// <summary>
        /// Defines the <see cref="String"/> that is printed.
        /// </summary>
        private string stringToPrint;

        /// <summary>
        /// These delegate types let the receive thread hand work to the UI thread through
        /// Control.Invoke; CommunicateWithCall, ListBoxAddCall, ListBoxRemoveCall, ScrollCall and
        /// SetTextCall have the shapes of CommunicateWith, ListBoxAdd, ListBoxRemove, ScrollWB and
        /// setText below.
        /// </summary>
        private delegate void CommunicateWithCall(string s, string message, bool me);
        private delegate void ListBoxAddCall(string s);
        private delegate void ListBoxRemoveCall(string s);
        private delegate void ScrollCall();
        private delegate void SetTextCall(string text);
        private delegate void StartDownloadCall(string sender, string receiver, string message);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="frmMain"/>.
        /// </summary>
        public frmMain()
        {
            // Builds the controls first, so every later statement, and the Load and Shown handlers
            // wired here, can rely on them existing.
            InitializeComponent();
            uList = new List<string>();
            GIgnore = new List<string>();
            PIgnore = new List<string>();
            CompIgnore = new List<string>();
            // Stored as a boxed bool because GetHTML unboxes it with (bool); a value of any other
            // type would make that cast throw.
            _HTML = false;
            formatList = new Dictionary<string, int[]>();
            string version = Application.ProductVersion.Remove(Application.ProductVersion.LastIndexOf('.'));
            this.Text = "RalteFen ANCH v" + version.Remove(version.LastIndexOf('.')) + " - GroupChat";
        }

        /// <summary>
        /// An <see cref="ThreadStart"/> receiving messages.
        /// </summary>
        private void ReceiveMessages()
        {
            // Serves as a "nothing received" marker: it is set back to null after each datagram,
            // so a failed Receive never reprocesses the previous text.
            string message = null;
            try
            {
                //One socket for all messages, so that none sent in between is lost
                receiver = new UdpClient();
                // ReuseAddress lets another socket on this machine bind the same port without this
                // Bind failing.
                receiver.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // Binding to IPAddress.Any on the chat port receives broadcasts arriving on every
                // local interface.
                receiver.Client.Bind(new IPEndPoint(IPAddress.Any, (int)_port));
                while (true)
                {
                    // Receive overwrites this with the sender's endpoint; the code below
                    // identifies senders only by the names inside the text.
                    IPEndPoint remoteClient = new IPEndPoint(IPAddress.Any, (int)_port);
                    try
                    {
                        //Gets the data sent by other users
                        byte[] data = receiver.Receive(ref remoteClient);
                        //Converts the data into a string data format
                        message = Encoding.Unicode.GetString(data, 0, data.Length);
                    }
                    catch (SocketException)
                    {
                        // A socket error shows a red notice; message stays null, so this pass
                        // skips the parsing block and the loop waits again.
                        setText("<br/><span style=\"font-size: 10px; font-family: Verdana; font-style: italic; color: red;\">Es ist zu einem Fehler beim Empfang der Nachrichten gekommen.</span>");
                    }
                    catch (ObjectDisposedException)
                    {
                        // The client is disposed when frmMain_FormClosed closes it, and this is
                        // the normal way out of the loop.
                        break;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (message != null)
                    {
                        //A malformed message is dropped, the receiving goes on
                        try
                        {
                            // Every branch compares the first five characters; a datagram shorter
                            // than five throws ArgumentOutOfRangeException, which the catch below
                            // swallows, so the datagram is dropped.
                            if (message.Substring(0, 5) == "<msg>")
                            {
                                message = message.Remove(0, 5);
                                // A group message reads <msg>name"text, so "<msg>Tom@PC1\"Hi"
                                // gives name Tom@PC1 and text Hi. With no quote, IndexOf returns
                                // -1, Substring throws, and the datagram is dropped.
                                int nameEnd = message.IndexOf("\"");
                                //The name of the person who sent the message is converted into a string data format.
                                string name = message.Substring(0, nameEnd);
                                message = message.Remove(0, nameEnd + 1);
                                // The sender's own broadcast also comes back to this socket; it is
                                // drawn in orange with the own color and format and the host part
                                // removed.
                                if (name == userName)
                                {
                                    setText("<br/><span style=\"font-size: 8px; font-family: Verdana; font-style: italic; color: orange;\">[" + MyColorHTML(RemoveComputerName(name), 10) + "] " + DateTime.Now + "<br/><span style=\"font-size: 12px; font-family: Verdana; font-style: normal; color: black;\">&nbsp; " + GetHTML(message) + "</span>");
                                }
                                else if (!GIgnore.Contains(name) && !CompIgnore.Contains(GetComputerName(name)))
                                {
                                    // Others are drawn in green with the full name, host included.
                                    // A sender is skipped if its full name is group-ignored or its
                                    // upper-cased host is in CompIgnore. GetHTML applies this
                                    // instance's own HTML setting to the incoming text.
                                    setText("<br/><span style=\"font-size: 8px; font-family: Verdana; font-style: italic; color: green;\">[" + RemoteColorHTML(name, 10) + "] " + DateTime.Now.ToString() + "<br/><span style=\"font-size: 12px; font-family: Verdana; font-style: normal; color: black;\">&nbsp; " + GetHTML(message) + "</span>");
                                }
                            }
                            //Opens a ContactChat window for a received private message.
                            else if (message.Substring(0, 5) == "<ums>")
                            {
                                // A private message reads <ums>sender|recipient"text, for example
                                // "<ums>Ann@PC1|Tom@PC2\"Hi".
                                message = message.Remove(0, 5);
                                int nameEnd = message.IndexOf("\"");
                                //Get names and message
                                string names = message.Substring(0, nameEnd);
                                string msg = message.Remove(0, nameEnd + 1);
                                // Splits at the first '|', so the example gives sender Ann@PC1 and
                                // recipient Tom@PC2.
                                nameEnd = names.IndexOf("|");
                                //Names-String has the Format sender | receiver
                                string sender = names.Substring(0, nameEnd);
                                string recipient = names.Substring(nameEnd + 1);
                                // A window opens only if the sender is not privately ignored, the
                                // message is addressed to this user, and uList shows no open
                                // window with that sender.
                                if (!PIgnore.Contains(sender) && recipient == userName && !uList.Contains(sender))
                                {
                                    CommunicateWithCall cwc = new CommunicateWithCall(CommunicateWith);
                                    // Invoke runs CommunicateWith on the UI thread and blocks
                                    // until it returns, because the chat window has to be created
                                    // on the thread that owns the form.
                                    Invoke(cwc, new object[] { sender, msg, false });
                                }
                            }
                            //A user has logged on.
                            else if (message.Substring(0, 5) == "<lon>")
                            {
                                // The payload of <lon> is the full name@host with nothing after
                                // it.
                                message = message.Remove(0, 5);
                                if (message != userName)
                                {
                                    // The logon notice is shown for other users only.
                                    setText("<hr><span style=\"font-size: 8px; font-family: Verdana; font-style: italic; color: red;\">[SYSTEM] " + DateTime.Now + "<br/></span>&nbsp;" + RemoteColorHTML(RemoveComputerName(message), 12) + " <span style=\"font-size: 10px; font-family: Verdana; font-style: normal; color: green;\"> hat sich gerade ANGEMELDET</span><hr>");
                                }
                                ListBoxAdd(message);
                            }
                            //A user has logged off.
                            else if (message.Substring(0, 5) == "<lof>")
                            {
                                message = message.Remove(0, 5);
                                // Unlike the <lon> branch, this one has no userName check.
                                setText("<hr><span style=\"font-size: 8px; font-family: Verdana; font-style: italic; color: red;\">[SYSTEM] " + DateTime.Now + "<br/></span>&nbsp;" + RemoteColorHTML(RemoveComputerName(message), 12) + " <span style=\"font-size: 10px; font-family: Verdana; font-style: normal; color: green;\"> hat sich gerade ABGEMELDET</span><hr>");
                                // Removes the entry whose text equals the full name@host.
                                ListBoxRemove(message);
                            }
                            else if (message.Substring(0, 5) == "<nam>")
                            {
                                // A name record reads <nam>name|color|format, for example
                                // "<nam>Tom@PC2|3|1": name Tom@PC2, color 3, format 1, as
                                // SendMessage builds it.
                                message = message.Remove(0, 5);
                                int colorPoint = message.IndexOf("|");
                                string name = message.Substring(0, colorPoint);
                                if (name != userName)
                                {
                                    // ListBoxAdd receives the whole name|color|format text and
                                    // parses it again on the UI thread.
                                    ListBoxAdd(message);
                                }
                                message = message.Remove(0, colorPoint + 1);
                                colorPoint = message.IndexOf("|");
                                // int.Parse throws FormatException or OverflowException on bad
                                // digits; both are caught below and the datagram is dropped.
                                int color = int.Parse(message.Substring(0, colorPoint));
                                int format = int.Parse(message.Substring(colorPoint + 1));
                                // Removing and then adding leaves exactly one entry holding the
                                // newest color and format, because each peer repeats this record
                                // on its timer.
                                if (!formatList.ContainsKey(name))
                                {
                                    formatList.Add(name, new int[] { color, format });
                                }
                                else
                                {
                                    formatList.Remove(name);
                                    formatList.Add(name, new int[] { color, format });
                                }
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                        catch (FormatException)
                        {
                        }
                        catch (OverflowException)
                        {
                        }
                        //ScrollToEnd WebBrowser
                        try
                        {
                            // Keeps the newest line in view after every datagram that was
                            // processed; failures here are ignored, so receiving goes on.
                            ScrollWB();
                        }
                        catch
                        {
                        }

                        // Clears the marker that is tested at the top of the next pass.
                        message = null;
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            finally
            {
                // Runs both when the loop breaks and when the thread is aborted. When
                // ThreadAbortException is caught above, the runtime rethrows it at the end of that
                // catch, so this line is still the last one run.
                receiver.Close();
            }
        }

        /// <summary>
        /// Gets the computer name from the given user name, upper-cased.
        /// </summary>
        /// <param name="s">User's name with the computer name.</param>
        /// <returns>String.</returns>
        private string GetComputerName(string s)
        {
            // Takes the text after the first '@': "Tom@pc1" gives "PC1". With no '@', IndexOf
            // returns -1 and Substring(0) upper-cases the whole name.
            int pt = s.IndexOf("@");
            s = s.Substring(pt + 1);
            return s.ToUpper();
        }

        /// <summary>
        /// Gets the Remotes Name as colored HTML name.
        /// </summary>
        /// <param name="uName">Name of the remote.</param>
        /// <param name="size">The font size.</param>
        /// <returns>String.</returns>
        private string RemoteColorHTML(string uName, int size)
        {
            // Uses this form's formatList, which is filled from <nam> records.
            return RemoteColorHTML(uName, size, formatList);
        }

        /// <summary>
        /// Gets the Remotes Name as colored HTML name, as the given users-colors/-format define it.
        /// </summary>
        /// <param name="uName">Name of the remote.</param>
        /// <param name="size">The font size.</param>
        /// <param name="formatList">The users-colors/-format.</param>
        /// <returns>String.</returns>
        internal static string RemoteColorHTML(string uName, int size, Dictionary<string, int[]> formatList)
        {
            UserColor c;
            UserFormat f;
            int[] fm;
            // Looks up the full name@host; a user with no name record yet is shown dark grey in
            // normal style.
            if (formatList.TryGetValue(uName, out fm))
            {
                c = (UserColor)fm[0];
                f = (UserFormat)fm[1];
            }
            else
            {
                c = UserColor.None;
                f = UserFormat.None;
            }
            // A color value outside the listed cases leaves the CSS color empty, and the same
            // holds for format below.
            string color = "";
            switch (c)
            {
                case UserColor.Yellow: color = "yellow"; break;
                case UserColor.Orange: color = "orange"; break;
                case UserColor.Red: color = "red"; break;
                case UserColor.Green: color = "green"; break;
                case UserColor.DarkGreen: color = "darkgreen"; break;
                case UserColor.Blue: color = "blue"; break;
                case UserColor.DarkBlue: color = "darkblue"; break;
                case UserColor.Violet: color = "violet"; break;
                case UserColor.Brown: color = "brown"; break;
                case UserColor.Black: color = "black"; break;
                case UserColor.None: color = "darkgrey"; break;
            }
            string format = "";
            switch (f)
            {
                case UserFormat.Bold: format = "font-weight: bold; font-style: normal"; break;
                case UserFormat.Italic: format = "font-style: italic"; break;
                case UserFormat.ItalicBold: format = "font-style: italic; font-weight: bold"; break;
                case UserFormat.None: format = "font-style: normal"; break;
            }
            // Names arrive already HTML-escaped, because GetHTML runs on the login name. Decoding
            // first and then encoding keeps "a&lt;b" as "a&lt;b" instead of turning it into
            // "a&amp;lt;b".
            return "<span style=\"font-family: Verdana; font-size: " + size + "px; color: " + color + ";" + format + "\">" + WebUtility.HtmlEncode(WebUtility.HtmlDecode(uName)) + "</span>";
        }

        /// <summary>
        /// Gets the own name as colored HTML string using the specified size.
        /// </summary>
        /// <param name="name">The own name.</param>
        /// <param name="size">The size.</param>
        /// <returns>System.String.</returns>
        private string MyColorHTML(string name, int size)
        {
            // Uses the same mapping as RemoteColorHTML but reads myCol and myFormat, sets no font
            // family, and inserts the name without encoding; callers pass the own name with the
            // host removed.
            string color = "";
            switch (myCol)
            {
                case UserColor.Yellow: color = "yellow"; break;
                case UserColor.Orange: color = "orange"; break;
                case UserColor.Red: color = "red"; break;
                case UserColor.Green: color = "green"; break;
                case UserColor.DarkGreen: color = "darkgreen"; break;
                case UserColor.Blue: color = "blue"; break;
                case UserColor.DarkBlue: color = "darkblue"; break;
                case UserColor.Violet: color = "violet"; break;
                case UserColor.Brown: color = "brown"; break;
                case UserColor.Black: color = "black"; break;
                case UserColor.None: color = "darkgrey"; break;
            }
            string format = "";
            switch (myFormat)
            {
                case UserFormat.Bold: format = "font-weight: bold; font-style: normal"; break;
                case UserFormat.Italic: format = "font-style: italic"; break;
                case UserFormat.ItalicBold: format = "font-style: italic; font-weight: bold"; break;
                case UserFormat.None: format = "font-style: normal"; break;
            }
            return "<span style=\"font-size: " + size + "px; color: " + color + ";" + format + "\">" + name + "</span>";
        }

        /// <summary>
        /// Handles the Load event of the frmMain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Gives the browser an empty document, whose Body setText, SendMessage and the Shown
            // handler later write into.
            wbChat.Navigate("about:blank");
        }

        /// <summary>
        /// Handles the KeyDown event of the tbChat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void tbChat_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the message; Shift+Enter falls through, so the RichTextBox inserts a
            // newline, which GetHTML later turns into <br/>.
            if (e.KeyCode == Keys.Return && !e.Shift)
            {
                // Input made only of whitespace is not sent, but it is still cleared below.
                if (tbChat.Text.Trim() != "")
                {
                    SendMessage(tbChat.Text, MessageType.GroupMessage);
                }
                // Stops the Enter key from also adding a newline to the box after it was sent.
                e.SuppressKeyPress = true;
                tbChat.Text = "";
            }
        }

        /// <summary>
        /// Gets the given text as HTML string.
        /// </summary>
        /// <param name="s">The given text.</param>
        /// <returns>System.String.</returns>
        private string GetHTML(string s)
        {
            // Applies the current Options setting, which the Options dialog can change at run
            // time.
            return GetHTML(s, _HTML);
        }

        /// <summary>
        /// Gets the given text as HTML string.
        /// </summary>
        /// <param name="s">The given text.</param>
        /// <param name="html">Whether HTML is allowed.</param>
        /// <returns>System.String.</returns>
        internal static string GetHTML(string s, object html)
        {
            // Unboxes with (bool), so html has to be a boxed bool.
            if (!(bool)html)
            {
                // '&' is escaped first; otherwise the '&' in the entities added by the next three
                // lines would be escaped again.
                s = s.Replace("&", "&amp;");
                s = s.Replace("<", "&lt;");
                s = s.Replace(">", "&gt;");
                s = s.Replace("\"", "&quot;");
            }
            // The markup markers are replaced after escaping, so the tags they produce stay live:
            // with HTML off, "a<b\n[b]x[/b]" becomes "a&lt;b<br/><b>x</b>".
            s = s.Replace("\n", "<br/>");
            // A [imp] without a matching [/imp] leaves the span open in the chat document.
            s = s.Replace("[imp]", "<span style=\"font-size: 12px; font-family: Verdana; font-style: normal; text-decoration: underline; color: red;\">");
            s = s.Replace("[/imp]", "</span>");
            s = s.Replace("[b]", "<b>");
            s = s.Replace("[/b]", "</b>");
            s = s.Replace("[i]", "<i>");
            s = s.Replace("[/i]", "</i>");
            return s;
        }

        /// <summary>
        /// Sends the given message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="type">The message tye.</param>
        private void SendMessage(string message, MessageType type)
        {
            try
            {
                // Each call uses a fresh socket, which the using block disposes; receiving stays
                // on the separate socket bound in ReceiveMessages.
                using (UdpClient sender = new UdpClient())
                {
                    sender.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    // Sending to a broadcast address needs EnableBroadcast to be set.
                    sender.EnableBroadcast = true;
                    // The target address comes from the BroadcastAddress app setting; a missing or
                    // malformed value makes the parse throw, and the catch below reports it.
                    sender.Connect(new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]), (int)_port));
                    byte[] data = null;

                    if (type == MessageType.GroupMessage)
                    {
                        // The user name is followed by a quote, the delimiter that ReceiveMessages
                        // looks for in <msg> records.
                        data = Encoding.Unicode.GetBytes("<msg>" + userName + "\"" + message);
                    }
                    else if (type == MessageType.Logon)
                    {
                        data = Encoding.Unicode.GetBytes("<lon>" + message);
                    }
                    else if (type == MessageType.Logoff)
                    {
                        data = Encoding.Unicode.GetBytes("<lof>" + message);
                    }
                    else if (type == MessageType.Name)
                    {
                        // Color and format go out as their integer enum values, which the <nam>
                        // branch parses back with int.Parse.
                        data = Encoding.Unicode.GetBytes("<nam>" + message + "|" + (int)myCol + "|" + (int)myFormat);
                    }
                    // If type is none of the four handled kinds, data is still null here and this
                    // line throws into the catch below.
                    sender.Send(data, data.Length);
                    sender.Close();
                }
            }
            catch (Exception)
            {
                // Writes to the browser directly, so this method has to run on the UI thread; its
                // callers here are UI events and the timers.
                wbChat.Document.Body.InnerHtml += "<br/><span style=\"font-size: 10px; font-family: Verdana; font-style: italic; color: red;\">Es ist zu einem Fehler bei der Übertragung der Nachricht gekommen.</span>";
            }
            // Name records are sent every five seconds by timer1, so they are not allowed to
            // scroll the chat view.
            if (type != MessageType.Name)
            {
                try
                {
                    wbChat.Document.Body.Children[wbChat.Document.Body.Children.Count - 1].ScrollIntoView(false);
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles the Shown event of the frmMain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The browser stays hidden while the login dialog is up and is shown again once a name
            // is chosen.
            wbChat.Visible = false;
            //Login scren, to get your name and port
            frmLogin login = new frmLogin("Login", "&Geben Sie einen Benutzernamen für diese Sitzung ein:");
            // Without a network the form closes, so FormClosing and FormClosed run before any
            // login data exists.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                login.ShowDialog();
            }
            else
            {
                MessageBox.Show("Keine Netzwerkverbindung. Bitte versuchen Sie es später erneut\noder prüfen Sie die Netzwerkhardware bzw. die Netzwerkeinstellungen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }
            // Cancel in the login dialog ends the whole application.
            if (login.DialogResult == DialogResult.Cancel)
            {
                Application.Exit();
                return;
            }
            wbChat.Visible = true;
            //Gets the name and the port
            wbChat.Document.Body.InnerHtml = "";
            // The login name is escaped by GetHTML and then joined with the host, for example Tom
            // on host PC1 gives Tom@PC1; this full form identifies the user on the wire.
            userName = GetHTML(login.LoginName) + "@" + Dns.GetHostName();
            tbUser.Text = RemoveComputerName(userName);
            // Has to be set before the receive thread starts, which unboxes it with (int), so
            // login.Port must be a boxed int.
            _port = login.Port;
            myCol = login.myColor;
            SetUserLabel();
            tbChat.Focus();
            wbChat.Document.Body.InnerHtml += "<hr><span style=\"font-size: 12px; font-family: Verdana; font-style: italic; color: blue;\">Willkommen im Chat, </span><span style=\"font-size: 12px; font-family: Verdana;\">" + MyColorHTML(tbUser.Text, 12) + "</span><hr>";
            wbChat.Document.Body.Children[wbChat.Document.Body.Children.Count - 1].ScrollIntoView(false);
            //Starts a thread for receiving messages
            th = new Thread(ReceiveMessages);
            th.Start();
            timer2.Start();
            // Runs once now because timer2 first fires after 30 seconds.
            CheckNetwork();
            SendMessage(userName, MessageType.Logon);
            SendMessage(userName, MessageType.Name);
        }

        /// <summary>
        /// Sets the user label.
        /// </summary>
        private void SetUserLabel()
        {
            //Color/Format
            switch (myFormat)
            {
                // UserFormat.None and any value not listed get the regular style.
                default:
                    tbUser.Font = new Font(tbUser.Font, FontStyle.Regular);
                    break;
                case UserFormat.Bold:
                    tbUser.Font = new Font(tbUser.Font, FontStyle.Bold);
                    break;
                case UserFormat.Italic:
                    tbUser.Font = new Font(tbUser.Font, FontStyle.Italic);
                    break;
                case UserFormat.ItalicBold:
                    tbUser.Font = new Font(tbUser.Font, FontStyle.Bold | FontStyle.Italic);
                    break;
            }
            switch (myCol)
            {
                // UserColor.None and any value not listed leave ForeColor as it is, white from the
                // designer at first.
                default:
                    break;
                case UserColor.Yellow:
                    tbUser.ForeColor = Color.Yellow;
                    break;
                case UserColor.Orange:
                    tbUser.ForeColor = Color.Orange;
                    break;
                case UserColor.Red:
                    tbUser.ForeColor = Color.Red;
                    break;
                case UserColor.Green:
                    tbUser.ForeColor = Color.Green;
                    break;
                case UserColor.DarkGreen:
                    tbUser.ForeColor = Color.DarkGreen;
                    break;
                case UserColor.Blue:
                    tbUser.ForeColor = Color.Blue;
                    break;
                case UserColor.DarkBlue:
                    tbUser.ForeColor = Color.DarkBlue;
                    break;
                case UserColor.Violet:
                    tbUser.ForeColor = Color.Violet;
                    break;
                case UserColor.Brown:
                    tbUser.ForeColor = Color.Brown;
                    break;
                case UserColor.Black:
                    tbUser.ForeColor = Color.Black;
                    break;
            }
        }

        /// <summary>
        /// Removes the computer name from the given name.
        /// </summary>
        /// <param name="userName">User's name to format.</param>
        /// <returns>String.</returns>
        private string RemoveComputerName(string userName)
        {
            // Cuts at the last '@': "a@b@PC1" gives "a@b". A name with no '@' gives an index of
            // -1, and Substring then throws ArgumentOutOfRangeException.
            int index = userName.LastIndexOf('@');
            return userName.Substring(0, index);
        }

        /// <summary>
        /// Handles the FormClosed event of the frmMain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops both timers first, so no name broadcast or network check runs while the form
            // is being torn down.
            timer1.Enabled = false;
            timer2.Enabled = false;
            //Close the UdpClient
            if (receiver != null)
            {
                // Closing the socket makes the pending Receive fail, and the loop ends on
                // ObjectDisposedException.
                receiver.Close();
            }
            //Abort the receiving Thread
            if (th != null)
            {
                // Aborts the receive thread in case it has not left its loop yet; ReceiveMessages
                // catches the abort and closes the client in its finally block.
                th.Abort();
            }
        }

        #region ContextMenuStrip

        /// <summary>
        /// Handles the Click event of the ausschneidenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ausschneidenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbChat.Cut();
        }

        /// <summary>
        /// Handles the Click event of the kopierenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void kopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbChat.Copy();
        }

        /// <summary>
        /// Handles the Click event of the einfügenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void einfügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // Clipboard text is appended at the end of the input, not at the caret.
                tbChat.Text += Clipboard.GetText();
            }
        }

        /// <summary>
        /// Handles the Click event of the löschenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tbChat.SelectionLength > 0)
            {
                // Rebuilds Text without the selected range.
                tbChat.Text = tbChat.Text.Remove(tbChat.SelectionStart, tbChat.SelectionLength);
            }
        }

        /// <summary>
        /// Handles the Click event of the allesMarkierenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void allesMarkierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbChat.SelectAll();
        }

        #endregion

        /// <summary>
        /// Handles the Tick event of the timer2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            //Check the network
            CheckNetwork();
        }

        /// <summary>
        /// Checks the network.
        /// </summary>
        private void CheckNetwork()
        {            
            // Also called every 30 seconds by timer2; without a network, the input box is disabled
            // so nothing can be sent.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                toolStripStatusLabel1.Text = "Netzwerk verfügbar.";
                toolStripStatusLabel1.ForeColor = Color.White;
                tbChat.Enabled = true;
            }
            else
            {
                toolStripStatusLabel1.Text = "Netzwerk nicht verfügbar.";
                toolStripStatusLabel1.ForeColor = Color.Red;
                tbChat.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the received HTML viewer text.
        /// </summary>
        /// <param name="text">The given message.</param>
        private void setText(string text)
        {
            try
            {
                // From the receive thread this re-enters itself on the UI thread through Invoke,
                // which blocks until the text has been appended.
                if (wbChat.InvokeRequired)
                {
                    SetTextCall d = new SetTextCall(setText);
                    Invoke(d, new object[] { text });
                }
                else
                {
                    // Appending to InnerHtml reparses the whole body each time; any exception,
                    // such as one from a disposed form, is swallowed below.
                    wbChat.Document.Body.InnerHtml += text;
                }
            }
            catch { }
        }

        /// <summary>
        /// Scrolls the last item of the received HTML viewer to end.
        /// </summary>
        private void ScrollWB()
        {
            try
            {
                // Uses the same marshalling pattern as setText.
                if (wbChat.InvokeRequired)
                {
                    ScrollCall scall = new ScrollCall(ScrollWB);
                    Invoke(scall);
                }
                else
                {
                    try
                    {
                        // Scrolls the body's last child so its bottom edge is visible; an empty
                        // body gives index -1, and the outer catch swallows the error.
                        wbChat.Document.Body.Children[wbChat.Document.Body.Children.Count - 1].ScrollIntoView(false);
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Add the given users to the ContactsListBox.
        /// </summary>
        /// <param name="s">The given user.</param>
        private void ListBoxAdd(string s)
        {
            try
            {
                // Called from the receive thread with name|color|format text.
                if (lbContacts.InvokeRequired)
                {
                    ListBoxAddCall lstCall = new ListBoxAddCall(ListBoxAdd);
                    Invoke(lstCall, new object[] { s });
                }
                else
                {
                    // Text with no '|' makes Substring throw, and the catch below ignores it, so
                    // nothing is added.
                    int pt = s.IndexOf("|");
                    string name = s.Substring(0, pt);
                    s = s.Remove(0, pt + 1);
                    // The own name is never listed, and duplicates are skipped.
                    if (name != userName && !lbContacts.Items.Contains(name))
                    {
                        lbContacts.Items.Add(name);
                    }
                    // Add throws if the name already has an entry; the catch swallows it, and
                    // ReceiveMessages then replaces the entry with the new values.
                    if (lbContacts.Items.Contains(name))
                    {
                        pt = s.IndexOf("|");
                        int color = int.Parse(s.Substring(0, pt));
                        int format = int.Parse(s.Substring(pt + 1));
                        formatList.Add(name, new int[] { color, format });
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the given user from the Listbox.
        /// </summary>
        /// <param name="s">The given user.</param>
        private void ListBoxRemove(string s)
        {
            try
            {
                if (lbContacts.InvokeRequired)
                {
                    ListBoxRemoveCall lstCall = new ListBoxRemoveCall(ListBoxRemove);
                    Invoke(lstCall, new object[] { s });
                }
                else
                {
                    // Removes by value; a name that is not listed is left as it is.
                    lbContacts.Items.Remove(s);
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the Tick event of the timer1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Broadcast the own name, color and format.
            SendMessage(userName, MessageType.Name);
        }

        /// <summary>
        /// Handles the FormClosing event of the frmMain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs while the receive socket is still open, because FormClosed closes it only
            // afterwards.
            SendMessage(userName, MessageType.Logoff);
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the lbContacts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void lbContacts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //Opens a ContactChat window to communicate with the selected contact.
            if (lbContacts.SelectedIndex != -1 && !uList.Contains(lbContacts.SelectedItem.ToString()))
            {
                // Opens a window with no first message; the me flag is true when the own user
                // opened it, as here.
                CommunicateWith(lbContacts.SelectedItem.ToString(), "", true);
            }
        }

        /// <summary>
        /// Opens the ContactChat window to communicate with the given name.
        /// </summary>
        /// <param name="partner">The chat partner's name.</param>
        /// <param name="message">The partner's first message, or an empty string.</param>
        /// <param name="me">if set to <c>true</c>, the own user opens the chat.</param>
        private void CommunicateWith(string partner, string message, bool me)
        {
            // The partner is recorded before the window shows, so further <ums> datagrams and
            // double-clicks from this partner open no second window.
            uList.Add(partner);
            // Passing the fields by ref gives the window the same port box, HTML flag and
            // formatList that this form uses.
            f = new frmUserChat(userName, partner, ref _port, ref _HTML, message, ref formatList);
            // Uses the handler below, which removes the partner from uList again when the window
            // closes.
            f.FormClosed += new FormClosedEventHandler(f_FormClosed);
            f.Show();
        }

        /// <summary>
        /// Handles the FormClosed event of the ContactChat.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void f_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmUserChat chat = sender as frmUserChat;
            // Reads the partner from the window that raised the event; f, which holds only the
            // latest window, is used only if sender is not an frmUserChat.
            uList.Remove(chat != null ? chat.ChatPartner : f.ChatPartner);
        }

        /// <summary>
        /// Handles the Click event of the ausschneidenToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ausschneidenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The Edit menu items reuse the context menu handlers, so both menus act the same on
            // the input box.
            ausschneidenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the kopierenToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void kopierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            kopierenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the einfügenToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void einfügenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            einfügenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the alleauswählenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void alleauswählenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allesMarkierenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the optionenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // Copies the current contacts into a list for the dialog to show.
                List<string> Titems = new List<string>();
                foreach (object item in lbContacts.Items)
                {
                    Titems.Add((string)item);
                }
                // The ignore lists are passed by ref, and the four values are read back after the
                // dialog closes; the receive thread applies the new lists and HTML flag to later
                // messages.
                frmOptions option = new frmOptions((bool)_HTML, ref GIgnore, ref PIgnore, ref Titems, ref CompIgnore);
                option.ShowDialog();
                _HTML = option.HTML;
                PIgnore = option.IgnorePrivate;
                GIgnore = option.IgnoreGroup;
                CompIgnore = option.IgnorePC;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnBold control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnBold_Click(object sender, EventArgs e)
        {
            // The closing marker goes in first, at the end of the selection, so the start index
            // stays valid: selecting "ell" in "hello" gives "hell[/b]o" and then "h[b]ell[/b]o".
            if (tbChat.SelectionLength > 0)
            {
                int sp = tbChat.SelectionStart;
                tbChat.Text = tbChat.Text.Insert(sp + tbChat.SelectionLength, "[/b]");
                tbChat.Text = tbChat.Text.Insert(sp, "[b]");
            }
            else
            {
                // With no selection, an empty pair is inserted at the caret.
                tbChat.Text = tbChat.Text.Insert(tbChat.SelectionStart, "[b][/b]");
            }
        }

        /// <summary>
        /// Handles the Click event of the btnItalic control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnItalic_Click(object sender, EventArgs e)
        {
            // Works like btnBold_Click, with [i] markers.
            if (tbChat.SelectionLength > 0)
            {
                int sp = tbChat.SelectionStart;
                tbChat.Text = tbChat.Text.Insert(sp + tbChat.SelectionLength, "[/i]");
                tbChat.Text = tbChat.Text.Insert(sp, "[i]");
            }
            else
            {
                tbChat.Text = tbChat.Text.Insert(tbChat.SelectionStart, "[i][/i]");
            }
        }

        /// <summary>
        /// Handles the Click event of the btnImportant control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnImportant_Click(object sender, EventArgs e)
        {
            // Works like btnBold_Click, with the [imp] markers that GetHTML turns into a red
            // underlined span.
            if (tbChat.SelectionLength > 0)
            {
                int sp = tbChat.SelectionStart;
                tbChat.Text = tbChat.Text.Insert(sp + tbChat.SelectionLength, "[/imp]");
                tbChat.Text = tbChat.Text.Insert(sp, "[imp]");
            }
            else
            {
                tbChat.Text = tbChat.Text.Insert(tbChat.SelectionStart, "[imp][/imp]");
            }
        }

        /// <summary>
        /// Handles the Click event of the beendenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which broadcasts the logoff, and then FormClosed.
            Close();
        }

        /// <summary>
        /// Handles the Click event of the speichernToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text-Dateien (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            sfd.Title = "Log speichern unter...";
            // Saves on every result other than Cancel.
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                // Writes the rendered chat text without markup, after one header line; the writer
                // is closed right after the single write.
                StreamWriter sw = new StreamWriter(sfd.FileName);
                sw.Write("ANCH Gruppen-Chat-Log\n" + wbChat.Document.Body.InnerText);
                sw.Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the infoToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void infoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        /// <summary>
        /// Handles the PrintPage event of the printDocument1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintPageEventArgs"/> instance containing the event data.</param>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int chr;
            int line;

            // Measures how many characters of the rest of the text fit inside the margins, using
            // the same font and format as the DrawString call.
            e.Graphics.MeasureString(stringToPrint, this.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chr, out line);
            e.Graphics.DrawString(stringToPrint, this.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            // Drops the characters just printed; if 5000 remain and 1800 fit, the next page starts
            // at the 1801st character.
            stringToPrint = stringToPrint.Substring(chr);
            // Another PrintPage event follows until no text is left.
            e.HasMorePages = stringToPrint.Length > 0;
        }

        /// <summary>
        /// Handles the Click event of the druckenToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the text for every print job, because the page handler consumes
            // stringToPrint as it goes.
            stringToPrint = userName + " - GroupChat\n\n" + wbChat.Document.Body.InnerText;
            printDocument1.DocumentName = userName + " - GroupChat";
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Opens the help page from the Help menu.
        /// </summary>
        private void inhaltToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the address to the system's default handler; if it fails, a
                // notice is shown instead.
                Process.Start("http://www.vendor.example/help/v1/index.htm");
            }
            catch{
                MessageBox.Show("Onlinehilfe nicht verfügbar.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired to all four top-level menus in InitializeComponent: while a drop-down is open its
        /// caption turns black, so it reads on the highlighted item.
        /// </summary>
        private void hilfeToolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.Black;
        }

        /// <summary>
        /// Restores the white caption used on the menu bar's background image.
        /// </summary>
        private void hilfeToolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.White;
        }

        private void toolStripMenuItem1_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight for the address item on the menu bar.
            toolStripMenuItem1.ForeColor = Color.DarkBlue;
        }

        private void toolStripMenuItem1_MouseLeave(object sender, EventArgs e)
        {
            toolStripMenuItem1.ForeColor = Color.White;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the address shown on the item; unlike the help entry, a failure is not caught
            // here.
            Process.Start("http://www.vendor.example");
        }

        private void anpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current color and format.
            frmCustomize fc = new frmCustomize(myCol, myFormat);
            fc.ShowDialog();
            if (fc.DialogResult == DialogResult.OK)
            {
                // Only OK applies the choice; other instances learn of it from the next Name
                // record, sent at the next timer1 tick.
                myCol = fc.Color;
                myFormat = fc.Format;
                SetUserLabel();
            }
        }

        #region Designer

        /// <summary>
        /// Holds the components that are not controls, among them both timers and the context menu,
        /// so Dispose can release them.
        /// </summary>
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ausschneidenToolStripMenuItem;
        private ToolStripMenuItem kopierenToolStripMenuItem;
        private ToolStripMenuItem einfügenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStripMenuItem allesMarkierenToolStripMenuItem;
        /// <summary>
        /// Fires every 30 seconds and runs CheckNetwork.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        /// <summary>
        /// Shows the chat as an HTML document; every incoming and local line is appended to its
        /// Body.
        /// </summary>
        private WebBrowser wbChat;
        /// <summary>
        /// Input box; Enter sends its text through SendMessage as a group message.
        /// </summary>
        private RichTextBox tbChat;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Enabled from the start and fires every 5 seconds to rebroadcast the own name, color and
        /// format.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem bearbeitenToolStripMenuItem;
        private ToolStripMenuItem ausschneidenToolStripMenuItem1;
        private ToolStripMenuItem kopierenToolStripMenuItem1;
        private ToolStripMenuItem einfügenToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem alleauswählenToolStripMenuItem;
        private ToolStripMenuItem extrasToolStripMenuItem;
        private ToolStripMenuItem optionenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem1;
        private ToolStripMenuItem inhaltToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem infoToolStripMenuItem1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnBold;
        private ToolStripButton btnItalic;
        private ToolStripButton btnImportant;
        /// <summary>
        /// Lists other users by full name@host; the entries are used as keys for formatList and
        /// uList.
        /// </summary>
        private ListBox lbContacts;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        /// <summary>
        /// Shows the own name without the host, with font and color set by SetUserLabel.
        /// </summary>
        private Label tbUser;
        private Label label2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem anpassenToolStripMenuItem;

        /// <summary>
        /// Releases the used resources.
        /// </summary>
        /// <param name="disposing">true, if managed resources are to be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only what is registered in components; base.Dispose handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ausschneidenToolStripMenuItem = new ToolStripMenuItem();
            this.kopierenToolStripMenuItem = new ToolStripMenuItem();
            this.einfügenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.löschenToolStripMenuItem = new ToolStripMenuItem();
            this.allesMarkierenToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1 = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem();
            this.speichernToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.druckenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new ToolStripMenuItem();
            this.ausschneidenToolStripMenuItem1 = new ToolStripMenuItem();
            this.kopierenToolStripMenuItem1 = new ToolStripMenuItem();
            this.einfügenToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.alleauswählenToolStripMenuItem = new ToolStripMenuItem();
            this.extrasToolStripMenuItem = new ToolStripMenuItem();
            this.anpassenToolStripMenuItem = new ToolStripMenuItem();
            this.optionenToolStripMenuItem = new ToolStripMenuItem();
            this.hilfeToolStripMenuItem1 = new ToolStripMenuItem();
            this.inhaltToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.infoToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.wbChat = new WebBrowser();
            this.tbChat = new RichTextBox();
            this.toolStrip1 = new ToolStrip();
            this.btnBold = new ToolStripButton();
            this.btnItalic = new ToolStripButton();
            this.btnImportant = new ToolStripButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbContacts = new ListBox();
            this.tbUser = new Label();
            this.label2 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.ausschneidenToolStripMenuItem,
                this.kopierenToolStripMenuItem,
                this.einfügenToolStripMenuItem,
                this.toolStripSeparator3,
                this.löschenToolStripMenuItem,
                this.allesMarkierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(156, 120);
            // 
            // ausschneidenToolStripMenuItem
            // 
            this.ausschneidenToolStripMenuItem.Name = "ausschneidenToolStripMenuItem";
            this.ausschneidenToolStripMenuItem.Size = new Size(155, 22);
            this.ausschneidenToolStripMenuItem.Text = "&Ausschneiden";
            this.ausschneidenToolStripMenuItem.Click += new EventHandler(this.ausschneidenToolStripMenuItem_Click);
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Size = new Size(155, 22);
            this.kopierenToolStripMenuItem.Text = "&Kopieren";
            this.kopierenToolStripMenuItem.Click += new EventHandler(this.kopierenToolStripMenuItem_Click);
            // 
            // einfügenToolStripMenuItem
            // 
            this.einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
            this.einfügenToolStripMenuItem.Size = new Size(155, 22);
            this.einfügenToolStripMenuItem.Text = "&Einfügen";
            this.einfügenToolStripMenuItem.Click += new EventHandler(this.einfügenToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(152, 6);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new Size(155, 22);
            this.löschenToolStripMenuItem.Text = "&Löschen";
            this.löschenToolStripMenuItem.Click += new EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // allesMarkierenToolStripMenuItem
            // 
            this.allesMarkierenToolStripMenuItem.Name = "allesMarkierenToolStripMenuItem";
            this.allesMarkierenToolStripMenuItem.Size = new Size(155, 22);
            this.allesMarkierenToolStripMenuItem.Text = "&Alles markieren";
            this.allesMarkierenToolStripMenuItem.Click += new EventHandler(this.allesMarkierenToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = SystemColors.Control;
            this.menuStrip1.BackgroundImage = (Image)resources.GetObject("menuStrip1.BackgroundImage");
            this.menuStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.dateiToolStripMenuItem,
                this.bearbeitenToolStripMenuItem,
                this.extrasToolStripMenuItem,
                this.hilfeToolStripMenuItem1,
                this.toolStripMenuItem1});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(384, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.speichernToolStripMenuItem,
                this.toolStripSeparator1,
                this.druckenToolStripMenuItem,
                this.toolStripSeparator2,
                this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.ForeColor = Color.White;
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new Size(44, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            this.dateiToolStripMenuItem.DropDownOpening += new EventHandler(this.hilfeToolStripMenuItem1_DropDownOpening);
            this.dateiToolStripMenuItem.DropDownClosed += new EventHandler(this.hilfeToolStripMenuItem1_DropDownClosed);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = (Image)resources.GetObject("speichernToolStripMenuItem.Image");
            this.speichernToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            this.speichernToolStripMenuItem.Size = new Size(222, 22);
            this.speichernToolStripMenuItem.Text = "&Log speichern unter...";
            this.speichernToolStripMenuItem.Click += new EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(219, 6);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Image = (Image)resources.GetObject("druckenToolStripMenuItem.Image");
            this.druckenToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            this.druckenToolStripMenuItem.Size = new Size(222, 22);
            this.druckenToolStripMenuItem.Text = "Log &drucken";
            this.druckenToolStripMenuItem.Click += new EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(219, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new Size(222, 22);
            this.beendenToolStripMenuItem.Text = "&Beenden";
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.ausschneidenToolStripMenuItem1,
                this.kopierenToolStripMenuItem1,
                this.einfügenToolStripMenuItem1,
                this.toolStripSeparator9,
                this.alleauswählenToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.ForeColor = Color.White;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new Size(71, 20);
            this.bearbeitenToolStripMenuItem.Text = "&Bearbeiten";
            this.bearbeitenToolStripMenuItem.DropDownOpening += new EventHandler(this.hilfeToolStripMenuItem1_DropDownOpening);
            this.bearbeitenToolStripMenuItem.DropDownClosed += new EventHandler(this.hilfeToolStripMenuItem1_DropDownClosed);
            // 
            // ausschneidenToolStripMenuItem1
            // 
            this.ausschneidenToolStripMenuItem1.Image = (Image)resources.GetObject("ausschneidenToolStripMenuItem1.Image");
            this.ausschneidenToolStripMenuItem1.ImageTransparentColor = Color.Magenta;
            this.ausschneidenToolStripMenuItem1.Name = "ausschneidenToolStripMenuItem1";
            this.ausschneidenToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.X;
            this.ausschneidenToolStripMenuItem1.Size = new Size(188, 22);
            this.ausschneidenToolStripMenuItem1.Text = "&Ausschneiden";
            this.ausschneidenToolStripMenuItem1.Click += new EventHandler(this.ausschneidenToolStripMenuItem1_Click);
            // 
            // kopierenToolStripMenuItem1
            // 
            this.kopierenToolStripMenuItem1.Image = (Image)resources.GetObject("kopierenToolStripMenuItem1.Image");
            this.kopierenToolStripMenuItem1.ImageTransparentColor = Color.Magenta;
            this.kopierenToolStripMenuItem1.Name = "kopierenToolStripMenuItem1";
            this.kopierenToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.C;
            this.kopierenToolStripMenuItem1.Size = new Size(188, 22);
            this.kopierenToolStripMenuItem1.Text = "&Kopieren";
            this.kopierenToolStripMenuItem1.Click += new EventHandler(this.kopierenToolStripMenuItem1_Click);
            // 
            // einfügenToolStripMenuItem1
            // 
            this.einfügenToolStripMenuItem1.Image = (Image)resources.GetObject("einfügenToolStripMenuItem1.Image");
            this.einfügenToolStripMenuItem1.ImageTransparentColor = Color.Magenta;
            this.einfügenToolStripMenuItem1.Name = "einfügenToolStripMenuItem1";
            this.einfügenToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.V;
            this.einfügenToolStripMenuItem1.Size = new Size(188, 22);
            this.einfügenToolStripMenuItem1.Text = "&Einfügen";
            this.einfügenToolStripMenuItem1.Click += new EventHandler(this.einfügenToolStripMenuItem1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(185, 6);
            // 
            // alleauswählenToolStripMenuItem
            // 
            this.alleauswählenToolStripMenuItem.Name = "alleauswählenToolStripMenuItem";
            this.alleauswählenToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.alleauswählenToolStripMenuItem.Size = new Size(188, 22);
            this.alleauswählenToolStripMenuItem.Text = "&Alles markieren";
            this.alleauswählenToolStripMenuItem.Click += new EventHandler(this.alleauswählenToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.anpassenToolStripMenuItem,
                this.optionenToolStripMenuItem});
            this.extrasToolStripMenuItem.ForeColor = Color.White;
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new Size(50, 20);
            this.extrasToolStripMenuItem.Text = "E&xtras";
            this.extrasToolStripMenuItem.DropDownOpening += new EventHandler(this.hilfeToolStripMenuItem1_DropDownOpening);
            this.extrasToolStripMenuItem.DropDownClosed += new EventHandler(this.hilfeToolStripMenuItem1_DropDownClosed);
            // 
            // anpassenToolStripMenuItem
            // 
            this.anpassenToolStripMenuItem.Name = "anpassenToolStripMenuItem";
            this.anpassenToolStripMenuItem.Size = new Size(121, 22);
            this.anpassenToolStripMenuItem.Text = "&Anpassen";
            this.anpassenToolStripMenuItem.Click += new EventHandler(this.anpassenToolStripMenuItem_Click);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new Size(121, 22);
            this.optionenToolStripMenuItem.Text = "&Optionen";
            this.optionenToolStripMenuItem.Click += new EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem1
            // 
            this.hilfeToolStripMenuItem1.BackColor = Color.Transparent;
            this.hilfeToolStripMenuItem1.BackgroundImageLayout = ImageLayout.Stretch;
            this.hilfeToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.inhaltToolStripMenuItem1,
                this.toolStripSeparator10,
                this.infoToolStripMenuItem1});
            this.hilfeToolStripMenuItem1.ForeColor = Color.White;
            this.hilfeToolStripMenuItem1.Name = "hilfeToolStripMenuItem1";
            this.hilfeToolStripMenuItem1.Size = new Size(40, 20);
            this.hilfeToolStripMenuItem1.Text = "&Hilfe";
            this.hilfeToolStripMenuItem1.DropDownOpening += new EventHandler(this.hilfeToolStripMenuItem1_DropDownOpening);
            this.hilfeToolStripMenuItem1.DropDownClosed += new EventHandler(this.hilfeToolStripMenuItem1_DropDownClosed);
            // 
            // inhaltToolStripMenuItem1
            // 
            this.inhaltToolStripMenuItem1.Name = "inhaltToolStripMenuItem1";
            this.inhaltToolStripMenuItem1.Size = new Size(106, 22);
            this.inhaltToolStripMenuItem1.Text = "I&nhalt";
            this.inhaltToolStripMenuItem1.Click += new EventHandler(this.inhaltToolStripMenuItem1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(103, 6);
            // 
            // infoToolStripMenuItem1
            // 
            this.infoToolStripMenuItem1.Name = "infoToolStripMenuItem1";
            this.infoToolStripMenuItem1.Size = new Size(106, 22);
            this.infoToolStripMenuItem1.Text = "Inf&o...";
            this.infoToolStripMenuItem1.Click += new EventHandler(this.infoToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = Color.Transparent;
            this.toolStripMenuItem1.Font = new Font("Segoe UI", 6.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.toolStripMenuItem1.ForeColor = Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(124, 20);
            this.toolStripMenuItem1.Text = "http://www.vendor.example";
            this.toolStripMenuItem1.MouseLeave += new EventHandler(this.toolStripMenuItem1_MouseLeave);
            this.toolStripMenuItem1.MouseEnter += new EventHandler(this.toolStripMenuItem1_MouseEnter);
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 440);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(384, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.ForeColor = Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(123, 17);
            this.toolStripStatusLabel1.Text = "Bitte melden Sie sich an.";
            // 
            // timer2
            // 
            this.timer2.Interval = 30000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new Size(384, 416);
            this.splitContainer1.SplitterDistance = 258;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.wbChat);
            this.splitContainer2.Panel2.Controls.Add(this.tbChat);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer2.Size = new Size(258, 416);
            this.splitContainer2.SplitterDistance = 313;
            this.splitContainer2.TabIndex = 1;
            // 
            // wbChat
            // 
            this.wbChat.Dock = DockStyle.Fill;
            this.wbChat.Location = new Point(0, 0);
            this.wbChat.MinimumSize = new Size(20, 20);
            this.wbChat.Name = "wbChat";
            this.wbChat.ScriptErrorsSuppressed = true;
            this.wbChat.Size = new Size(258, 313);
            this.wbChat.TabIndex = 0;
            this.wbChat.WebBrowserShortcutsEnabled = false;
            // 
            // tbChat
            // 
            this.tbChat.ContextMenuStrip = this.contextMenuStrip1;
            this.tbChat.DetectUrls = false;
            this.tbChat.Dock = DockStyle.Fill;
            this.tbChat.Location = new Point(0, 25);
            this.tbChat.Name = "tbChat";
            this.tbChat.Size = new Size(258, 74);
            this.tbChat.TabIndex = 0;
            this.tbChat.Text = "";
            this.tbChat.KeyDown += new KeyEventHandler(this.tbChat_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.SteelBlue;
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnBold,
                this.btnItalic,
                this.btnImportant});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(258, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnBold
            // 
            this.btnBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBold.Image = (Image)resources.GetObject("btnBold.Image");
            this.btnBold.ImageTransparentColor = Color.Magenta;
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new Size(23, 22);
            this.btnBold.Text = "Fett";
            this.btnBold.Click += new EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnItalic.Image = (Image)resources.GetObject("btnItalic.Image");
            this.btnItalic.ImageTransparentColor = Color.Magenta;
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new Size(23, 22);
            this.btnItalic.Text = "Unterstrichen";
            this.btnItalic.Click += new EventHandler(this.btnItalic_Click);
            // 
            // btnImportant
            // 
            this.btnImportant.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnImportant.Image = (Image)resources.GetObject("btnImportant.Image");
            this.btnImportant.ImageTransparentColor = Color.Magenta;
            this.btnImportant.Name = "btnImportant";
            this.btnImportant.Size = new Size(23, 22);
            this.btnImportant.Text = "Wichtig";
            this.btnImportant.Click += new EventHandler(this.btnImportant_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.tableLayoutPanel1.BackgroundImage = (Image)resources.GetObject("tableLayoutPanel1.BackgroundImage");
            this.tableLayoutPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbContacts, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbUser, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(122, 416);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbContacts
            // 
            this.lbContacts.BackColor = Color.White;
            this.lbContacts.BorderStyle = BorderStyle.None;
            this.lbContacts.Dock = DockStyle.Fill;
            this.lbContacts.FormattingEnabled = true;
            this.lbContacts.Location = new Point(3, 73);
            this.lbContacts.Margin = new Padding(3, 3, 3, 0);
            this.lbContacts.Name = "lbContacts";
            this.lbContacts.Size = new Size(116, 338);
            this.lbContacts.TabIndex = 4;
            this.lbContacts.MouseDoubleClick += new MouseEventHandler(this.lbContacts_MouseDoubleClick);
            // 
            // tbUser
            // 
            this.tbUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbUser.AutoSize = true;
            this.tbUser.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.tbUser.ForeColor = Color.White;
            this.tbUser.Location = new Point(3, 0);
            this.tbUser.Name = "tbUser";
            this.tbUser.Padding = new Padding(10, 20, 0, 0);
            this.tbUser.Size = new Size(116, 50);
            this.tbUser.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(3, 50);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(0, 4, 0, 0);
            this.label2.Size = new Size(77, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "PrivateChat:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 462);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmMain_Load);
            this.Shown += new EventHandler(this.frmMain_Shown);
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
