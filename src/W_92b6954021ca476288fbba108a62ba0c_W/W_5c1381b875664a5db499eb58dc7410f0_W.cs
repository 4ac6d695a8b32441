using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.Net;


namespace W_92b6954021ca476288fbba108a62ba0c_W
{
/// <summary>
/// Holds one page's analysis results and renders them as an HTML report in ToString. The count
/// fields are printed as stored and are not derived from the list lengths here.
/// </summary>
internal sealed class W_5c1381b875664a5db499eb58dc7410f0_W {
    public int              W_649e96bca80343fc9fb9204039f7ffb6_W;
    public int              W_d4796246a08f4047994a723c6564ceb1_W;
    public int              W_bd1a89f9748441c8badcc6d3605a9fe7_W;
    public int              W_6ecb32d8ffaf4288b42fe803fe538eaa_W;
    public int              W_c0ef9d6f299446ff8b6857177b869439_W;
    public int              W_a93d73a585b04046b07574065c20f06b_W;
    public int              W_a7f7ada01e094a24b57e8d1a6eed4365_WCount;
    public int              W_6073967c264e442da0ae3d7d3f9d1d0b_W;

    public string           W_d9e87ba29e1f48a3ba37b44776e6602b_W            = "";
    public string           W_5d9356eb27524e068844cf32a9dbd071_W = "";
    public string           W_811e0d7c89294d11ae00e6fbdd2a8c54_W      = "";
    public List<string>     W_11812dd954b3498cb1ff9a7a0b26b8f7_W     = new List<string>();
    public List<string>     W_70420ceeebe547c1890a4a0245ae6e0d_W       = new List<string>();
    public List<string>     W_91ce7d32c23543039a4a9b79bf8efdfb_W      = new List<string>();
    public List<Rectangle>  W_dfd4325e17124bbcaba292b306267f1d_W  = new List<Rectangle>();
    public List<string>     SEO_LinkList        = new List<string>();
    public List<string>     SEO_ScriptList     = new List<string>();
    public List<string>     W_a7f7ada01e094a24b57e8d1a6eed4365_W       = new List<string>();
    public List<string>     W_7ed136d5b8a742df830c6c45626e9094_W        = new List<string>();
    public List<string>     W_7ed136d5b8a742df830c6c45626e9094_WHref   = new List<string>();
    public List<string>     W_61fcee7401a84d45a9f973bd1ecbc7fb_W = new List<string>();

    /// <summary>
    /// Every section goes through the static GWPHtmlBuilder, so the section order here is the order
    /// in the output. Each start-tag call needs its matching end-tag call before the next section
    /// starts.
    /// </summary>
    public override string ToString() {
        int    i;
        StringBuilder s;

        //=====================================
        GWPHtmlBuilder.W_720b4f6bbebe4cfe8c5cea6e481a6f22_W(WebUtility.HtmlEncode(W_d9e87ba29e1f48a3ba37b44776e6602b_W) + "【SEO分析】", "", "");
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_81f3e77e9888421ba0dc48e2e0432607_W(WebUtility.HtmlEncode(W_d9e87ba29e1f48a3ba37b44776e6602b_W));

        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("ページ分析", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("タイトル");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(WebUtility.HtmlEncode(W_d9e87ba29e1f48a3ba37b44776e6602b_W));
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("MetaKeywords");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(WebUtility.HtmlEncode(W_5d9356eb27524e068844cf32a9dbd071_W));
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("MetaDescription");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(WebUtility.HtmlEncode(W_811e0d7c89294d11ae00e6fbdd2a8c54_W));
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("キーワード数");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(W_649e96bca80343fc9fb9204039f7ffb6_W.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("リンク数");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(W_bd1a89f9748441c8badcc6d3605a9fe7_W.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("イメージ数");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(W_d4796246a08f4047994a723c6564ceb1_W.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("Object数");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(W_6073967c264e442da0ae3d7d3f9d1d0b_W.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        
        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("キーワード分析", 2);

        s = new StringBuilder();
        // Every keyword, the last one included, is followed by "、". An empty list gives an empty
        // cell.
        foreach (string keyword in W_11812dd954b3498cb1ff9a7a0b26b8f7_W) {
            // Keywords are HTML-encoded so page text cannot inject markup into the report.
            s.Append("<b>【" + WebUtility.HtmlEncode(keyword) + "】</b>、");
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        // This row shows the keyword list itself, not the numeric count printed in the first
        // table.
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("キーワード数");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(s.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        
        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0, "");
        // The header text is already entity-escaped ("&lt;A&gt;"), so it must not be passed
        // through HtmlEncode again.
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("リンク分析(&lt;A&gt;)", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        // This condition must stay identical to the one after the table so the two builder calls
        // stay paired. The link list must not change in between.
        if (W_7ed136d5b8a742df830c6c45626e9094_W.Count > 100) {      
            GWPHtmlBuilder.W_02b02454933f4dc399fc53dc6812b5fd_W(500);
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string linkText in W_7ed136d5b8a742df830c6c45626e9094_W) {
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
            // Trims the link text, then cuts it to 16 by the GWPString helpers. "..." is added
            // only when the trimmed length is over 16.
            string s1 = GWPString.SubstringByte(linkText.Trim(), 0, 16);
            if (GWPString.GetStringByteCount(linkText.Trim()) > 16) {
                s1 += "...";
            }
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle(WebUtility.HtmlEncode(s1));
            // The href list is read by the same index as the link-text list, so it must have at
            // least as many entries. Otherwise the indexer throws ArgumentOutOfRangeException.
            string href = WebUtility.HtmlEncode(W_7ed136d5b8a742df830c6c45626e9094_WHref[i]);
            // The same encoded href is used both as the attribute value and as the visible text.
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent("<a href=\""+ href + 
                "\" target=\"_blank\">" + href + "</a>");
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
            i++;
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        if (W_7ed136d5b8a742df830c6c45626e9094_W.Count > 100) {
            GWPHtmlBuilder.W_12a404cba354477895b70e4ac9508d14_W();
        }

        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0, "");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("イメージ分析(&lt;IMG&gt;)", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        // Same pairing rule as for links: this test and the one after the table must match.
        if (W_70420ceeebe547c1890a4a0245ae6e0d_W.Count > 100) {
            GWPHtmlBuilder.W_02b02454933f4dc399fc53dc6812b5fd_W(600);
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
            i = 0;
            s = new StringBuilder();
            foreach (string imageSrc in W_70420ceeebe547c1890a4a0245ae6e0d_W) {
                // The thumbnail width is clamped to 1..200 px, matching the fixed 200 px cell.
                // Examples: width 0 gives 1, 350 gives 200, 120 stays 120.
                int widthMin = 1;
                int widthMax = 200;
                // The size list and the text list read at index i are parallel to the image list.
                // Each must have an entry for every image or the indexer throws.
                Rectangle _Size = W_dfd4325e17124bbcaba292b306267f1d_W[i];
                int width
                    = Math.Max(widthMin,
                        Math.Min(widthMax, (Int32)_Size.Width));
                s.Append("<table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" width=\"100%\" style=\"border-bottom:1px solid gray;\">");
                s.Append("<tr><td style=\"width:" + 200 + "px;\">");
                string src = WebUtility.HtmlEncode(imageSrc);
                // Only the width is set on the img tag, so the browser scales the height to keep
                // the aspect ratio.
                s.Append("<a href=\"" + src + "\" target=\"_blank\"><img width=\"" + 
                    width + "\" src=\"" + src + "\" border=\"0\"/></a>");
                s.Append("</td><td>" + WebUtility.HtmlEncode(W_91ce7d32c23543039a4a9b79bf8efdfb_W[i]) + "</td></tr>");
                s.Append("</table>");
                i++;
            }
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("イメージ統計");
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(s.ToString());
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
            GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
            if (W_70420ceeebe547c1890a4a0245ae6e0d_W.Count > 100) {
                GWPHtmlBuilder.W_12a404cba354477895b70e4ac9508d14_W();
        }

        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0, "");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("Object分析(&lt;Object&gt;、&lt;Embed&gt;)", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            // The counter i is advanced but not read in this loop or the next two.
            foreach (string objectUrl in W_61fcee7401a84d45a9f973bd1ecbc7fb_W) {
            string objectHref = WebUtility.HtmlEncode(objectUrl);
            s.Append("<a href=\"" + objectHref + "\" target=\"_blank\">" + objectHref + "</a><br/>");         
            i++;
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("Objectリスト");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(s.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        
        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0, "");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("Link分析(&lt;Link&gt;)", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string linkUrl in SEO_LinkList) {
            string linkHref = WebUtility.HtmlEncode(linkUrl);
            s.Append("<a href=\"" + linkHref + "\" target=\"_blank\">" + linkHref + "</a><br/>");
            i++;
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("Linkリスト");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(s.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();

        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0, "");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WHeader("Script分析(&lt;Script&gt;)", 2);
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTag(5, 0);
        i = 0;
            s = new StringBuilder();
            foreach (string scriptUrl in SEO_ScriptList) {
            string scriptHref = WebUtility.HtmlEncode(scriptUrl);
            s.Append("<a href=\"" + scriptHref + "\" target=\"_blank\">" + scriptHref + "</a><br/>");
            i++;
        }
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WStartTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDTitle("Scriptリスト");
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WTDContent(s.ToString());
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTR();
        GWPHtmlBuilder.W_9f67aaefd0da4425bfd3a0caacad9519_WEndTag();

        //=====================================
        GWPHtmlBuilder.W_825a06192a8e4059bfdf646635bfa254_W(5);

        GWPHtmlBuilder.W_04d6ca6c86644de589a6c8501a00c1d5_W();

        // Returns the markup the builder has accumulated across all the sections above.
        return GWPHtmlBuilder.W_c19361d162b34887b2e8752c4b47b383_W();
    }
}
}
