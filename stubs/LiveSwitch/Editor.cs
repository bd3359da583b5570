// Stand-in for the LiveSwitch.TextControl HTML editor (an mshtml design-mode control on
// Windows, not available here). It keeps the note as HTML and lets the user type it as
// plain text: Html sets the whole document, BodyHtml and DocumentTitle read it back.
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace LiveSwitch.TextControl
{
    public class Editor : UserControl
    {
        private readonly TextBox txtBody = new TextBox();
        private string title = "";

        public Editor()
        {
            txtBody.Multiline = true;
            txtBody.AcceptsReturn = true;
            txtBody.ScrollBars = ScrollBars.Vertical;
            txtBody.BorderStyle = BorderStyle.None;
            txtBody.Dock = DockStyle.Fill;
            Controls.Add(txtBody);
        }

        /// <summary>Sets the whole document; null clears it.</summary>
        public string Html
        {
            set
            {
                string html = value ?? "";
                Match t = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                title = t.Success ? HttpUtility.HtmlDecode(t.Groups[1].Value) : "";
                Match b = Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string body = b.Success ? b.Groups[1].Value : Regex.Replace(html, "<head>.*?</head>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                body = Regex.Replace(body, @"\r?\n", "");
                body = Regex.Replace(body, @"<br\s*/?>|</p>|</div>", "\r\n", RegexOptions.IgnoreCase);
                body = Regex.Replace(body, "<[^>]*>", "");
                txtBody.Text = HttpUtility.HtmlDecode(body);
            }
        }

        /// <summary>The body of the document: the typed text, encoded, one line per &lt;br&gt;.</summary>
        public string BodyHtml
        {
            get { return HttpUtility.HtmlEncode(txtBody.Text).Replace("\r\n", "<br>").Replace("\n", "<br>"); }
        }

        public string DocumentTitle
        {
            get { return title; }
        }
    }
}
