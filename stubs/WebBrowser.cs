// Stand-in for System.Windows.Forms.WebBrowser, built only where the OS is not Windows: Mono's
// control has no HTML engine there. It renders no HTML, runs no script and loads no page: it keeps
// the document's body as HTML text and shows that text, without the tags, as a read-only text box.
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GarneLio
{
    /// <summary>
    /// Shows the text of an HTML body that the program builds itself.
    /// </summary>
    public class WebBrowser : TextBox
    {
        public WebBrowser()
        {
            Multiline = true;
            ReadOnly = true;
            BackColor = SystemColors.Window;
            ScrollBars = ScrollBars.Vertical;
        }

        public bool ScriptErrorsSuppressed { get; set; }

        public bool WebBrowserShortcutsEnabled { get; set; }

        public HtmlDocument Document { get; private set; }

        /// <summary>
        /// Gives an empty document at once, whatever the address.
        /// </summary>
        /// <param name="urlString">The address.</param>
        public void Navigate(string urlString)
        {
            Document = new HtmlDocument(this);
            Text = "";
        }

        /// <summary>
        /// Defines the document: its body only.
        /// </summary>
        public class HtmlDocument
        {
            internal HtmlDocument(WebBrowser browser)
            {
                Body = new HtmlElement(browser);
            }

            public HtmlElement Body { get; private set; }
        }

        /// <summary>
        /// Defines an element by its inner HTML.
        /// </summary>
        public class HtmlElement
        {
            private static readonly Regex Tag = new Regex(@"<(/?)(\w+)[^>]*?(/?)>");
            private static readonly HashSet<string> VoidTags = new HashSet<string> { "br", "hr", "img", "input", "meta", "link", "wbr" };
            private readonly WebBrowser browser;
            private string html = "";

            internal HtmlElement(WebBrowser browser)
            {
                this.browser = browser;
            }

            public string InnerHtml
            {
                get { return html; }
                set
                {
                    html = value ?? "";
                    browser.Text = InnerText;
                }
            }

            /// <summary>
            /// Gets the text of the HTML: line breaks for br and hr, no tags, entities decoded.
            /// </summary>
            public string InnerText
            {
                get
                {
                    string text = Regex.Replace(html, @"<(br|hr)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
                    return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
                }
            }

            /// <summary>
            /// Gets the top-level elements of this element.
            /// </summary>
            public IList<HtmlElement> Children
            {
                get
                {
                    List<HtmlElement> children = new List<HtmlElement>();
                    int depth = 0;
                    foreach (Match m in Tag.Matches(html))
                    {
                        if (m.Groups[1].Value == "/")
                        {
                            if (depth > 0)
                                depth--;
                            continue;
                        }
                        if (depth == 0)
                            children.Add(new HtmlElement(browser));
                        if (m.Groups[3].Value == "" && !VoidTags.Contains(m.Groups[2].Value.ToLowerInvariant()))
                            depth++;
                    }
                    return children;
                }
            }

            /// <summary>
            /// Scrolls the view to the end, where the program appends.
            /// </summary>
            /// <param name="alignWithTop">Not used.</param>
            public void ScrollIntoView(bool alignWithTop)
            {
                browser.SelectionStart = browser.TextLength;
                browser.ScrollToCaret();
            }
        }
    }
}
