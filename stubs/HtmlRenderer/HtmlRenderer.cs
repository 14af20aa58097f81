// Stand-in for the HTML renderer (TheArtOfDev.HtmlRenderer.WinForms). It is no renderer: the
// panel and the tooltip show the text of the HTML they are given.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    internal static class HtmlText
    {
        /// <summary>The HTML's text: line breaks for br, p and div, tags dropped, entities decoded.</summary>
        public static string Of(string html)
        {
            if (string.IsNullOrEmpty(html))
                return "";
            string text = Regex.Replace(html, @"<\s*(br|/p|/div|/li|/h\d)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Trim();
        }
    }

    public class HtmlPanel : Panel
    {
        private readonly Label mText = new Label { AutoSize = true };

        public HtmlPanel()
        {
            AutoScroll = true;
            Controls.Add(mText);
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                mText.Text = HtmlText.Of(value);
                mText.MaximumSize = new Size(ClientSize.Width, 0);
            }
        }
    }

    public class HtmlToolTip : ToolTip
    {
        public bool AllowLinksHandling { get; set; }
        public string BaseStylesheet { get; set; }
        public Size MaximumSize { get; set; }
        public string TooltipCssClass { get; set; }

        /// <summary>Drawn by the owner, the tip shows its text on its background with a border.</summary>
        public HtmlToolTip()
        {
            Draw += (s, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                e.DrawText();
            };
        }

        public new void SetToolTip(Control control, string html)
        {
            base.SetToolTip(control, HtmlText.Of(html));
        }

        public new void Show(string html, IWin32Window window, int x, int y, int duration)
        {
            base.Show(HtmlText.Of(html), window, x, y, duration);
        }
    }
}
