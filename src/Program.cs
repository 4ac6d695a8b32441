using System;
using System.Windows.Forms;

namespace WPBraleren
{
    /// <summary>
    /// The start: runs the update check in the background and opens the tabbed main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new JALVEVIABraleren.form.UpdateChecker().StartCheck();
            Application.Run(new W_92b6954021ca476288fbba108a62ba0c_W.WPfrmWPBralerenTab());
        }
    }
}
