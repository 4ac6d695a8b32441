/*
 * Event data carrying a document's HTML title, empty by default.
 */
using System;
using System.Windows.Forms;

using NaviBraleren;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
	public  class WPDocumentTitleChangeEventArgs:EventArgs
	{
		public string HtmlTitle = "";

	}
}
