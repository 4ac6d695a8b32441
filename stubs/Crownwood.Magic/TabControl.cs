// Stand-in for the tab control of the Magic library (Crownwood.Magic.Controls), which no package
// registry serves: a small tab strip drawn with GDI+ above or below a page area, with only the
// members the program calls. A page given a Form hosts it as a child window (TopLevel false).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabPage : Panel
    {
        private string title;
        private Icon icon;
        internal ImageList ImageList;
        internal int ImageIndex;
        internal TabControl Owner;
        private bool selected;

        public TabPage(string title, Control control, ImageList imageList, int imageIndex)
        {
            this.title = title;
            Control = control;
            ImageList = imageList;
            ImageIndex = imageIndex;
            Form form = control as Form;
            if (form != null)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
        }

        public Control Control { get; private set; }

        public string Title
        {
            get { return title; }
            set { title = value; if (Owner != null) Owner.RedrawTabs(); }
        }

        public Icon Icon
        {
            get { return icon; }
            set { icon = value; if (Owner != null) Owner.RedrawTabs(); }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (value && Owner != null)
                {
                    Owner.SelectedTab = this;
                }
                else
                {
                    selected = value;
                }
            }
        }

        internal void SetSelected(bool value)
        {
            selected = value;
            Visible = value;
            if (value && !Control.Visible)
            {
                Control.Visible = true;
            }
        }
    }

    public class TabControl : Control
    {
        public enum HideTabsModes { ShowAlways, HideAlways }

        public enum VisualAppearance { MultiDocument }

        public delegate void DoubleClickTabHandler(TabControl sender, TabPage page);

        public event EventHandler SelectionChanged;
        public event EventHandler ClosePressed;
        public event DoubleClickTabHandler DoubleClickTab;

        private const int StripHeight = 24;
        private const int TabWidth = 160;
        private readonly Panel strip = new Panel();
        private readonly Panel pageArea = new Panel();
        private TabPage selectedTab;
        private bool positionTop = true;

        public TabControl()
        {
            TabPages = new TabPageCollection(this);
            strip.Height = StripHeight;
            strip.Dock = DockStyle.Top;
            strip.Paint += Strip_Paint;
            strip.MouseClick += Strip_MouseClick;
            strip.MouseDoubleClick += Strip_MouseDoubleClick;
            pageArea.Dock = DockStyle.Fill;
            Controls.Add(pageArea);
            Controls.Add(strip);
        }

        public TabPageCollection TabPages { get; private set; }

        public ImageList ImageList { get; set; }

        /// <summary>
        /// This property and IDEPixelBorder are only stored and never read in this stub, so the
        /// strip always draws the same flat tabs. In Magic, the appearance selects how the tabs are
        /// drawn.
        /// </summary>
        public VisualAppearance Appearance { get; set; }

        public bool IDEPixelBorder { get; set; }

        public bool PositionTop
        {
            get { return positionTop; }
            set { positionTop = value; strip.Dock = value ? DockStyle.Top : DockStyle.Bottom; }
        }

        public HideTabsModes HideTabsMode
        {
            get { return strip.Visible ? HideTabsModes.ShowAlways : HideTabsModes.HideAlways; }
            set { strip.Visible = value == HideTabsModes.ShowAlways; }
        }

        public TabPage SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab || !TabPages.Contains(value))
                {
                    return;
                }
                foreach (TabPage page in TabPages)
                {
                    if (page != value)
                    {
                        page.SetSelected(false);
                    }
                }
                selectedTab = value;
                value.SetSelected(true);
                RedrawTabs();
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, EventArgs.Empty);
                }
            }
        }

        public int SelectedIndex
        {
            get { return selectedTab == null ? -1 : TabPages.IndexOf(selectedTab); }
        }

        internal void RedrawTabs()
        {
            strip.Invalidate();
        }

        internal void PageAdded(TabPage page)
        {
            page.Owner = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            pageArea.Controls.Add(page);
            if (page.Selected || selectedTab == null)
            {
                SelectedTab = page;
            }
            RedrawTabs();
        }

        internal void PageRemoved(TabPage page, int index)
        {
            pageArea.Controls.Remove(page);
            page.Owner = null;
            if (page == selectedTab)
            {
                selectedTab = null;
                if (TabPages.Count > 0)
                {
                    SelectedTab = TabPages[Math.Min(index, TabPages.Count - 1)];
                    selectedTab.Control.Focus();
                }
            }
            RedrawTabs();
        }

        private Rectangle TabBounds(int index)
        {
            return new Rectangle(index * TabWidth, 2, TabWidth - 2, StripHeight - 4);
        }

        private Rectangle CloseBounds()
        {
            return new Rectangle(strip.Width - StripHeight, 2, StripHeight - 4, StripHeight - 4);
        }

        private void Strip_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            for (int i = 0; i < TabPages.Count; i++)
            {
                TabPage page = TabPages[i];
                Rectangle bounds = TabBounds(i);
                e.Graphics.FillRectangle(page == selectedTab ? Brushes.White : SystemBrushes.Control, bounds);
                e.Graphics.DrawRectangle(Pens.Gray, bounds);
                int textLeft = bounds.Left + 4;
                if (page.Icon != null)
                {
                    e.Graphics.DrawIcon(page.Icon, new Rectangle(textLeft, bounds.Top + 2, 16, 16));
                    textLeft += 18;
                }
                else if (page.ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < page.ImageList.Images.Count)
                {
                    e.Graphics.DrawImage(page.ImageList.Images[page.ImageIndex], textLeft, bounds.Top + 2, 16, 16);
                    textLeft += 18;
                }
                Rectangle textBounds = new Rectangle(textLeft, bounds.Top, bounds.Right - textLeft, bounds.Height);
                TextRenderer.DrawText(e.Graphics, page.Title, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            Rectangle close = CloseBounds();
            e.Graphics.DrawLine(Pens.Black, close.Left + 4, close.Top + 4, close.Right - 4, close.Bottom - 4);
            e.Graphics.DrawLine(Pens.Black, close.Left + 4, close.Bottom - 4, close.Right - 4, close.Top + 4);
        }

        private TabPage PageAt(Point location)
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (TabBounds(i).Contains(location))
                {
                    return TabPages[i];
                }
            }
            return null;
        }

        private void Strip_MouseClick(object sender, MouseEventArgs e)
        {
            if (CloseBounds().Contains(e.Location))
            {
                if (ClosePressed != null)
                {
                    ClosePressed(this, EventArgs.Empty);
                }
                return;
            }
            TabPage page = PageAt(e.Location);
            if (page != null)
            {
                SelectedTab = page;
            }
            if (e.Button == MouseButtons.Right && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(strip, e.Location);
            }
        }

        private void Strip_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabPage page = PageAt(e.Location);
            if (page != null && DoubleClickTab != null)
            {
                DoubleClickTab(this, page);
            }
        }

        public class TabPageCollection : IEnumerable<TabPage>
        {
            private readonly List<TabPage> pages = new List<TabPage>();
            private readonly TabControl owner;

            internal TabPageCollection(TabControl owner)
            {
                this.owner = owner;
            }

            public int Count { get { return pages.Count; } }

            public TabPage this[int index] { get { return pages[index]; } }

            public void Add(TabPage page)
            {
                pages.Add(page);
                owner.PageAdded(page);
            }

            public void Remove(TabPage page)
            {
                int index = pages.IndexOf(page);
                if (index >= 0)
                {
                    pages.RemoveAt(index);
                    owner.PageRemoved(page, index);
                }
            }

            internal bool Contains(TabPage page)
            {
                return pages.Contains(page);
            }

            internal int IndexOf(TabPage page)
            {
                return pages.IndexOf(page);
            }

            public IEnumerator<TabPage> GetEnumerator()
            {
                return pages.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return pages.GetEnumerator();
            }
        }
    }
}
