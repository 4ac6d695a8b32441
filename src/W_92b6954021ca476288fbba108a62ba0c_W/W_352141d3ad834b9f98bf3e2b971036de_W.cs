/*
 * Reads the page loaded in WebBrowser and fills Result with SEO figures: the title, meta keywords
 * and description, emphasised texts, anchors, images, plugin objects, stylesheet links and script
 * sources. Execute scans the tag groups in a fixed order (META, every element, A, IMG, OBJECT,
 * EMBED, LINK, SCRIPT). Each element advances one shared progress counter by an equal step, and
 * the message loop is pumped so the dialog stays responsive. Pressing Cancel returns early without
 * setting IsOK, while Finish runs on every exit path. The link and script passes use
 * GetAbsoluteUrl to resolve relative addresses.
 */
using System;
using System.Windows.Forms;
using W_92b6954021ca476288fbba108a62ba0c_W.progress;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    sealed class WPSeoAnalyzer : ProgressJob
    {

		/// <summary>
		/// Must hold a loaded Document before Execute runs; otherwise the first access throws
		/// inside the try, and the error is reported through GSCAlert.
		/// </summary>
		public WebBrowser  WebBrowser;

		public override void Execute()
		{
			try
			{
				string strLineBuff="";

				SetTitle("ページ分析中…");

				Result.SEO_Title=WebBrowser.Document.Title;

				
				HtmlElementCollection items=WebBrowser.Document.GetElementsByTagName("A");
				HtmlElementCollection METAitems=WebBrowser.Document.GetElementsByTagName("META");

				HtmlElementCollection images=WebBrowser.Document.GetElementsByTagName("IMG");
				HtmlElementCollection objectitems=WebBrowser.Document.GetElementsByTagName("OBJECT");
				HtmlElementCollection embedobjectitems=WebBrowser.Document.GetElementsByTagName("EMBED");

				HtmlElementCollection Linkitems=WebBrowser.Document.GetElementsByTagName("LINK");
				HtmlElementCollection Scriptitems=WebBrowser.Document.GetElementsByTagName("SCRIPT");


				
				
				// This total matches the number of loop iterations below, one per element in each
				// pass, so the steps added up land on the bar's maximum.
				Decimal decCount=WebBrowser.Document.All.Count 
					+ objectitems.Count  
					+ embedobjectitems.Count  
					+ items.Count  
					+ images.Count + METAitems.Count + Linkitems.Count + Scriptitems.Count;

                // An empty page would make the division below divide by zero, so the bar is filled
                // and Execute returns with only the title recorded and IsOK unset.
                if (decCount == 0)
                {
                    SetValue(GetMaximum());
                    return;
                }
				int maxpos=GetMaximum();

				// The int-by-decimal division keeps the fraction: a maximum of 100 over 400
				// elements gives 0.25 per element, so the bar rises by 1 every fourth element.
				decimal dstep= maxpos / decCount;


				Decimal decCountCTL=0;

				SetValue(0);
				
				foreach(HtmlElement element in METAitems)
				{
					// The label falls back from name to http-equiv to content, then to a fixed
					// placeholder; it is both the progress text and the key matched below.
					string strMetaTagName=element.GetAttribute( "name");
					if(GWPString.IsNullOrEmpty(strMetaTagName))
					{
						strMetaTagName=element.GetAttribute( "http-equiv");
						if(GWPString.IsNullOrEmpty(strMetaTagName))
						{
							strMetaTagName=element.GetAttribute( "content");
						}
						if(GWPString.IsNullOrEmpty(strMetaTagName))
						{
							strMetaTagName="未知META";
						}
					}

					decCountCTL+=dstep;
					
					try
					{
						// Progress update failures are ignored so that a display problem cannot
						// stop the analysis.
						SetProgress((Int32)decCountCTL ,strMetaTagName);
					}
					catch{}
					Application.DoEvents();

					
					// Matching is trimmed and case-insensitive, and a later KEYWORDS or
					// DESCRIPTION tag overwrites an earlier one.
					switch(strMetaTagName.Trim().ToUpper())
					{

						case "KEYWORDS":
							Result.SEO_MetaKeywords = element.GetAttribute( "content");
							break;
						case "DESCRIPTION":
							Result.SEO_MetaDescription = element.GetAttribute( "content");
							break;

					}
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}

				}

				foreach(HtmlElement element in WebBrowser.Document.All)
				{
					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"キーワード分析中…");
					}
					catch{}
					Application.DoEvents();

					switch(element.TagName.Trim().ToUpper())
					{
						
						case "H1":
						case "H2":
						case "H3":
						case "H4":
						case "H5":
						case "H6":
						case "H7":
						case "B":
						case "STRONG":
						case "I":
						case "EM":
							
							// Counted even when the text is empty; only non-empty trimmed texts
							// reach the list.
							Result.SEO_KeywordCount++;

							if(!GWPString.IsNullOrEmpty(element.InnerText))
							{
								strLineBuff=element.InnerText.Trim();
								
								if(!GWPString.IsNullOrEmpty(strLineBuff))
								{
									// Texts over 38 bytes by GWPString's count are cut to 38 bytes
									// and marked with "...", so a 50-byte heading stores its first
									// 38 bytes plus the marker.
									if(GWPString.GetStringByteCount(strLineBuff)>38)
									{
										Result.SEO_KeywordList.Add(GWPString.SubstringByte(strLineBuff,0 , 38) + "...");
									}
									else
									{
										Result.SEO_KeywordList.Add(strLineBuff);
									}
								}
							}
							break;
						default:
							break;

					}

					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}

				#region Anchor分析
				// Counts every anchor, while the lists below keep only distinct entries.
				Result.SEO_AnchorCount=items.Count;
				foreach (HtmlElement element in items)
		   {
                string LINK_TEXT = "";
                string strHref = GWPString.ToSafeString(element.GetAttribute("href"));

				decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"リンク分析中…");
					}
					catch{}
					Application.DoEvents();

		       if(GWPString.IsNullOrEmpty(element.InnerText))
		       {
					Result.SEO_EmptyAnchorCount++;
		       }
		       else
		       {
					Result.SEO_TextAnchorCount++;
					LINK_TEXT=element.InnerText;
		       }
		       // SEO_AnchorList and SEO_AnchorHrefList are appended together, so index i of one
		       // pairs with index i of the other. Text that is already listed skips both lists;
		       // otherwise it is also added to the keyword list if absent.
		       if(!GWPString.IsNullOrEmpty(LINK_TEXT) && Result.SEO_AnchorList.FindIndex(item => item == LINK_TEXT) ==  -1)
		       {
		           if (Result.SEO_KeywordList.FindIndex(item => item == LINK_TEXT) ==  -1)
		           {
		               Result.SEO_KeywordList.Add(LINK_TEXT);
		           }
		           Result.SEO_AnchorList.Add(LINK_TEXT);
		           Result.SEO_AnchorHrefList.Add(strHref);
		       }

		       // Cleared so the image check below reflects only nested images, not the anchor text
		       // just recorded.
		       LINK_TEXT="";
				// Every nested IMG raises the image-anchor count, but only the last one with a src
				// sets the label, using a placeholder when alt is missing.
				foreach (HtmlElement _Img in element.All)
					{
						if (_Img.TagName.Trim().ToUpper()=="IMG")
						{
                         Result.SEO_ImageAnchorCount++;
                         if (!GWPString.IsNullOrEmpty(_Img.GetAttribute("src")))
                             {
                              if (GWPString.IsNullOrEmpty(_Img.GetAttribute("alt")))
								{
                                 LINK_TEXT = "[IMG]紹介なし";
								}
                              else
                              {
                                 LINK_TEXT = "[IMG]" +_Img.GetAttribute("alt");
                              }
                             }
						}
					}

               if (!GWPString.IsNullOrEmpty(LINK_TEXT) && Result.SEO_AnchorList.FindIndex(item => item == LINK_TEXT) ==  -1)
		       {
		           Result.SEO_AnchorList.Add(LINK_TEXT);
		           Result.SEO_AnchorHrefList.Add(strHref);
		       }

		       // SEO_HrefCount rises only for a new href, so it equals the length of SEO_HrefList.
		       if (!GWPString.IsNullOrEmpty(strHref) && Result.SEO_HrefList.FindIndex(item => item == strHref) ==  -1)
                   {
                       Result.SEO_HrefList.Add(strHref);
		               Result.SEO_HrefCount++;
                   }

               if(progressDialog.DialogResult==DialogResult.Cancel)
		       {
		           return;
		       }

		   }

				// Counts every IMG, while the lists keep one entry per distinct src.
				Result.SEO_ImageCount =images.Count;

				foreach (HtmlElement element in images)
				{
					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"イメージ分析中…");
					}
					catch{}
					Application.DoEvents();

					string strSrc=element.GetAttribute( "src");
					string strAlt=element.GetAttribute( "alt");

					if(!GWPString.IsNullOrEmpty(strSrc))
					{
						// SEO_ImageList, SEO_ImageAltList and SEO_ImageSizeList are appended
						// together, so they stay aligned by index.
						if(Result.SEO_ImageList.FindIndex(item => item == strSrc) ==  -1)
						{
							Result.SEO_ImageList.Add(strSrc);
							if(GWPString.IsNullOrEmpty(strAlt))
							{
								Result.SEO_ImageAltList.Add("Altなし");
							}
							else
							{
								Result.SEO_ImageAltList.Add(strAlt);
							}

							Result.SEO_ImageSizeList.Add(element.ScrollRectangle);
						}
					}
				
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}

				#endregion

				#region OBJECT分析
				// OBJECT and EMBED tags share one count and one list.
				Result.SEO_ObjectCount=objectitems.Count + embedobjectitems.Count;

				foreach (HtmlElement element in objectitems)
				{
					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"Object分析中…");
					}
					catch{}
					Application.DoEvents();

					Analysis_Object(element);
					
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}

				foreach (HtmlElement element in embedobjectitems)
				{
					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"Object分析中…");
					}
					catch{}
					Application.DoEvents();

					Analysis_Object(element);
					
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}
				#endregion

				#region STYLEGNSSセットへ分析コーディング

				foreach (HtmlElement element in Linkitems)
				{

					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"Link分析中…");
					}
					catch{}
					Application.DoEvents();

					
					Analysis_Link(element);
					
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}

				foreach (HtmlElement element in Scriptitems)
				{
					decCountCTL+=dstep;
					try
					{
						SetProgress((Int32)decCountCTL ,"Script分析中…");
					}
					catch{}
					Application.DoEvents();
					
					Analysis_Script(element);
					
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}

				}


		  
				#endregion



				// Reached only when no pass was cancelled, so IsOK marks a complete Result.
				SetValue(GetMaximum());

				IsOK=true;

                JALVEVIABraleren.form.GSCUtil.EndWait();
			}
			catch(Exception ex)
			{
				JALVEVIABraleren.form.GSCAlert.ShowError(ex);
			}
			finally
			{
				Finish();
			}
		}

        /// <summary>
        /// A non-empty src is added trimmed if it is new. If the element has no src, its PARAM
        /// children are scanned and the first new VALUE ending in .SWF (case-insensitive) is added.
        /// A duplicate value moves the scan on to the next PARAM.
        /// </summary>
        private void Analysis_Object(HtmlElement element)
        {
            string strSrc = element.GetAttribute("src");

            if (!GWPString.IsNullOrEmpty(strSrc))
            {
                if (Result.SEO_ObjectList.FindIndex(item => item == (strSrc.Trim())) == -1)
                {
                    Result.SEO_ObjectList.Add(strSrc.Trim());
                    return;
                }
            }
            else
		   {
		       foreach (HtmlElement paramitem in element.GetElementsByTagName("PARAM"))
		       {
		           strSrc = paramitem.GetAttribute("VALUE");

		           if (!GWPString.IsNullOrEmpty(strSrc))
		           {

		               if (strSrc.Trim().ToUpper().EndsWith(".SWF"))
		               {
                           if (Result.SEO_ObjectList.FindIndex(item => item == (strSrc.Trim())) == -1)
		                   {
		                       Result.SEO_ObjectList.Add(strSrc.Trim());
		                       break;
		                   }
		               }
		           }
		       }
		   }
        }

		/// <summary>
		/// Values beginning with "http" in any case are returned unchanged. A value starting with
		/// "//" takes the page's scheme, and one starting with "/" is appended to the scheme and
		/// authority. Any other value is appended after the page's directory segments, those
		/// containing "/", which drops the file name. For a page path /a/b/page.html the segments
		/// are "/", "a/", "b/" and "page.html", so "x.js" becomes authority + "/a/b/x.js".
		/// </summary>
		private string GetAbsoluteUrl(HtmlElement element,string pUrl)
		{
			if(GWPString.IsNullOrEmpty(pUrl))return "";

			if(pUrl.Trim().ToUpper().StartsWith("HTTP"))
			{
				return pUrl;
			}

			string strCurrentUrl="";
			if(element.Document.Url.AbsolutePath=="/")
			{
				strCurrentUrl=element.Document.Url.GetLeftPart(UriPartial.Authority);
			}
			else
			{
				// Keeps the scheme and host, without the path and query.
				strCurrentUrl=element.Document.Url.GetLeftPart(UriPartial.Authority);
			}
			if(pUrl.StartsWith("//"))
			{
				return element.Document.Url.Scheme + ":" + pUrl;
			}
			if(pUrl.StartsWith("/"))
			{
				return (strCurrentUrl + pUrl);
			}

			string  strCurrentSegment="";
			foreach(string pWPath in element.Document.Url.Segments)
			{
				if (pWPath.IndexOf("/") > -1)
			    {
				strCurrentSegment += pWPath;
			    }
			}
			strCurrentUrl=strCurrentUrl + strCurrentSegment + pUrl;

			return strCurrentUrl;
		}

		/// <summary>
		/// Adds the resolved, trimmed href of a LINK tag if it is not already listed.
		/// </summary>
		private void Analysis_Link(HtmlElement element)
		{

			string strHref=GetAbsoluteUrl(element,element.GetAttribute( "href"));

			if(!GWPString.IsNullOrEmpty(strHref))
			{
				if(Result.SEO_LinkList.FindIndex(item => item == (strHref.Trim())) ==  -1)
				{
					Result.SEO_LinkList.Add(strHref.Trim());
				}
			}
		}

		/// <summary>
		/// Inline scripts have no src, resolve to "" and are skipped; external ones are added once
		/// each, resolved and trimmed.
		/// </summary>
		private void Analysis_Script(HtmlElement element)
		{
			string strScriptSrc=GetAbsoluteUrl(element,element.GetAttribute( "src"));

			if(!GWPString.IsNullOrEmpty(strScriptSrc))
			{
				if(Result.SEO_ScriptList.FindIndex(item => item == (strScriptSrc.Trim())) ==  -1)
				{
					Result.SEO_ScriptList.Add(strScriptSrc.Trim());
				}
			}
		}


		/// <summary>
		/// Filled as the passes run; after a cancel or error it holds partial results.
		/// </summary>
		public WPSeoResult Result = new WPSeoResult();

	}

}
