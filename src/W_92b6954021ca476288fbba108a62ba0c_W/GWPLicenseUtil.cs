using System.Windows.Forms;


using NaviBraleren;
using System.Diagnostics;
using GWPPath = WPBraleren.GWPPath;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
	class GWPLicenseUtil
	{
		/// <summary>
		/// Does nothing when pFilePath is empty. Otherwise the path and the returned directory are
		/// quoted, and pArguments follows them unquoted.
		/// </summary>
		public static  void W_1e22777b069945d48e10b21f02271bb3_W(string pFilePath,string pArguments)
		{
			string FilePath =pFilePath;

			if (!GWPString.IsNullOrEmpty(FilePath))
			{
				ProcessStartInfo ProcessStartInfoParam = new ProcessStartInfo();
				ProcessStartInfoParam.FileName = GWPPath.GetExecutablePath();
				ProcessStartInfoParam.Arguments = "\"" + FilePath + "\" \"" + GWPPath.GetAppPath() + "\" " + pArguments;
				ProcessStartInfoParam.WorkingDirectory=GWPPath.GetAppPath();

				// A start failure is swallowed, and the next call still runs.
				try
				{
					Process.Start(ProcessStartInfoParam);
				}
				catch
				{}

				JALVEVIABraleren.form.GSCUtil.W_1c2a5a72aa6041b48d795f9afd443165_W();
			}
		}
	}
}
