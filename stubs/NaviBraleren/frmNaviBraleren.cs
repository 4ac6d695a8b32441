// Stand-in for the NaviBraleren navigator library, which no package registry serves: a small window
// that shows the page handed in through AddTitle, AddPath and AddIconPath, keeps it as an entry
// (or an address or local path typed in), raises NaviSelected when an entry is chosen, and writes
// the entries to a file beside the program that the next window reads back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NaviBraleren
{
    public enum NaviSelected_Enum { Leaf_Book, Leaf_Local, Leaf_URL }

    public class NaviSelected_EventArgs : EventArgs
    {
        public NaviSelected_EventArgs(NaviSelected_Enum naviType, string selectedPath)
        {
            NaviType = naviType;
            SelectedPath = selectedPath;
        }

        public NaviSelected_Enum NaviType { get; private set; }

        public string SelectedPath { get; private set; }
    }

    public class frmNaviBraleren : Form
    {
        public delegate void NaviSelectedEventHandler(object sender, NaviSelected_EventArgs e);

        public event NaviSelectedEventHandler NaviSelected;

        private static readonly string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NaviBraleren.txt");
        private readonly Label lblCurrent = new Label();
        private readonly TextBox txtPath = new TextBox();
        private readonly ListBox lstEntries = new ListBox();
        private string addTitle = "";
        private string addPath = "";

        public frmNaviBraleren()
        {
            Text = "ナビゲーター";
            Width = 320;
            Height = 420;
            ShowInTaskbar = false;
            Button btnKeep = new Button { Text = "保存", Dock = DockStyle.Right, Width = 60 };
            Button btnAdd = new Button { Text = "追加", Dock = DockStyle.Right, Width = 60 };
            Panel pnlCurrent = new Panel { Dock = DockStyle.Top, Height = 26 };
            Panel pnlPath = new Panel { Dock = DockStyle.Top, Height = 26 };
            lblCurrent.Dock = DockStyle.Fill;
            txtPath.Dock = DockStyle.Fill;
            lstEntries.Dock = DockStyle.Fill;
            pnlCurrent.Controls.Add(lblCurrent);
            pnlCurrent.Controls.Add(btnKeep);
            pnlPath.Controls.Add(txtPath);
            pnlPath.Controls.Add(btnAdd);
            Controls.Add(lstEntries);
            Controls.Add(pnlPath);
            Controls.Add(pnlCurrent);
            btnKeep.Click += delegate { AddEntry(NaviSelected_Enum.Leaf_Book, addTitle, addPath); };
            btnAdd.Click += delegate { AddTypedEntry(); };
            lstEntries.DoubleClick += delegate { ChooseEntry(); };
            lstEntries.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) ChooseEntry(); };
            if (File.Exists(DatabasePath))
            {
                foreach (string line in File.ReadAllLines(DatabasePath))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 3)
                    {
                        AddEntry((NaviSelected_Enum)Enum.Parse(typeof(NaviSelected_Enum), fields[0]), fields[1], fields[2]);
                    }
                }
            }
        }

        public string AddTitle
        {
            get { return addTitle; }
            set { addTitle = value ?? ""; lblCurrent.Text = addTitle; }
        }

        public string AddPath
        {
            get { return addPath; }
            set { addPath = value ?? ""; }
        }

        public string AddIconPath { get; set; }

        public void SaveDatabase()
        {
            List<string> lines = new List<string>();
            foreach (Entry entry in lstEntries.Items)
            {
                lines.Add(entry.Kind + "\t" + entry.Title + "\t" + entry.Path);
            }
            File.WriteAllLines(DatabasePath, lines.ToArray());
        }

        private void AddTypedEntry()
        {
            string path = txtPath.Text.Trim();
            bool isLocal = path.IndexOf("://", StringComparison.Ordinal) < 0 && (Path.IsPathRooted(path) || File.Exists(path));
            AddEntry(isLocal ? NaviSelected_Enum.Leaf_Local : NaviSelected_Enum.Leaf_URL, path, path);
            txtPath.Text = "";
        }

        private void AddEntry(NaviSelected_Enum kind, string title, string path)
        {
            if (path.Length > 0)
            {
                lstEntries.Items.Add(new Entry { Kind = kind, Title = title.Replace('\t', ' '), Path = path });
            }
        }

        private void ChooseEntry()
        {
            Entry entry = lstEntries.SelectedItem as Entry;
            if (entry != null && NaviSelected != null)
            {
                NaviSelected(this, new NaviSelected_EventArgs(entry.Kind, entry.Path));
            }
        }

        private class Entry
        {
            public NaviSelected_Enum Kind;
            public string Title;
            public string Path;

            public override string ToString()
            {
                return (Title.Length > 0 ? Title : Path) + " (" + Kind + ")";
            }
        }
    }
}
