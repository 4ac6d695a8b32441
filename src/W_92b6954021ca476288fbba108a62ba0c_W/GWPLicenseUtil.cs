/*
 * Launches the program at GWPPath.GetExecutablePath() from the app folder, passing the quoted file
 * path, the quoted app folder, then pArguments unquoted; an empty path does nothing, and launch
 * errors are ignored.
 */
using System.Windows.Forms;


using NaviBraleren;
using System.Diagnostics;
using GWPPath = WPBraleren.GWPPath;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
	class GWPLicenseUtil
	{
		public static  void StartProgram(string pFilePath,string pArguments)
		{
			if (!GWPString.IsNullOrEmpty(pFilePath))
			{
				ProcessStartInfo ProcessStartInfoParam = new ProcessStartInfo();
				ProcessStartInfoParam.FileName = GWPPath.GetExecutablePath();
				ProcessStartInfoParam.Arguments = "\"" + pFilePath + "\" \"" + GWPPath.GetAppPath() + "\" " + pArguments;
				ProcessStartInfoParam.WorkingDirectory=GWPPath.GetAppPath();

				try
				{
					Process.Start(ProcessStartInfoParam);
				}
				catch
				{}

				JALVEVIABraleren.form.GSCUtil.EndWait();
			}
		}
	}
}
