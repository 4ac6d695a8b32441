using System;
using System.Windows.Forms;
using W_92b6954021ca476288fbba108a62ba0c_W.progress;
using W_5c1381b875664a5db499eb58dc7410f0_W = W_92b6954021ca476288fbba108a62ba0c_W.W_5c1381b875664a5db499eb58dc7410f0_W;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    sealed class W_352141d3ad834b9f98bf3e2b971036de_W : ProgressJob
    {

		public WebBrowser  W_2255f402b11548f2b5713f83a9a5123c_W;

		public override void Execute()
		{
			try
			{
				string strLineBuff="";

				SetTitle("ページ分析中…");

				W_347ce674750744b9883670c372c472ba_W.W_d9e87ba29e1f48a3ba37b44776e6602b_W=W_2255f402b11548f2b5713f83a9a5123c_W.Document.Title;

				
				HtmlElementCollection items=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("A");
				HtmlElementCollection METAitems=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("META");

				HtmlElementCollection images=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("IMG");
				HtmlElementCollection objectitems=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("OBJECT");
				HtmlElementCollection embedobjectitems=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("EMBED");

				HtmlElementCollection Linkitems=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("LINK");
				HtmlElementCollection Scriptitems=W_2255f402b11548f2b5713f83a9a5123c_W.Document.GetElementsByTagName("SCRIPT");


				
				
				// The total counts every element of the document plus each tag collection again,
				// because the later loops visit those elements a second time; each visit advances
				// progress by one step.
				Decimal decCount=W_2255f402b11548f2b5713f83a9a5123c_W.Document.All.Count 
					+ objectitems.Count  
					+ embedobjectitems.Count  
					+ items.Count  
					+ images.Count + METAitems.Count + Linkitems.Count + Scriptitems.Count;

                // An empty page would make the step a division by zero, so the bar is set to its
                // end and the analysis stops here.
                if (decCount == 0)
                {
                    SetValue(GetMaximum());
                    return;
                }
				int maxpos=GetMaximum();

				// One step per visit, so that after all loops the position reaches maxpos.
				// Example: maxpos 100 and a total of 400 give a step of 0.25, so the bar moves by
				// one every fourth element.
				decimal dstep= (Decimal)(maxpos) / decCount;


				Decimal decCountCTL=0;

				SetValue(0);
				
				foreach(HtmlElement element in METAitems)
				{
					string strMetaTagName=element.GetAttribute( "name");
					// A META tag is named by "name", then "http-equiv", then "content"; one with
					// none of these is labelled as unknown so the switch below still has a string
					// to test.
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
					
					// A failing progress update is ignored so the analysis is not stopped by the
					// display.
					try
					{
						SetProgress((Int32)decCountCTL ,strMetaTagName);
					}
					catch{}
					// Lets the form repaint and take the cancel click while this loop runs on the
					// UI thread.
					Application.DoEvents();

					
					switch(strMetaTagName.Trim().ToUpper())
					{

						case "KEYWORDS":
							W_347ce674750744b9883670c372c472ba_W.W_5d9356eb27524e068844cf32a9dbd071_W = element.GetAttribute( "content");
							break;
						case "DESCRIPTION":
							W_347ce674750744b9883670c372c472ba_W.W_811e0d7c89294d11ae00e6fbdd2a8c54_W = element.GetAttribute( "content");
							break;

					}
					// Cancel is checked after each element; returning still runs the finally block
					// below.
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}

				}

				foreach(HtmlElement element in W_2255f402b11548f2b5713f83a9a5123c_W.Document.All)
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
						
						// Heading and emphasis tags are counted even when their text is empty;
						// only non-empty text is stored.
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
							
							W_347ce674750744b9883670c372c472ba_W.W_649e96bca80343fc9fb9204039f7ffb6_W++;

							if(!GWPString.IsNullOrEmpty(element.InnerText))
							{
								strLineBuff=element.InnerText.Trim();
								
								if(!GWPString.IsNullOrEmpty(strLineBuff))
								{
									// Emphasised text longer than 38 units is cut to 38 and marked
									// with "..." so list entries stay short.
									if(GWPString.GetStringByteCount(strLineBuff)>38)
									{
										W_347ce674750744b9883670c372c472ba_W.W_11812dd954b3498cb1ff9a7a0b26b8f7_W.Add(GWPString.SubstringByte(strLineBuff,0 , 38) + "...");
									}
									else
									{
										W_347ce674750744b9883670c372c472ba_W.W_11812dd954b3498cb1ff9a7a0b26b8f7_W.Add(strLineBuff);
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
				W_347ce674750744b9883670c372c472ba_W.W_bd1a89f9748441c8badcc6d3605a9fe7_W=items.Count;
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

		       // Anchors with no text are counted apart from those with text; only the text of the
		       // second kind is a candidate below.
		       if(GWPString.IsNullOrEmpty(element.InnerText))
		       {
					W_347ce674750744b9883670c372c472ba_W.W_a93d73a585b04046b07574065c20f06b_W++;
		       }
		       else
		       {
					W_347ce674750744b9883670c372c472ba_W.W_6ecb32d8ffaf4288b42fe803fe538eaa_W++;
					LINK_TEXT=element.InnerText;
		       }
		       // Link text is stored once per distinct text, and its href is added at the same
		       // time so both lists keep the same index.
		       if(!GWPString.IsNullOrEmpty(LINK_TEXT) && W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_W.FindIndex(item => item == LINK_TEXT) ==  -1)
		       {
		           if (W_347ce674750744b9883670c372c472ba_W.W_11812dd954b3498cb1ff9a7a0b26b8f7_W.FindIndex(item => item == LINK_TEXT) ==  -1)
		           {
		               W_347ce674750744b9883670c372c472ba_W.W_11812dd954b3498cb1ff9a7a0b26b8f7_W.Add(LINK_TEXT);
		           }
		           W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_W.Add(LINK_TEXT);
		           W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_WHref.Add(strHref);
		       }

		       // Reset so that the image check below only picks up an image inside this anchor;
		       // when several images are nested, the last one with a src wins.
		       LINK_TEXT="";
				foreach (HtmlElement _Img in element.All)
					{
						if (_Img.TagName.Trim().ToUpper()=="IMG")
						{
                         W_347ce674750744b9883670c372c472ba_W.W_c0ef9d6f299446ff8b6857177b869439_W++;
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

               if (!GWPString.IsNullOrEmpty(LINK_TEXT) && W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_W.FindIndex(item => item == LINK_TEXT) ==  -1)
		       {
		           W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_W.Add(LINK_TEXT);
		           W_347ce674750744b9883670c372c472ba_W.W_7ed136d5b8a742df830c6c45626e9094_WHref.Add(strHref);
		       }

		       // Each distinct href is stored once, and its counter only grows when a new one is
		       // added.
		       if (!GWPString.IsNullOrEmpty(strHref) && W_347ce674750744b9883670c372c472ba_W.W_a7f7ada01e094a24b57e8d1a6eed4365_W.FindIndex(item => item == strHref) ==  -1)
                   {
                       W_347ce674750744b9883670c372c472ba_W.W_a7f7ada01e094a24b57e8d1a6eed4365_W.Add(strHref);
		               W_347ce674750744b9883670c372c472ba_W.W_a7f7ada01e094a24b57e8d1a6eed4365_WCount++;
                   }

               if(progressDialog.DialogResult==DialogResult.Cancel)
		       {
		           return;
		       }

		   }

				W_347ce674750744b9883670c372c472ba_W.W_d4796246a08f4047994a723c6564ceb1_W =images.Count;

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
						// Images are deduplicated by src; alt text and position are added only
						// with a new src, keeping the three lists aligned by index.
						if(W_347ce674750744b9883670c372c472ba_W.W_70420ceeebe547c1890a4a0245ae6e0d_W.FindIndex(item => item == strSrc) ==  -1)
						{
							W_347ce674750744b9883670c372c472ba_W.W_70420ceeebe547c1890a4a0245ae6e0d_W.Add(strSrc);
							if(GWPString.IsNullOrEmpty(strAlt))
							{
								W_347ce674750744b9883670c372c472ba_W.W_91ce7d32c23543039a4a9b79bf8efdfb_W.Add("Altなし");
							}
							else
							{
								W_347ce674750744b9883670c372c472ba_W.W_91ce7d32c23543039a4a9b79bf8efdfb_W.Add(strAlt);
							}

							W_347ce674750744b9883670c372c472ba_W.W_dfd4325e17124bbcaba292b306267f1d_W.Add(element.ScrollRectangle);
						}
					}
				
					if(progressDialog.DialogResult==DialogResult.Cancel)
					{
						return;
					}
				}

				#endregion

				#region OBJECT分析
				// This total counts every OBJECT and EMBED tag, including those with no source or
				// a duplicate source.
				W_347ce674750744b9883670c372c472ba_W.W_6073967c264e442da0ae3d7d3f9d1d0b_W=objectitems.Count + embedobjectitems.Count;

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



				// Forces the bar to its end, because the sum of truncated steps can fall short of
				// maxpos.
				SetValue(GetMaximum());

				IsOK=true;

                JALVEVIABraleren.form.GSCUtil.W_1c2a5a72aa6041b48d795f9afd443165_W();
			}
			catch(Exception ex)
			{
				JALVEVIABraleren.form.GSCAlert.ShowError(ex);
			}
			finally
			{
				// Runs on success, on cancel and on error alike.
				Finish();
			}
		}

        /// <summary>
        /// Takes the src attribute of an OBJECT or EMBED tag; only when it is empty are PARAM
        /// values searched. The first new value ending in .SWF is recorded, and the search then
        /// stops.
        /// </summary>
        private void Analysis_Object(HtmlElement element)
        {
            string strSrc = element.GetAttribute("src");

            if (!GWPString.IsNullOrEmpty(strSrc))
            {
                if (W_347ce674750744b9883670c372c472ba_W.W_61fcee7401a84d45a9f973bd1ecbc7fb_W.FindIndex(item => item == (strSrc.Trim())) == -1)
                {
                    W_347ce674750744b9883670c372c472ba_W.W_61fcee7401a84d45a9f973bd1ecbc7fb_W.Add(strSrc.Trim());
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
                           if (W_347ce674750744b9883670c372c472ba_W.W_61fcee7401a84d45a9f973bd1ecbc7fb_W.FindIndex(item => item == (strSrc.Trim())) == -1)
		                   {
		                       W_347ce674750744b9883670c372c472ba_W.W_61fcee7401a84d45a9f973bd1ecbc7fb_W.Add(strSrc.Trim());
		                       break;
		                   }
		               }
		           }
		       }
		   }
        }

		/// <summary>
		/// Turns a relative reference into an absolute one using the document URL. An empty input
		/// gives an empty string, and anything starting with "http" in any case is returned
		/// unchanged.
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
			// Only segments ending in a slash are joined, which drops the last file name from the
			// path. Example: for /a/b/page.html, "a/" and "b/" are kept, giving host/a/b/ + pUrl.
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
		/// Adds the absolute href of a LINK tag to the list once, using the trimmed value.
		/// </summary>
		private void Analysis_Link(HtmlElement element)
		{

			string strHref=GetAbsoluteUrl(element,element.GetAttribute( "href"));

			if(!GWPString.IsNullOrEmpty(strHref))
			{
				if(W_347ce674750744b9883670c372c472ba_W.SEO_LinkList.FindIndex(item => item == (strHref.Trim())) ==  -1)
				{
					W_347ce674750744b9883670c372c472ba_W.SEO_LinkList.Add(strHref.Trim());
				}
			}
		}

		/// <summary>
		/// Adds the absolute src of a SCRIPT tag once; inline scripts without a src give an empty
		/// string and are skipped.
		/// </summary>
		private void Analysis_Script(HtmlElement element)
		{
			string strScriptSrc=GetAbsoluteUrl(element,element.GetAttribute( "src"));

			if(!GWPString.IsNullOrEmpty(strScriptSrc))
			{
				if(W_347ce674750744b9883670c372c472ba_W.SEO_ScriptList.FindIndex(item => item == (strScriptSrc.Trim())) ==  -1)
				{
					W_347ce674750744b9883670c372c472ba_W.SEO_ScriptList.Add(strScriptSrc.Trim());
				}
			}
		}


		public W_5c1381b875664a5db499eb58dc7410f0_W W_347ce674750744b9883670c372c472ba_W = new W_5c1381b875664a5db499eb58dc7410f0_W();

	}

}
