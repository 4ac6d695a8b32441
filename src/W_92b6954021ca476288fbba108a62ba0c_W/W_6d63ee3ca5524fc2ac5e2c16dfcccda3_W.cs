using System;
using System.Windows.Forms;

using NaviBraleren;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
	/// <summary>
	/// Event data that carries a page title.
	/// </summary>
	public  class W_6d63ee3ca5524fc2ac5e2c16dfcccda3_W:EventArgs
	{
		public string HtmlTitle = "";

	}
}
