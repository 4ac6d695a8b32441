/*
 * Builds the file and folder paths the program uses, and creates some of those folders when they
 * are missing. Three groups of paths exist. The Get*Folder methods check and return bare relative
 * names, so they resolve against the process's current directory. Other methods anchor paths at
 * the executable's folder through GetAppPath. The temp methods sit under the system temp folder.
 * Temp, script, work and auto-setup paths are only composed: no folder or file is created for
 * them.
 */
using System;
using JALVEVIABraleren.form;
using System.Windows.Forms;
using GWPString = W_92b6954021ca476288fbba108a62ba0c_W.GWPString;

namespace WPBraleren
{
    /// <summary>
    /// 경로를 리턴해 주는 클래스입니다
    /// </summary>
    public sealed class GWPPath
    {
        /// <summary>
        /// 경고: 데이터베이스 생성시 폴더를 생성하는 코드이니 폴더명을 리팩토링하지 마시요!
        /// </summary>
        public static string DbFolder = "db";

        /// <summary>
        /// Relative name used by GetResFolder; like the other public folder fields it can be
        /// reassigned at runtime.
        /// </summary>
        public static string ResFolder = "res";

        /// <summary>
        /// 경고: 이미지 저장 폴더 명이 변경되면 특정 홈피 구성이 적용되지 않을 가능성이 높으니 각별히 주의해서 수정하도록 합니다
        /// </summary>
        public static string ImageFolder = "img";
        private const string SetupFolder = "setup";
        private const string LogFolder = "log";

        /// <summary>
        /// Checks for and creates the folder relative to the current directory, then returns the
        /// bare name rather than a full path. It and GetImageFolderPath can point at different
        /// folders when the current directory is not the program folder.
        /// </summary>
        public static string GetImageFolder()
        {
            if (!System.IO.Directory.Exists(GWPPath.ImageFolder))
            {
                System.IO.Directory.CreateDirectory(GWPPath.ImageFolder);
            }
            return GWPPath.ImageFolder;
        }

        public static string GetImageFolderPath()
        {
            // The image folder is created under the program folder if missing, whatever the
            // process's current directory.
            string imagePath = System.IO.Path.Combine(GWPPath.GetAppPath(), GWPPath.ImageFolder);

            if (!System.IO.Directory.Exists(imagePath))
            {
                System.IO.Directory.CreateDirectory(imagePath);
            }

            return imagePath;
        }

        /// <summary>
        /// Works like GetImageFolder: creates "res" under the current directory if needed and
        /// returns the relative name.
        /// </summary>
        public static string GetResFolder()
        {
            if (!System.IO.Directory.Exists(GWPPath.ResFolder))
            {
                System.IO.Directory.CreateDirectory(GWPPath.ResFolder);
            }
            return GWPPath.ResFolder;
        }

        public static string GetDbFolder()
        {
            if(!System.IO.Directory.Exists(GWPPath.DbFolder))
            {
                System.IO.Directory.CreateDirectory(GWPPath.DbFolder);
            }
            return GWPPath.DbFolder;
        }
        /// <summary>
        /// Example: filename "a.ini" gives &lt;app folder&gt;\setup\a.ini. Only the setup folder is
        /// created; the file itself is not checked.
        /// </summary>
        public static string GetSetupPath(string filename)
        {

            string setupPath = System.IO.Path.Combine(GWPPath.GetAppPath(), GWPPath.SetupFolder);

            if (!System.IO.Directory.Exists(setupPath))
            {
                System.IO.Directory.CreateDirectory(setupPath);
            }

            return System.IO.Path.Combine(setupPath, filename);
        }

        /// <summary>
        /// 데이터베이스 파일의 경로를 리턴합니다
        /// </summary>
        internal static string GetDbFilePath(string filename)
        {
            // Creates the db folder as a side effect, so a caller only needing the path still
            // touches the disk.
            return System.IO.Path.Combine(GWPPath.GetDbFolder(), filename);
        }

        public static string GetTempZipPath()
        {
            // Each call builds a name from a fresh GWPString.GetGuidString value; nothing is
            // written to disk here.
            return System.IO.Path.Combine(GWPPath.GetTempPath(), GWPString.GetGuidString() + ".zip");
        }

        public static string GetTempImagePath()
        {
            return System.IO.Path.Combine(GWPPath.GetTempPath(), GWPString.GetGuidString() + ".png");
        }

        public static string GetTempImagePath(string pstrFileName)
        {
            // Unlike the overload without a name, the same pstrFileName always yields the same
            // path, so an earlier file with that name is reused or overwritten by the caller.
            return System.IO.Path.Combine(GWPPath.GetTempPath(), pstrFileName + ".png");
        }

        public static string GetTempFilePath()
        {
            return System.IO.Path.Combine(GWPPath.GetTempPath(), GWPString.GetGuidString() + StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"));
        }

        /// <summary>
        /// A new file in the temp folder for an SEO analysis report.
        /// </summary>
        public static string GetAnalysisFilePath()
        {
            return System.IO.Path.Combine(GWPPath.GetTempPath(), GWPString.GetGuidString() + ".html");
        }

        public static string GetScriptPath()
        {
            return System.IO.Path.Combine(GWPPath.GetAppPath(), StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZlhBxUqEp92l98ffTyrrM07jwXPLlW3RQ="));
        }
        
        /// <summary>
        /// 오토셋업을 위한 전처리 저장값 경로
        /// </summary>
        public static string GetAutoSetupTempPath()
        {
            // The subpath uses a hard-coded backslash separator. The "temp" folder under the
            // auto-setup path is not created here, so a writer must create it first.
            return System.IO.Path.Combine(GWPPath.GetAutoSetupPath(), "temp\\setemp.txt");
        }

        public static string GetWorkPath()
        {
            return System.IO.Path.Combine(GWPPath.GetAppPath(), StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYykBoAcFW7iq0+qJ2+ooAzilbVu2iuX1A="));
        }

        public static string GetExecutablePath()
        {
            // Assumes the executable keeps this file name inside the program folder.
            return System.IO.Path.Combine(GWPPath.GetAppPath(), "WPBraleren.exe");
        }

        public static string GetAutoSetupPath()
        {
            return System.IO.Path.Combine(GWPPath.GetAppPath(), StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY7Gnd1xYs0W0RsHTyG73oMXo+R7MawlFc="));
        }

        public static string GetSysFormPath()
        {
            return System.IO.Path.Combine(GWPPath.GetAppPath(), "sysform");
        }

        public static string GetAppPath()
        {
            // Every app-anchored path in this class derives from this folder, whatever the current
            // directory is.
            return System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        }

        public static string GetLogFilePath()
        {
            string logPath = System.IO.Path.Combine(GWPPath.GetAppPath(), GWPPath.LogFolder);

            if(!System.IO.Directory.Exists(logPath))
            {
                System.IO.Directory.CreateDirectory(logPath);
            }

            // The file name comes from the current local time formatted by a fixed pattern. All
            // calls whose time formats to the same text share one log file.
            return System.IO.Path.Combine(logPath, System.DateTime.Now.ToString(StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZwO/h9Dj6IhoignFI5fcxwmmKwsUoFzkI=")) + ".log");
        }

        public static string GetTempPath()
        {
            // Returns the user's temp folder as reported by the system; the path ends with a
            // separator.
            return System.IO.Path.GetTempPath();
        }
        
        /// <summary>
        /// 홈피편집기를 통해 로드된 WPProject를 리턴함
        /// </summary>
        public static WPProject LoadProject(string pstrProjectPath)
        {
            // Only wraps the given path; nothing checks that the project folder exists.
            return new WPProject(pstrProjectPath);
        }
    }
}
