/*
 * Builds a Japanese-language SEO analysis report as HTML from figures and lists gathered about a
 * web page. The data is held in public count fields, strings and lists. ToString renders it
 * through a long, fixed sequence of GWPHtmlBuilder calls: a page header, then one section each for
 * page summary, keywords, anchors, images, objects, links and scripts. It finishes by reading the
 * assembled markup back with GetHtml. Page-derived text is passed through WebUtility.HtmlEncode
 * before it goes into markup, but the fixed section labels are not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.Net;


namespace W_92b6954021ca476288fbba108a62ba0c_W
{
/// <summary>
/// Some lists are read in pairs by index. SEO_AnchorList pairs with SEO_AnchorHrefList, and
/// SEO_ImageList pairs with SEO_ImageSizeList and SEO_ImageAltList. Each partner list must hold at
/// least as many entries as its driving list, or ToString throws ArgumentOutOfRangeException.
/// </summary>
internal sealed class WPSeoResult {
    public int              SEO_KeywordCount;
    public int              SEO_ImageCount;
    public int              SEO_AnchorCount;
    public int              SEO_TextAnchorCount;
    public int              SEO_ImageAnchorCount;
    public int              SEO_EmptyAnchorCount;
    public int              SEO_HrefCount;
    public int              SEO_ObjectCount;

    /// <summary>
    /// These strings start empty rather than null, so a result that was never filled still renders
    /// blank title and meta cells.
    /// </summary>
    public string           SEO_Title            = "";
    public string           SEO_MetaKeywords = "";
    public string           SEO_MetaDescription      = "";
    public List<string>     SEO_KeywordList     = new List<string>();
    public List<string>     SEO_ImageList       = new List<string>();
    public List<string>     SEO_ImageAltList      = new List<string>();
    public List<Rectangle>  SEO_ImageSizeList  = new List<Rectangle>();
    public List<string>     SEO_LinkList        = new List<string>();
    public List<string>     SEO_ScriptList     = new List<string>();
    public List<string>     SEO_HrefList       = new List<string>();
    public List<string>     SEO_AnchorList        = new List<string>();
    public List<string>     SEO_AnchorHrefList   = new List<string>();
    public List<string>     SEO_ObjectList = new List<string>();

    /// <summary>
    /// The builder calls must stay in this order, because the report is read back with a single
    /// GetHtml call at the end. Every TableStartTag, TableStartTR and ScrollStart call is paired
    /// with its matching end call.
    /// </summary>
    public override string ToString() {
        int    i;
        StringBuilder s;

        //=====================================
        GWPHtmlBuilder.HtmlStart(WebUtility.HtmlEncode(SEO_Title) + "【SEO分析】", "", "");
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.Title(WebUtility.HtmlEncode(SEO_Title));

        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0);
        GWPHtmlBuilder.TableHeader("ページ分析", 2);
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("タイトル");
        GWPHtmlBuilder.TableTDContent(WebUtility.HtmlEncode(SEO_Title));
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("MetaKeywords");
        GWPHtmlBuilder.TableTDContent(WebUtility.HtmlEncode(SEO_MetaKeywords));
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("MetaDescription");
        GWPHtmlBuilder.TableTDContent(WebUtility.HtmlEncode(SEO_MetaDescription));
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("キーワード数");
        GWPHtmlBuilder.TableTDContent(SEO_KeywordCount.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("リンク数");
        GWPHtmlBuilder.TableTDContent(SEO_AnchorCount.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("イメージ数");
        GWPHtmlBuilder.TableTDContent(SEO_ImageCount.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("Object数");
        GWPHtmlBuilder.TableTDContent(SEO_ObjectCount.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableEndTag();
        
        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0);
        GWPHtmlBuilder.TableHeader("キーワード分析", 2);

        // Each keyword is bolded, wrapped in brackets and followed by "、", including the last one.
        // For example, ["seo","web"] becomes "<b>【seo】</b>、<b>【web】</b>、", and an empty list gives
        // an empty cell.
        s = new StringBuilder();
        foreach (string keyword in SEO_KeywordList) {
            s.Append("<b>【" + WebUtility.HtmlEncode(keyword) + "】</b>、");
        }
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("キーワード数");
        GWPHtmlBuilder.TableTDContent(s.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableEndTag();
        
        //=====================================
        GWPHtmlBuilder.Spacer(5);
        // The header is built as its own table and closed at once, so that only the row table
        // below falls inside the optional scroll region.
        GWPHtmlBuilder.TableStartTag(5, 0, "");
        // The header text is already entity-escaped ("&lt;A&gt;"), so it must not be passed
        // through HtmlEncode again.
        GWPHtmlBuilder.TableHeader("リンク分析(&lt;A&gt;)", 2);
        GWPHtmlBuilder.TableEndTag();
        // Lists with more than 100 anchors are placed in a scrolling box of size 500. The test at
        // the end of the loop repeats this condition so that ScrollStart and ScrollEnd always
        // pair.
        if (SEO_AnchorList.Count > 100) {      
            GWPHtmlBuilder.ScrollStart(500);
        }
        GWPHtmlBuilder.TableStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string linkText in SEO_AnchorList) {
            GWPHtmlBuilder.TableStartTR();
            // The trimmed link text is cut to 16 by GWPString's byte measure, and "..." is added
            // only when the full trimmed text measures more than 16.
            string s1 = GWPString.SubstringByte(linkText.Trim(), 0, 16);
            if (GWPString.GetStringByteCount(linkText.Trim()) > 16) {
                s1 += "...";
            }
            GWPHtmlBuilder.TableTDTitle(WebUtility.HtmlEncode(s1));
            // The href is encoded once and used both as the attribute value and as the visible
            // link text.
            string href = WebUtility.HtmlEncode(SEO_AnchorHrefList[i]);
            GWPHtmlBuilder.TableTDContent("<a href=\""+ href + 
                "\" target=\"_blank\">" + href + "</a>");
            GWPHtmlBuilder.TableEndTR();
            i++;
        }
        GWPHtmlBuilder.TableEndTag();
        if (SEO_AnchorList.Count > 100) {
            GWPHtmlBuilder.ScrollEnd();
        }

        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0, "");
        GWPHtmlBuilder.TableHeader("イメージ分析(&lt;IMG&gt;)", 2);
        GWPHtmlBuilder.TableEndTag();
        if (SEO_ImageList.Count > 100) {
            GWPHtmlBuilder.ScrollStart(600);
        }
        GWPHtmlBuilder.TableStartTag(5, 0);
            i = 0;
            s = new StringBuilder();
            // Each image is rendered as its own bordered one-row table inside s. All of these
            // tables go together into a single content cell under "イメージ統計".
            foreach (string imageSrc in SEO_ImageList) {
                int widthMin = 1;
                int widthMax = 200;
                Rectangle _Size = SEO_ImageSizeList[i];
                // The display width is clamped to the range 1–200. For example, a recorded width
                // of 0 gives 1, 350 gives 200, and 120 stays 120. Only the width is set, so the
                // browser scales the height in proportion.
                int width
                    = Math.Max(widthMin,
                        Math.Min(widthMax, _Size.Width));
                s.Append("<table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" width=\"100%\" style=\"border-bottom:1px solid gray;\">");
                // The fixed 200px column matches widthMax, so every clamped thumbnail fits its
                // cell.
                s.Append("<tr><td style=\"width:" + 200 + "px;\">");
                string src = WebUtility.HtmlEncode(imageSrc);
                s.Append("<a href=\"" + src + "\" target=\"_blank\"><img width=\"" + 
                    width + "\" src=\"" + src + "\" border=\"0\"/></a>");
                s.Append("</td><td>" + WebUtility.HtmlEncode(SEO_ImageAltList[i]) + "</td></tr>");
                s.Append("</table>");
                i++;
            }
            GWPHtmlBuilder.TableStartTR();
            GWPHtmlBuilder.TableTDTitle("イメージ統計");
            GWPHtmlBuilder.TableTDContent(s.ToString());
            GWPHtmlBuilder.TableEndTR();
            GWPHtmlBuilder.TableEndTag();
            // This mirrors the over-100 check before the table, closing the 600-sized scroll box
            // opened for long image lists.
            if (SEO_ImageList.Count > 100) {
                GWPHtmlBuilder.ScrollEnd();
        }

        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0, "");
        GWPHtmlBuilder.TableHeader("Object分析(&lt;Object&gt;、&lt;Embed&gt;)", 2);
        GWPHtmlBuilder.TableEndTag();
        GWPHtmlBuilder.TableStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            // Object, link and script URLs are each encoded and rendered as a self-link followed
            // by <br/>, all in one content cell; an empty list gives an empty cell.
            foreach (string objectUrl in SEO_ObjectList) {
            string objectHref = WebUtility.HtmlEncode(objectUrl);
            s.Append("<a href=\"" + objectHref + "\" target=\"_blank\">" + objectHref + "</a><br/>");         
            i++;
        }
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("Objectリスト");
        GWPHtmlBuilder.TableTDContent(s.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableEndTag();
        
        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0, "");
        GWPHtmlBuilder.TableHeader("Link分析(&lt;Link&gt;)", 2);
        GWPHtmlBuilder.TableEndTag();
        GWPHtmlBuilder.TableStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string linkUrl in SEO_LinkList) {
            string linkHref = WebUtility.HtmlEncode(linkUrl);
            s.Append("<a href=\"" + linkHref + "\" target=\"_blank\">" + linkHref + "</a><br/>");
            i++;
        }
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("Linkリスト");
        GWPHtmlBuilder.TableTDContent(s.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableEndTag();

        //=====================================
        GWPHtmlBuilder.Spacer(5);
        GWPHtmlBuilder.TableStartTag(5, 0, "");
        GWPHtmlBuilder.TableHeader("Script分析(&lt;Script&gt;)", 2);
        GWPHtmlBuilder.TableEndTag();
        GWPHtmlBuilder.TableStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string scriptUrl in SEO_ScriptList) {
            string scriptHref = WebUtility.HtmlEncode(scriptUrl);
            s.Append("<a href=\"" + scriptHref + "\" target=\"_blank\">" + scriptHref + "</a><br/>");
            i++;
        }
        GWPHtmlBuilder.TableStartTR();
        GWPHtmlBuilder.TableTDTitle("Scriptリスト");
        GWPHtmlBuilder.TableTDContent(s.ToString());
        GWPHtmlBuilder.TableEndTR();
        GWPHtmlBuilder.TableEndTag();

        //=====================================
        GWPHtmlBuilder.Spacer(5);

        // HtmlEnd closes the document before GetHtml returns everything written since HtmlStart.
        GWPHtmlBuilder.HtmlEnd();

        return GWPHtmlBuilder.GetHtml();
    }
}
}
