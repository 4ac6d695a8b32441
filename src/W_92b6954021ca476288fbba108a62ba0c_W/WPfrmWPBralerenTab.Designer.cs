using System;
using NaviBraleren;
using System.Windows.Forms;
using System.Drawing;
namespace W_92b6954021ca476288fbba108a62ba0c_W
{
	public partial class WPfrmWPBralerenTab : JALVEVIABraleren.form.SCWindowBase
	{
		// Form はコンポーネントの一覧に後処理を実行するために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// 備考: 以下のプロシージャは Windows Form デザイナで必要とされています。
		// Windows Form デザイナを使用して変更できます。  
		// コード エディタを使って変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPfrmWPBralerenTab));
			this.tabControl = new Crownwood.Magic.Controls.TabControl();
			this.CtxTabMnu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuNewWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuToLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuToRight = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.WPImgLst = new System.Windows.Forms.ImageList(this.components);
			this.MainMenuObj = new System.Windows.Forms.MenuStrip();
			this.コマンドToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.f12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CtxTabMnu.SuspendLayout();
			this.MainMenuObj.SuspendLayout();
			this.SuspendLayout();
			//
			//tabControl
			//
			this.tabControl.Appearance = Crownwood.Magic.Controls.TabControl.VisualAppearance.MultiDocument;
			this.tabControl.AutoSize = true;
			this.tabControl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.tabControl.ContextMenuStrip = CtxTabMnu;
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.ShowAlways;
			this.tabControl.IDEPixelBorder = false;
			this.tabControl.ImageList = this.WPImgLst;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.PositionTop = false;
			this.tabControl.Size = new System.Drawing.Size(794, 575);
			this.tabControl.TabIndex = 1;
			this.tabControl.SelectionChanged += new EventHandler(this.tabControl_SelectionChanged);
			this.tabControl.DoubleClick += new EventHandler(this.WPfrmWPBralerenTab_DoubleClick);
			this.tabControl.ClosePressed += new EventHandler(this.tabControl_ClosePressed);
			this.tabControl.DoubleClickTab += new Crownwood.Magic.Controls.TabControl.DoubleClickTabHandler(this.WPfrmWPBralerenTab_DoubleClickTab);
			this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
			//
			//CtxTabMnu
			//
			this.CtxTabMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
				this.mnuNewWindow,
				this.mnuToLeft,
				this.mnuToRight,
				this.mnuClose
			});
			this.CtxTabMnu.Name = "CtxTabMnu";
			this.CtxTabMnu.Size = new System.Drawing.Size(178, 92);
			//
			//mnuNewWindow
			//
			this.mnuNewWindow.Image = (System.Drawing.Image)resources.GetObject("mnuNewWindow.Image");
			this.mnuNewWindow.Name = "mnuNewWindow";
			this.mnuNewWindow.ShortcutKeyDisplayString = "F1";
			this.mnuNewWindow.Size = new System.Drawing.Size(177, 22);
			this.mnuNewWindow.Text = "新規ウインドウ(&N)";
			this.mnuNewWindow.Click += new EventHandler(this.mnuNewWindow_Click);
			//
			//mnuToLeft
			//
			this.mnuToLeft.Image = (System.Drawing.Image)resources.GetObject("mnuToLeft.Image");
			this.mnuToLeft.Name = "mnuToLeft";
			this.mnuToLeft.ShortcutKeyDisplayString = "F2";
			this.mnuToLeft.Size = new System.Drawing.Size(177, 22);
			this.mnuToLeft.Text = "左へ切り替え";
			this.mnuToLeft.Click += new EventHandler(this.mnuToLeft_Click);
			//
			//mnuToRight
			//
			this.mnuToRight.Image = (System.Drawing.Image)resources.GetObject("mnuToRight.Image");
			this.mnuToRight.Name = "mnuToRight";
			this.mnuToRight.ShortcutKeyDisplayString = "F3";
			this.mnuToRight.Size = new System.Drawing.Size(177, 22);
			this.mnuToRight.Text = "右へ切り替え";
			this.mnuToRight.Click += new EventHandler(this.mnuToRight_Click);
			//
			//mnuClose
			//
			this.mnuClose.Image = (System.Drawing.Image)resources.GetObject("mnuClose.Image");
			this.mnuClose.Name = "mnuClose";
			this.mnuClose.ShortcutKeyDisplayString = "F4";
			this.mnuClose.Size = new System.Drawing.Size(177, 22);
			this.mnuClose.Text = "ウィンドウ閉じる(&C)";
			this.mnuClose.Click += new EventHandler(this.mnuClose_Click);
			//
			//WPImgLst
			//
			this.WPImgLst.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("WPImgLst.ImageStream");
			this.WPImgLst.TransparentColor = System.Drawing.Color.Transparent;
			this.WPImgLst.Images.SetKeyName(0, "tabicon.ico");
			this.WPImgLst.Images.SetKeyName(1, "Web_HTML.ico");
			//
			//MainMenuObj
			//
			this.MainMenuObj.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.コマンドToolStripMenuItem});
			this.MainMenuObj.Location = new System.Drawing.Point(0, 0);
			this.MainMenuObj.Name = "MainMenuObj";
			this.MainMenuObj.Size = new System.Drawing.Size(794, 24);
			this.MainMenuObj.TabIndex = 2;
			this.MainMenuObj.Text = "menuStrip1";
			this.MainMenuObj.Visible = false;
			//
			//コマンドToolStripMenuItem
			//
			this.コマンドToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
				this.f1ToolStripMenuItem,
				this.f2ToolStripMenuItem,
				this.f3ToolStripMenuItem,
				this.f4ToolStripMenuItem,
				this.f5ToolStripMenuItem,
				this.f12ToolStripMenuItem
			});
			this.コマンドToolStripMenuItem.Name = "コマンドToolStripMenuItem";
			this.コマンドToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.コマンドToolStripMenuItem.Text = "コマンド";
			//
			//f1ToolStripMenuItem
			//
			this.f1ToolStripMenuItem.Name = "f1ToolStripMenuItem";
			this.f1ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.f1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f1ToolStripMenuItem.Text = "F1";
			this.f1ToolStripMenuItem.Click += new EventHandler(this.f1ToolStripMenuItem_Click);
			//
			//f2ToolStripMenuItem
			//
			this.f2ToolStripMenuItem.Name = "f2ToolStripMenuItem";
			this.f2ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.f2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f2ToolStripMenuItem.Text = "F2";
			this.f2ToolStripMenuItem.Click += new EventHandler(this.f2ToolStripMenuItem_Click);
			//
			//f3ToolStripMenuItem
			//
			this.f3ToolStripMenuItem.Name = "f3ToolStripMenuItem";
			this.f3ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.f3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f3ToolStripMenuItem.Text = "F3";
			this.f3ToolStripMenuItem.Click += new EventHandler(this.f3ToolStripMenuItem_Click);
			//
			//f4ToolStripMenuItem
			//
			this.f4ToolStripMenuItem.Name = "f4ToolStripMenuItem";
			this.f4ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.f4ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f4ToolStripMenuItem.Text = "F4";
			this.f4ToolStripMenuItem.Click += new EventHandler(this.f4ToolStripMenuItem_Click);
			//
			//f5ToolStripMenuItem
			//
			this.f5ToolStripMenuItem.Name = "f5ToolStripMenuItem";
			this.f5ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.f5ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f5ToolStripMenuItem.Text = "F5";
			this.f5ToolStripMenuItem.Click += new EventHandler(this.f5ToolStripMenuItem_Click);
			//
			//f12ToolStripMenuItem
			//
			this.f12ToolStripMenuItem.Name = "f12ToolStripMenuItem";
			this.f12ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
			this.f12ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.f12ToolStripMenuItem.Text = "F12";
			this.f12ToolStripMenuItem.Click += new EventHandler(this.f12ToolStripMenuItem_Click);
			//
			//WPfrmWPBralerenTab
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 575);
			this.Controls.Add(this.MainMenuObj);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = false;
			this.Name = "WPfrmWPBralerenTab";
			this.ShowInTaskbar = true;
			this.Text = "Web印刷ブラウザーWPBraleren";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.WPfrmWPBralerenTab_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WPfrmWPBralerenTab_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WPfrmWPBralerenTab_KeyDown);
			this.CtxTabMnu.ResumeLayout(false);
			this.MainMenuObj.ResumeLayout(false);
			this.MainMenuObj.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private Crownwood.Magic.Controls.TabControl tabControl;
		private System.Windows.Forms.ImageList WPImgLst;
		private System.Windows.Forms.ContextMenuStrip CtxTabMnu;
		private System.Windows.Forms.ToolStripMenuItem mnuClose;
		private System.Windows.Forms.ToolStripMenuItem mnuNewWindow;
		private System.Windows.Forms.ToolStripMenuItem mnuToLeft;
		private System.Windows.Forms.ToolStripMenuItem mnuToRight;
		
		private System.Windows.Forms.MenuStrip MainMenuObj;
		private System.Windows.Forms.ToolStripMenuItem コマンドToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem f12ToolStripMenuItem;
	}
}
