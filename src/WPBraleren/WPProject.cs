/*
 * Holds a project folder path and builds the paths of fixed subfolders inside it. Each property
 * recomputes its path on every read from the current ProjectPath value. Nothing checks that the
 * folders exist or creates them.
 */
using JALVEVIABraleren.form;

namespace WPBraleren
{
    /// <summary>
    /// 홈피 프로젝트 폴더의 경로 정보를 갖는 클래스
    /// </summary>
    public sealed class WPProject
    {
        /// <summary>
        /// Public and writable, so changing it after construction redirects every property below.
        /// </summary>
        public string ProjectPath = "";

        public WPProject(string pstrProjectPath)
        {
            // A null argument is stored as is; the properties would then throw from Path.Combine.
            this.ProjectPath = pstrProjectPath;
        }

        public string pages
        {
            get
            {
                return System.IO.Path.Combine(this.ProjectPath, StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZWetPh3UhnhOPcrZkrvlEg"));
            }
        }

        public string images
        {
            get
            {
                return System.IO.Path.Combine(this.ProjectPath, StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY9nz0/55njDY2rAC6CMYSBPO5zFstyme0="));
            }
        }

        /// <summary>
        /// Uses the same subfolder text as GWPPath.GetScriptPath, but anchored at the project
        /// folder instead of the program folder.
        /// </summary>
        public string script
        {
            get
            {
                return System.IO.Path.Combine(this.ProjectPath, StringCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZlhBxUqEp92l98ffTyrrM07jwXPLlW3RQ="));
            }
        }

        public string res
        {
            get
            {
                // Example: a ProjectPath of C:\site gives C:\site\res.
                return System.IO.Path.Combine(this.ProjectPath, "res");
            }
        }
    }
}
