using System.Text;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    /// <summary>
    /// Builds an HTML document piece by piece; GetHtml returns what
    /// has been built and starts afresh. Texts are written as given, so callers encode page text.
    /// </summary>
    public sealed class GWPHtmlBuilder
    {
        private static StringBuilder html = new StringBuilder();

        /// <summary>
        /// Document start: the title, and a style sheet and a script when they are not empty.
        /// </summary>
        public static void HtmlStart(string title, string style, string script)
        {
            html.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"/><title>" + title + "</title>");
            html.Append("<style>body{font-family:sans-serif;font-size:12px;} th{background:#dde;text-align:left;} td.title{width:120px;background:#eee;vertical-align:top;}" + style + "</style>");
            if (!GWPString.IsNullOrEmpty(script))
            {
                html.Append("<script type=\"text/javascript\">" + script + "</script>");
            }
            html.Append("</head><body>\r\n");
        }

        /// <summary>
        /// Vertical space of the given height in pixels.
        /// </summary>
        public static void Spacer(int height)
        {
            html.Append("<div style=\"height:" + height + "px;\"></div>\r\n");
        }

        /// <summary>
        /// The title heading.
        /// </summary>
        public static void Title(string title)
        {
            html.Append("<h1>" + title + "</h1>\r\n");
        }

        /// <summary>
        /// Table start, full width.
        /// </summary>
        public static void TableStartTag(int cellpadding, int border)
        {
            TableStartTag(cellpadding, border, "100%");
        }

        /// <summary>
        /// Table start; an empty width leaves the table its natural width.
        /// </summary>
        public static void TableStartTag(int cellpadding, int border, string width)
        {
            html.Append("<table cellpadding=\"" + cellpadding + "\" cellspacing=\"0\" border=\"" + border + "\"");
            if (!GWPString.IsNullOrEmpty(width))
            {
                html.Append(" width=\"" + width + "\"");
            }
            html.Append(">\r\n");
        }

        /// <summary>
        /// A header row whose one cell spans the given number of columns.
        /// </summary>
        public static void TableHeader(string text, int colspan)
        {
            html.Append("<tr><th colspan=\"" + colspan + "\">" + text + "</th></tr>\r\n");
        }

        public static void TableStartTR()
        {
            html.Append("<tr>");
        }

        public static void TableTDTitle(string text)
        {
            html.Append("<td class=\"title\">" + text + "</td>");
        }

        public static void TableTDContent(string text)
        {
            html.Append("<td class=\"content\">" + text + "</td>");
        }

        public static void TableEndTR()
        {
            html.Append("</tr>\r\n");
        }

        public static void TableEndTag()
        {
            html.Append("</table>\r\n");
        }

        /// <summary>
        /// Start of a box of the given height in pixels that scrolls what it holds.
        /// </summary>
        public static void ScrollStart(int height)
        {
            html.Append("<div style=\"height:" + height + "px;overflow:auto;\">\r\n");
        }

        /// <summary>
        /// End of the scroll box.
        /// </summary>
        public static void ScrollEnd()
        {
            html.Append("</div>\r\n");
        }

        /// <summary>
        /// Document end.
        /// </summary>
        public static void HtmlEnd()
        {
            html.Append("</body></html>\r\n");
        }

        /// <summary>
        /// Returns the HTML built so far and starts a new document.
        /// </summary>
        public static string GetHtml()
        {
            string result = html.ToString();
            html = new StringBuilder();
            return result;
        }
    }
}
