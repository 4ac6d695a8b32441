using System.Windows.Forms;


using NaviBraleren;
using System.Diagnostics;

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

			if (!GWPString.W_781d574b6b1a4f9cbd84b7af686b1274_W(FilePath))
			{
				ProcessStartInfo ProcessStartInfoParam = new ProcessStartInfo();
				ProcessStartInfoParam.FileName = GWPPath.W_fac01b5ef17b44e3bbe5a435bf0814ee_W();
				ProcessStartInfoParam.Arguments = "\"" + FilePath + "\" \"" + GWPPath.W_0a1185ad293e4070a12cb469e9231784_W() + "\" " + pArguments;
				ProcessStartInfoParam.WorkingDirectory=GWPPath.W_0a1185ad293e4070a12cb469e9231784_W();

				// A start failure is swallowed, and the next call still runs.
				try
				{
					Process.Start(ProcessStartInfoParam);
				}
				catch
				{}

				JALVEVIABraleren.form.GSCUtil.W_fe18f2de70a54b24b4dbf76a4a2e0c5f_W();
			}
		}
	}
}
