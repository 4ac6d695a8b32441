/*
 * Hosts one browser page of a tabbed web-printing browser: a WebBrowser control with a URL box,
 * navigation and capture buttons, and menus for saving or printing the page as PNG images. Control
 * events call EDIS_EventSoftModeChange with a number instead of acting directly, and the public
 * EDIS_EventSoftModeChange methods hold the actions, so keys, buttons and menu items that pass the
 * same number share behaviour. Printing first captures the page into a temporary PNG whose path is
 * kept in mstrPrintImagePath. A PrintDocument's PrintPage handler then reads that file and, for
 * whole-page printing, slices it into per-sheet PNGs cached in mlstPrintImages, with mintPrintPage
 * as the page cursor. Tabs, the navigator window and new-tab opening go through
 * WebTabControlWindow, which several handlers use without a null check, so it must be assigned
 * before those paths run.
 */
using System;
using NaviBraleren;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Collections.Generic;
using DVASPECT = System.Runtime.InteropServices.ComTypes.DVASPECT;
using GWPConst = WPBraleren.GWPConst;
using GWPPath = WPBraleren.GWPPath;
using GWPString = W_92b6954021ca476288fbba108a62ba0c_W.GWPString;
using WPDocumentTitleChangeEventArgs = W_92b6954021ca476288fbba108a62ba0c_W.WPDocumentTitleChangeEventArgs;
using WPfrmWPBralerenTab = W_92b6954021ca476288fbba108a62ba0c_W.WPfrmWPBralerenTab;
using WPFrmTest = WPBraleren.WPFrmTest;
using WPSeoAnalyzer = W_92b6954021ca476288fbba108a62ba0c_W.WPSeoAnalyzer;

namespace QuadrupleALSCDE {
/// <summary>
/// WEBpage印刷(フリーソフトWPBraleren)
/// </summary>
	public partial class WPfrmWPBraleren : JALVEVIABraleren.form.SCFrmBase {
		/// <summary>
		/// Exact string that EDIS_EventSoftModeChange2 compares the normalized typed URL against; a
		/// match navigates to AmazonUrlBralerenSoft instead, while EDIS_EventSoftModeChange30 opens
		/// this value unchanged.
		/// </summary>
		private const string AmazonUrlOriginal = "http://www.amazon.co.jp";

		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.StatusStrip stsBar;
		private System.Windows.Forms.ToolStripStatusLabel stsMsg;
		/// <summary>
		/// Browser control that every capture, print and navigation method reads; TabIndex 100
		/// keeps it last in the tab order.
		/// </summary>
		private System.Windows.Forms.WebBrowser wbMain;
		private System.Windows.Forms.Panel pnlLineTop;
		private System.Windows.Forms.Panel pnlLineBottom;
		private System.Windows.Forms.Panel pnlWBrowser;
		private System.Windows.Forms.Panel pnlToolButtons;
		private System.Windows.Forms.Button btnForward;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Panel pnlURL;
		/// <summary>
		/// Address box; mode 2 normalizes its text before navigating, and
		/// EDIS_EventSoftModeChange11 overwrites it with the final absolute URI after each load.
		/// </summary>
		private System.Windows.Forms.TextBox txtWPURL;
		private System.Windows.Forms.ContextMenuStrip cmsExtend;
		private System.Windows.Forms.Button btnExtend;
		private System.Windows.Forms.ToolStripMenuItem tbAbout;
		private System.Windows.Forms.ToolStripMenuItem tbSaveView;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tbPrintView;
		private System.Windows.Forms.ToolStripMenuItem tbPrintAll;
		private System.Windows.Forms.ToolStripMenuItem tbSaveAll;
		private System.Windows.Forms.Button btnPrintAll;
		private System.Windows.Forms.Button btnPrintPart;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Load progress shown in the status bar; wbMain_Navigated shows it, wbMain_ProgressChanged
		/// sets its range and value, and EDIS_EventSoftModeChange11 hides it when the document
		/// completes.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar stsProgress;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		/// <summary>
		/// Block and Convert are menu items without CheckOnClick, so their Checked state changes
		/// only in EDIS_EventSoftModeChange13 and EDIS_EventSoftModeChange16.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem tbPopUpBlock;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblURL;
		private System.Windows.Forms.ToolStripMenuItem tbPopUpConvert;
		private System.Windows.Forms.ToolStripMenuItem tbHomePage;
		private System.Windows.Forms.ToolStripMenuItem tbPageCapture;
		private System.Windows.Forms.ToolStripMenuItem tbPageCapturePrint;
		private System.Windows.Forms.Button btnPageCapture;
		private System.Windows.Forms.ToolStripMenuItem tbMailTo;
		private System.Windows.Forms.Button btnAnalysis;
		private System.Windows.Forms.Button btnHistory;
		/// <summary>
		/// History menu with no design-time items; EDIS_EventSoftModeChange11 inserts one item per
		/// new address, newest at the top.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip cmsHistory;
		/// <summary>
		/// Image index 0 is the icon given to every history menu item.
		/// </summary>
		private System.Windows.Forms.ImageList ImgLst;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ToolStripMenuItem btnMakeShortCut;
		private System.Windows.Forms.Button btnKomaKnowhow;
		private System.Windows.Forms.Button btnAmazon;
		private System.Windows.Forms.Button btnScreenCaptureSave;
		private System.Windows.Forms.Button btnNavigator;
		private System.Windows.Forms.Button btnNewWindow;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Owning tab window, used for new tabs, tab switching, hiding the tab strip during capture
		/// and the navigator window; several handlers call it without a null check.
		/// </summary>
		public WPfrmWPBralerenTab WebTabControlWindow;
		/// <summary>
		/// Tab page that hosts this form in a side bar; when set, the title and favicon go to it,
		/// otherwise the title goes to WebTabControlWindow.SelectedTab.
		/// </summary>
		public Crownwood.Magic.Controls.TabPage HostTabPage;
		/// <summary>
		/// Zero-based index into mlstPrintImages of the next sheet to print; each PrintPage call
		/// advances it, and it goes back to 0 after the last sheet so a preview and a later real
		/// print both start from the first sheet.
		/// </summary>
		private int mintPrintPage;
		/// <summary>
		/// True once a click has landed in the URL box while it has focus; lets only the first
		/// click select all the text, and is cleared on Leave.
		/// </summary>
		private bool IsFocusedTxtWPURLByClick;

		/// <summary>
		/// OLE drawing of the browser document into a device context, used by CaptureAllPage to
		/// render the whole page rather than only the visible part.
		/// </summary>
		[DllImport("ole32", EntryPoint = "OleDraw")]
		private static extern int OleDraw(IntPtr pUnk, DVASPECT dwAspect, IntPtr hdcDraw, ref Rectangle lprcBounds);

		/// <summary>
		/// Reads the DPI of a device context for GetLogicalSize.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "GetDeviceCaps")]
		private static extern int GetDeviceCaps(IntPtr hdc, DEVICECAPS caps);

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer's components container is disposed here; child controls in
			// Controls are disposed by base.Dispose.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPfrmWPBraleren));
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlURL = new System.Windows.Forms.Panel();
			this.txtWPURL = new System.Windows.Forms.TextBox();
			this.btnAmazon = new System.Windows.Forms.Button();
			this.btnKomaKnowhow = new System.Windows.Forms.Button();
			this.btnExtend = new System.Windows.Forms.Button();
			this.lblURL = new System.Windows.Forms.Label();
			this.pnlToolButtons = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnNewWindow = new System.Windows.Forms.Button();
			this.btnNavigator = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnHistory = new System.Windows.Forms.Button();
			this.btnAnalysis = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnScreenCaptureSave = new System.Windows.Forms.Button();
			this.btnPageCapture = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPrintAll = new System.Windows.Forms.Button();
			this.btnPrintPart = new System.Windows.Forms.Button();
			this.btnForward = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.cmsExtend = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tbAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tbHomePage = new System.Windows.Forms.ToolStripMenuItem();
			this.tbMailTo = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMakeShortCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSaveView = new System.Windows.Forms.ToolStripMenuItem();
			this.tbPrintView = new System.Windows.Forms.ToolStripMenuItem();
			this.tbSaveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tbPrintAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tbPageCapture = new System.Windows.Forms.ToolStripMenuItem();
			this.tbPageCapturePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.tbPopUpBlock = new System.Windows.Forms.ToolStripMenuItem();
			this.tbPopUpConvert = new System.Windows.Forms.ToolStripMenuItem();
			this.stsBar = new System.Windows.Forms.StatusStrip();
			this.stsMsg = new System.Windows.Forms.ToolStripStatusLabel();
			this.stsProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.pnlLineTop = new System.Windows.Forms.Panel();
			this.pnlLineBottom = new System.Windows.Forms.Panel();
			this.pnlWBrowser = new System.Windows.Forms.Panel();
			this.wbMain = new System.Windows.Forms.WebBrowser();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmsHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ImgLst = new System.Windows.Forms.ImageList(this.components);
			this.pnlTop.SuspendLayout();
			this.pnlURL.SuspendLayout();
			this.pnlToolButtons.SuspendLayout();
			this.cmsExtend.SuspendLayout();
			this.stsBar.SuspendLayout();
			this.pnlWBrowser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.Controls.Add(this.pnlURL);
			this.pnlTop.Controls.Add(this.lblURL);
			this.pnlTop.Controls.Add(this.pnlToolButtons);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(892, 23);
			this.pnlTop.TabIndex = 1;
			this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
			// 
			// pnlURL
			// 
			this.pnlURL.Controls.Add(this.txtWPURL);
			this.pnlURL.Controls.Add(this.btnAmazon);
			this.pnlURL.Controls.Add(this.btnKomaKnowhow);
			this.pnlURL.Controls.Add(this.btnExtend);
			this.pnlURL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlURL.Location = new System.Drawing.Point(320, 0);
			this.pnlURL.Name = "pnlURL";
			this.pnlURL.Size = new System.Drawing.Size(572, 23);
			this.pnlURL.TabIndex = 0;
			this.pnlURL.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlURL_Paint);
			// 
			// txtWPURL
			// 
			this.txtWPURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtWPURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
			this.txtWPURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWPURL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWPURL.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtWPURL.HideSelection = false;
			this.txtWPURL.Location = new System.Drawing.Point(0, 0);
			this.txtWPURL.MaxLength = 65535;
			this.txtWPURL.Name = "txtWPURL";
			this.txtWPURL.Size = new System.Drawing.Size(497, 22);
			this.txtWPURL.TabIndex = 0;
			this.txtWPURL.Click += new System.EventHandler(this.txtWPURL_Click);
			this.txtWPURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWPURL_KeyDown);
			this.txtWPURL.Leave += new System.EventHandler(this.txtWPURL_Leave);
			this.txtWPURL.BackColorChanged += new System.EventHandler(this.txtWPURL_BackColorChanged);
			this.txtWPURL.Enter += new System.EventHandler(this.txtWPURL_Enter);
			// 
			// btnAmazon
			// 
			this.btnAmazon.BackColor = System.Drawing.Color.Transparent;
			this.btnAmazon.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAmazon.FlatAppearance.BorderSize = 0;
			this.btnAmazon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnAmazon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAmazon.Image = ((System.Drawing.Image)(resources.GetObject("btnAmazon.Image")));
			this.btnAmazon.Location = new System.Drawing.Point(497, 0);
			this.btnAmazon.Name = "btnAmazon";
			this.btnAmazon.Size = new System.Drawing.Size(25, 23);
			this.btnAmazon.TabIndex = 0;
			this.toolTip1.SetToolTip(this.btnAmazon, "Amazon日本");
			this.btnAmazon.UseVisualStyleBackColor = false;
			this.btnAmazon.Click += new System.EventHandler(this.btnAmazon_Click);
			// 
			// btnKomaKnowhow
			// 
			this.btnKomaKnowhow.BackColor = System.Drawing.Color.Transparent;
			this.btnKomaKnowhow.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnKomaKnowhow.FlatAppearance.BorderSize = 0;
			this.btnKomaKnowhow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnKomaKnowhow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKomaKnowhow.Image = ((System.Drawing.Image)(resources.GetObject("btnKomaKnowhow.Image")));
			this.btnKomaKnowhow.Location = new System.Drawing.Point(522, 0);
			this.btnKomaKnowhow.Name = "btnKomaKnowhow";
			this.btnKomaKnowhow.Size = new System.Drawing.Size(25, 23);
			this.btnKomaKnowhow.TabIndex = 1;
			this.toolTip1.SetToolTip(this.btnKomaKnowhow, "knowhow-site.example");
			this.btnKomaKnowhow.UseVisualStyleBackColor = false;
			this.btnKomaKnowhow.Click += new System.EventHandler(this.btnKomaKnowhow_Click);
			// 
			// btnExtend
			// 
			this.btnExtend.BackColor = System.Drawing.Color.Transparent;
			this.btnExtend.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExtend.FlatAppearance.BorderSize = 0;
			this.btnExtend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnExtend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExtend.Image = ((System.Drawing.Image)(resources.GetObject("btnExtend.Image")));
			this.btnExtend.Location = new System.Drawing.Point(547, 0);
			this.btnExtend.Name = "btnExtend";
			this.btnExtend.Size = new System.Drawing.Size(25, 23);
			this.btnExtend.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnExtend, "拡張機能");
			this.btnExtend.UseVisualStyleBackColor = false;
			this.btnExtend.Click += new System.EventHandler(this.btnExtend_Click);
			// 
			// lblURL
			// 
			this.lblURL.BackColor = System.Drawing.Color.Transparent;
			this.lblURL.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblURL.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblURL.Location = new System.Drawing.Point(285, 0);
			this.lblURL.Name = "lblURL";
			this.lblURL.Size = new System.Drawing.Size(35, 23);
			this.lblURL.TabIndex = 6;
			this.lblURL.Text = "Uri:";
			this.lblURL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblURL.Paint += new System.Windows.Forms.PaintEventHandler(this.lblURL_Paint);
			this.lblURL.Click += new System.EventHandler(this.lblURL_Click);
			// 
			// pnlToolButtons
			// 
			this.pnlToolButtons.Controls.Add(this.groupBox4);
			this.pnlToolButtons.Controls.Add(this.btnNewWindow);
			this.pnlToolButtons.Controls.Add(this.btnNavigator);
			this.pnlToolButtons.Controls.Add(this.groupBox3);
			this.pnlToolButtons.Controls.Add(this.btnHistory);
			this.pnlToolButtons.Controls.Add(this.btnAnalysis);
			this.pnlToolButtons.Controls.Add(this.groupBox2);
			this.pnlToolButtons.Controls.Add(this.btnScreenCaptureSave);
			this.pnlToolButtons.Controls.Add(this.btnPageCapture);
			this.pnlToolButtons.Controls.Add(this.groupBox1);
			this.pnlToolButtons.Controls.Add(this.btnPrintAll);
			this.pnlToolButtons.Controls.Add(this.btnPrintPart);
			this.pnlToolButtons.Controls.Add(this.btnForward);
			this.pnlToolButtons.Controls.Add(this.btnBack);
			this.pnlToolButtons.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlToolButtons.Location = new System.Drawing.Point(0, 0);
			this.pnlToolButtons.Name = "pnlToolButtons";
			this.pnlToolButtons.Size = new System.Drawing.Size(285, 23);
			this.pnlToolButtons.TabIndex = 4;
			this.pnlToolButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlToolButtons_Paint);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Silver;
			this.groupBox4.Location = new System.Drawing.Point(33, -14);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(2, 50);
			this.groupBox4.TabIndex = 12;
			this.groupBox4.TabStop = false;
			// 
			// btnNewWindow
			// 
			this.btnNewWindow.BackColor = System.Drawing.Color.Transparent;
			this.btnNewWindow.FlatAppearance.BorderSize = 0;
			this.btnNewWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNewWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewWindow.Image = ((System.Drawing.Image)(resources.GetObject("btnNewWindow.Image")));
			this.btnNewWindow.Location = new System.Drawing.Point(5, 0);
			this.btnNewWindow.Name = "btnNewWindow";
			this.btnNewWindow.Size = new System.Drawing.Size(25, 23);
			this.btnNewWindow.TabIndex = 0;
			this.toolTip1.SetToolTip(this.btnNewWindow, "新しいウィンドウ");
			this.btnNewWindow.UseVisualStyleBackColor = false;
			this.btnNewWindow.Click += new System.EventHandler(this.btnNewWindow_Click);
			// 
			// btnNavigator
			// 
			this.btnNavigator.BackColor = System.Drawing.Color.Transparent;
			this.btnNavigator.FlatAppearance.BorderSize = 0;
			this.btnNavigator.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnNavigator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNavigator.Image = ((System.Drawing.Image)(resources.GetObject("btnNavigator.Image")));
			this.btnNavigator.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNavigator.Location = new System.Drawing.Point(258, 0);
			this.btnNavigator.Name = "btnNavigator";
			this.btnNavigator.Size = new System.Drawing.Size(25, 23);
			this.btnNavigator.TabIndex = 8;
			this.toolTip1.SetToolTip(this.btnNavigator, "ナビゲーター（F12）");
			this.btnNavigator.UseVisualStyleBackColor = false;
			this.btnNavigator.Click += new System.EventHandler(this.btnNavigator_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.groupBox3.Location = new System.Drawing.Point(255, -9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(2, 50);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			// 
			// btnHistory
			// 
			this.btnHistory.BackColor = System.Drawing.Color.Transparent;
			this.btnHistory.FlatAppearance.BorderSize = 0;
			this.btnHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
			this.btnHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHistory.Location = new System.Drawing.Point(228, 0);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(25, 23);
			this.btnHistory.TabIndex = 7;
			this.toolTip1.SetToolTip(this.btnHistory, "アクセス履歴");
			this.btnHistory.UseVisualStyleBackColor = false;
			this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
			// 
			// btnAnalysis
			// 
			this.btnAnalysis.BackColor = System.Drawing.Color.Transparent;
			this.btnAnalysis.FlatAppearance.BorderSize = 0;
			this.btnAnalysis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnAnalysis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalysis.Image")));
			this.btnAnalysis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAnalysis.Location = new System.Drawing.Point(203, 0);
			this.btnAnalysis.Name = "btnAnalysis";
			this.btnAnalysis.Size = new System.Drawing.Size(25, 23);
			this.btnAnalysis.TabIndex = 6;
			this.toolTip1.SetToolTip(this.btnAnalysis, "SEOウェブ分析");
			this.btnAnalysis.UseVisualStyleBackColor = false;
			this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.groupBox2.Location = new System.Drawing.Point(198, -9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(2, 50);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// btnScreenCaptureSave
			// 
			this.btnScreenCaptureSave.BackColor = System.Drawing.Color.Transparent;
			this.btnScreenCaptureSave.FlatAppearance.BorderSize = 0;
			this.btnScreenCaptureSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnScreenCaptureSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnScreenCaptureSave.Image = ((System.Drawing.Image)(resources.GetObject("btnScreenCaptureSave.Image")));
			this.btnScreenCaptureSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnScreenCaptureSave.Location = new System.Drawing.Point(170, 0);
			this.btnScreenCaptureSave.Name = "btnScreenCaptureSave";
			this.btnScreenCaptureSave.Size = new System.Drawing.Size(25, 23);
			this.btnScreenCaptureSave.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnScreenCaptureSave, "ページキャプチャー保存");
			this.btnScreenCaptureSave.UseVisualStyleBackColor = false;
			this.btnScreenCaptureSave.Click += new System.EventHandler(this.btnScreenCaptureSave_Click);
			// 
			// btnPageCapture
			// 
			this.btnPageCapture.BackColor = System.Drawing.Color.Transparent;
			this.btnPageCapture.FlatAppearance.BorderSize = 0;
			this.btnPageCapture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnPageCapture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPageCapture.Image = ((System.Drawing.Image)(resources.GetObject("btnPageCapture.Image")));
			this.btnPageCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPageCapture.Location = new System.Drawing.Point(145, 0);
			this.btnPageCapture.Name = "btnPageCapture";
			this.btnPageCapture.Size = new System.Drawing.Size(25, 23);
			this.btnPageCapture.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btnPageCapture, "ページキャプチャー印刷(Ctrl+Shift+P)");
			this.btnPageCapture.UseVisualStyleBackColor = false;
			this.btnPageCapture.Click += new System.EventHandler(this.btnPageCapture_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Silver;
			this.groupBox1.Location = new System.Drawing.Point(90, -5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(2, 50);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// btnPrintAll
			// 
			this.btnPrintAll.BackColor = System.Drawing.Color.Transparent;
			this.btnPrintAll.FlatAppearance.BorderSize = 0;
			this.btnPrintAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnPrintAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintAll.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAll.Image")));
			this.btnPrintAll.Location = new System.Drawing.Point(120, 0);
			this.btnPrintAll.Name = "btnPrintAll";
			this.btnPrintAll.Size = new System.Drawing.Size(25, 23);
			this.btnPrintAll.TabIndex = 3;
			this.toolTip1.SetToolTip(this.btnPrintAll, "全ﾍﾟｰｼﾞ印刷");
			this.btnPrintAll.UseVisualStyleBackColor = false;
			this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
			// 
			// btnPrintPart
			// 
			this.btnPrintPart.BackColor = System.Drawing.Color.Transparent;
			this.btnPrintPart.FlatAppearance.BorderSize = 0;
			this.btnPrintPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnPrintPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintPart.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPart.Image")));
			this.btnPrintPart.Location = new System.Drawing.Point(95, 0);
			this.btnPrintPart.Name = "btnPrintPart";
			this.btnPrintPart.Size = new System.Drawing.Size(25, 23);
			this.btnPrintPart.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnPrintPart, "表示内容印刷");
			this.btnPrintPart.UseVisualStyleBackColor = false;
			this.btnPrintPart.Click += new System.EventHandler(this.btnPrintPart_Click);
			// 
			// btnForward
			// 
			this.btnForward.BackColor = System.Drawing.Color.Transparent;
			this.btnForward.FlatAppearance.BorderSize = 0;
			this.btnForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnForward.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Image")));
			this.btnForward.Location = new System.Drawing.Point(60, 0);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size(25, 23);
			this.btnForward.TabIndex = 1;
			this.toolTip1.SetToolTip(this.btnForward, "次に進みます");
			this.btnForward.UseVisualStyleBackColor = false;
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.Color.Transparent;
			this.btnBack.FlatAppearance.BorderSize = 0;
			this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.Location = new System.Drawing.Point(35, 0);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(25, 23);
			this.btnBack.TabIndex = 0;
			this.toolTip1.SetToolTip(this.btnBack, "前に戻ります");
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// cmsExtend
			// 
			this.cmsExtend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbAbout,
			this.tbHomePage,
			this.tbMailTo,
			this.btnMakeShortCut,
			this.toolStripMenuItem1,
			this.tbSaveView,
			this.tbPrintView,
			this.tbSaveAll,
			this.tbPrintAll,
			this.tbPageCapture,
			this.tbPageCapturePrint,
			this.toolStripMenuItem2,
			this.tbPopUpBlock,
			this.tbPopUpConvert});
			this.cmsExtend.Name = "cmsExtend";
			this.cmsExtend.Size = new System.Drawing.Size(220, 280);
			// 
			// tbAbout
			// 
			this.tbAbout.Image = ((System.Drawing.Image)(resources.GetObject("tbAbout.Image")));
			this.tbAbout.Name = "tbAbout";
			this.tbAbout.Size = new System.Drawing.Size(219, 22);
			this.tbAbout.Text = "About(&A)";
			this.tbAbout.Click += new System.EventHandler(this.tbAbout_Click);
			// 
			// tbHomePage
			// 
			this.tbHomePage.Image = ((System.Drawing.Image)(resources.GetObject("tbHomePage.Image")));
			this.tbHomePage.Name = "tbHomePage";
			this.tbHomePage.Size = new System.Drawing.Size(219, 22);
			this.tbHomePage.Text = "BralerenSoftﾎｰﾑﾍﾟｰｼﾞ(&H)";
			this.tbHomePage.Click += new System.EventHandler(this.tbHomePage_Click);
			// 
			// tbMailTo
			// 
			this.tbMailTo.Image = ((System.Drawing.Image)(resources.GetObject("tbMailTo.Image")));
			this.tbMailTo.Name = "tbMailTo";
			this.tbMailTo.Size = new System.Drawing.Size(219, 22);
			this.tbMailTo.Text = "メール連絡(&M)";
			this.tbMailTo.Click += new System.EventHandler(this.tbMailTo_Click);
			// 
			// btnMakeShortCut
			// 
			this.btnMakeShortCut.Image = ((System.Drawing.Image)(resources.GetObject("btnMakeShortCut.Image")));
			this.btnMakeShortCut.Name = "btnMakeShortCut";
			this.btnMakeShortCut.Size = new System.Drawing.Size(219, 22);
			this.btnMakeShortCut.Text = "デスクトップショートカット作成(&D)";
			this.btnMakeShortCut.Click += new System.EventHandler(this.btnMakeShortCut_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(216, 6);
			// 
			// tbSaveView
			// 
			this.tbSaveView.Image = ((System.Drawing.Image)(resources.GetObject("tbSaveView.Image")));
			this.tbSaveView.Name = "tbSaveView";
			this.tbSaveView.Size = new System.Drawing.Size(219, 22);
			this.tbSaveView.Text = "表示内容保存(&S)";
			this.tbSaveView.Click += new System.EventHandler(this.tbSaveView_Click);
			// 
			// tbPrintView
			// 
			this.tbPrintView.Image = ((System.Drawing.Image)(resources.GetObject("tbPrintView.Image")));
			this.tbPrintView.Name = "tbPrintView";
			this.tbPrintView.Size = new System.Drawing.Size(219, 22);
			this.tbPrintView.Text = "表示内容印刷(&P)";
			this.tbPrintView.Click += new System.EventHandler(this.tbPrintView_Click);
			// 
			// tbSaveAll
			// 
			this.tbSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("tbSaveAll.Image")));
			this.tbSaveAll.Name = "tbSaveAll";
			this.tbSaveAll.Size = new System.Drawing.Size(219, 22);
			this.tbSaveAll.Text = "全ﾍﾟｰｼﾞ保存(&B)";
			this.tbSaveAll.Click += new System.EventHandler(this.tbSaveAll_Click);
			// 
			// tbPrintAll
			// 
			this.tbPrintAll.Image = ((System.Drawing.Image)(resources.GetObject("tbPrintAll.Image")));
			this.tbPrintAll.Name = "tbPrintAll";
			this.tbPrintAll.Size = new System.Drawing.Size(219, 22);
			this.tbPrintAll.Text = "全ﾍﾟｰｼﾞ印刷(&A)";
			this.tbPrintAll.Click += new System.EventHandler(this.tbPrintAll_Click);
			// 
			// tbPageCapture
			// 
			this.tbPageCapture.Image = ((System.Drawing.Image)(resources.GetObject("tbPageCapture.Image")));
			this.tbPageCapture.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.tbPageCapture.Name = "tbPageCapture";
			this.tbPageCapture.Size = new System.Drawing.Size(219, 22);
			this.tbPageCapture.Text = "ページキャプチャー保存(&C)";
			this.tbPageCapture.Click += new System.EventHandler(this.tbPageCapture_Click);
			// 
			// tbPageCapturePrint
			// 
			this.tbPageCapturePrint.Image = ((System.Drawing.Image)(resources.GetObject("tbPageCapturePrint.Image")));
			this.tbPageCapturePrint.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.tbPageCapturePrint.Name = "tbPageCapturePrint";
			this.tbPageCapturePrint.Size = new System.Drawing.Size(219, 22);
			this.tbPageCapturePrint.Text = "ページキャプチャー印刷(&I)";
			this.tbPageCapturePrint.Click += new System.EventHandler(this.tbPageCapturePrint_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(216, 6);
			// 
			// tbPopUpBlock
			// 
			this.tbPopUpBlock.Image = ((System.Drawing.Image)(resources.GetObject("tbPopUpBlock.Image")));
			this.tbPopUpBlock.Name = "tbPopUpBlock";
			this.tbPopUpBlock.Size = new System.Drawing.Size(219, 22);
			this.tbPopUpBlock.Text = "ポップアップ禁止(&P)";
			this.tbPopUpBlock.Click += new System.EventHandler(this.tbPopUpBlock_Click);
			// 
			// tbPopUpConvert
			// 
			this.tbPopUpConvert.Image = ((System.Drawing.Image)(resources.GetObject("tbPopUpConvert.Image")));
			this.tbPopUpConvert.Name = "tbPopUpConvert";
			this.tbPopUpConvert.Size = new System.Drawing.Size(219, 22);
			this.tbPopUpConvert.Text = "ポップアップ転換(&T)";
			this.tbPopUpConvert.Click += new System.EventHandler(this.tbPopUpConvert_Click);
			// 
			// stsBar
			// 
			this.stsBar.AutoSize = false;
			this.stsBar.BackColor = System.Drawing.Color.Transparent;
			this.stsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.stsMsg,
			this.stsProgress});
			this.stsBar.Location = new System.Drawing.Point(0, 655);
			this.stsBar.Name = "stsBar";
			this.stsBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.stsBar.Size = new System.Drawing.Size(892, 18);
			this.stsBar.SizingGrip = false;
			this.stsBar.Stretch = false;
			this.stsBar.TabIndex = 1;
			this.stsBar.Paint += new System.Windows.Forms.PaintEventHandler(this.stsBar_Paint);
			// 
			// stsMsg
			// 
			this.stsMsg.Name = "stsMsg";
			this.stsMsg.Size = new System.Drawing.Size(79, 13);
			this.stsMsg.Text = "Hello WPBraleren";
			// 
			// stsProgress
			// 
			this.stsProgress.ForeColor = System.Drawing.Color.Lime;
			this.stsProgress.Name = "stsProgress";
			this.stsProgress.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.stsProgress.Size = new System.Drawing.Size(100, 12);
			this.stsProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.stsProgress.Value = 50;
			// 
			// pnlLineTop
			// 
			this.pnlLineTop.BackColor = System.Drawing.Color.DimGray;
			this.pnlLineTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLineTop.Location = new System.Drawing.Point(0, 23);
			this.pnlLineTop.Name = "pnlLineTop";
			this.pnlLineTop.Size = new System.Drawing.Size(892, 1);
			this.pnlLineTop.TabIndex = 3;
			// 
			// pnlLineBottom
			// 
			this.pnlLineBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLineBottom.Location = new System.Drawing.Point(0, 654);
			this.pnlLineBottom.Name = "pnlLineBottom";
			this.pnlLineBottom.Size = new System.Drawing.Size(892, 1);
			this.pnlLineBottom.TabIndex = 4;
			// 
			// pnlWBrowser
			// 
			this.pnlWBrowser.Controls.Add(this.wbMain);
			this.pnlWBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWBrowser.Location = new System.Drawing.Point(0, 24);
			this.pnlWBrowser.Name = "pnlWBrowser";
			this.pnlWBrowser.Size = new System.Drawing.Size(892, 630);
			this.pnlWBrowser.TabIndex = 5;
			// 
			// wbMain
			// 
			this.wbMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbMain.Location = new System.Drawing.Point(0, 0);
			this.wbMain.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbMain.Name = "wbMain";
			this.wbMain.Size = new System.Drawing.Size(892, 630);
			this.wbMain.TabIndex = 100;
			this.wbMain.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.wbMain_ProgressChanged);
			this.wbMain.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbMain_Navigating);
			this.wbMain.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbMain_NewWindow);
			this.wbMain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbMain_PreviewKeyDown);
			this.wbMain.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbMain_DocumentCompleted);
			this.wbMain.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbMain_Navigated);
			// 
			// cmsHistory
			// 
			this.cmsHistory.Name = "cmsHistory";
			this.cmsHistory.Size = new System.Drawing.Size(61, 4);
			// 
			// ImgLst
			// 
			this.ImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst.ImageStream")));
			this.ImgLst.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLst.Images.SetKeyName(0, "Web_HTML.ico");
			// 
			// WPfrmWPBraleren
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 673);
			this.Controls.Add(this.pnlWBrowser);
			this.Controls.Add(this.pnlLineBottom);
			this.Controls.Add(this.pnlLineTop);
			this.Controls.Add(this.stsBar);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "WPfrmWPBraleren";
			this.ShowInTaskbar = true;
			this.Text = "WPBraleren【ウェブ印刷ブラウザー】";
			this.Load += new System.EventHandler(this.WPfrmWPBraleren_Load);
			this.SizeChanged += new System.EventHandler(this.WPfrmWPBraleren_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WPfrmWPBraleren_FormClosing);
			this.Resize += new System.EventHandler(this.WPfrmWPBraleren_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WPfrmWPBraleren_KeyDown);
			this.pnlTop.ResumeLayout(false);
			this.pnlURL.ResumeLayout(false);
			this.pnlURL.PerformLayout();
			this.pnlToolButtons.ResumeLayout(false);
			this.cmsExtend.ResumeLayout(false);
			this.stsBar.ResumeLayout(false);
			this.stsBar.PerformLayout();
			this.pnlWBrowser.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public string UserData = "";
		/// <summary>
		/// Body style saved by SetScrollBarsEnabled(false) and put back by
		/// SetScrollBarsEnabled(true); the two calls must be paired in that order or an empty style
		/// is restored.
		/// </summary>
		private string mstrOldWebBrowserBodyStyle = "";
		/// <summary>
		/// Paths of per-sheet PNG slices for whole-page printing, built on the first PrintPage call
		/// of a job and reused for later sheets; EDIS_EventSoftModeChange10 replaces it with an
		/// empty list before each new job.
		/// </summary>
		private List<string> mlstPrintImages = new List<string>();
		/// <summary>
		/// Temporary PNG that the print handlers read; the capture methods set it before ShowPrint
		/// or ShowPrintAllPage, and the WidthBase branch replaces it with a scaled copy.
		/// </summary>
		private string mstrPrintImagePath = "";
		/// <summary>
		/// Scale percentage from the paper dialog; any value other than 100 resizes the captured
		/// image before printing.
		/// </summary>
		private int mintRate = 100;
		/// <summary>
		/// Fit mode from the paper dialog that picks the branch in PrintDocument_PrintPageAllPage.
		/// </summary>
		private JALVEVIABraleren.form.PaperFitEnum mPaperFitType = JALVEVIABraleren.form.PaperFitEnum.WidthBase;
		/// <summary>
		/// Absolute URIs already in cmsHistory, so each address is added to the history menu only
		/// once.
		/// </summary>
		private List<string> mlstUrlHistory = new List<string>();
		/// <summary>
		/// URL picked from the history menu, loaded by EDIS_EventSoftModeChange24.
		/// </summary>
		private string mstrFromHistoryURL = "";
		/// <summary>
		/// When false, wbMain_Navigating ignores a held Ctrl key, so a history load stays in this
		/// tab.
		/// </summary>
		private bool mblnNavigatingFlg = true;

		internal static string SharedText = "";
		internal static bool SharedFlag = true;
		internal static bool IsFirstLoad = false;

		/// <summary>
		/// サイトタイトル変化イベントのデリゲート
		/// </summary>
		public delegate void WPDocumentTitleChangeEvent(object sender, WPDocumentTitleChangeEventArgs e);

		public WPfrmWPBraleren()
		{
			// Only builds the controls; WebTabControlWindow and HostTabPage stay null until
			// assigned through their public fields.
			InitializeComponent();
		}

		/// <summary>
		/// アイコンの一時ファイルパス
		/// </summary>
		private string GetTempICOFilePath()
		{
			// Name built from GWPString.GetGuidString() followed by "ico", in the user temp
			// folder, so each favicon download gets its own file.
			return Path.Combine(Path.GetTempPath(), GWPString.GetGuidString() + "ico");
		}

		/// <summary>
		/// アプリケーションフォルダ内のファイルパス
		/// </summary>
		private string GetApplicationSubFilePath(string pstrFilePath)
		{
			// Resolves a relative path against the folder the executable started from.
			return Path.Combine(Application.StartupPath, pstrFilePath);
		}

		/// <summary>
		/// 一時PNGファイルパス
		/// </summary>
		private string GetTempPngFilePath()
		{
			// Temp PNG path under GWPPath.GetTempPath(), named by GWPString.GetGuidString(); used
			// for captures, scaled copies and print slices.
			return Path.Combine(GWPPath.GetTempPath(), GWPString.GetGuidString() + ".png");
		}

		/// <summary>
		/// 画像を用紙の高さ毎に分けて保存する
		/// </summary>
		private List<string> SplitImageByHeight(string imagepath, int width, int height, int startx, int starty)
		{
			// Cuts a vertical strip starting at (startx, starty) into pieces intHeight tall and
			// saves each as a temp PNG, returning the paths top to bottom; -1 for width or height
			// means the full image size. Example: an image 1000 px tall with starty 0 and height
			// 400 gives intCount 2 and intRest 200, so three files 400, 400 and 200 px tall.
			List<string> lstPath = new List<string>();
			string strPath = "";
			using (Image objImage = Image.FromFile(imagepath)) {
				int intWidth = width;
				if (intWidth == -1) {
					intWidth = objImage.Width;
				}
				int intHeight = height;
				if (intHeight == -1) {
					intHeight = objImage.Height;
				}
				// A zero width or height would divide by zero below, so null is returned instead
				// of a list.
				if (intWidth == 0 || intHeight == 0) {
					return null;
				}
				int intCount = (objImage.Height - starty) / intHeight;
				int intRest = (objImage.Height - starty) % intHeight;
				for (int i = 0; i < intCount; i++) {
					// Each full piece copies the source rows starting at starty + intHeight * i
					// into a new bitmap at its origin.
					using (Image imgPart = new Bitmap(intWidth, intHeight)) {
						using (Graphics gphPart = Graphics.FromImage(imgPart)) {
							gphPart.DrawImage(objImage, 0, 0, new Rectangle(startx, starty + intHeight * i, intWidth, intHeight), GraphicsUnit.Pixel);
						}
						strPath = GetTempPngFilePath();
						lstPath.Add(strPath);
						imgPart.Save(strPath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
					}
				}
				// The leftover rows become a shorter last piece, so no part of the strip is
				// dropped.
				if (intRest > 0) {
					using (Image imgPart = new Bitmap(intWidth, intRest)) {
						using (Graphics gphPart = Graphics.FromImage(imgPart)) {
							gphPart.DrawImage(objImage, 0, 0, new Rectangle(startx, starty + intHeight * intCount, intWidth, intRest), GraphicsUnit.Pixel);
						}
						strPath = GetTempPngFilePath();
						lstPath.Add(strPath);
						imgPart.Save(strPath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
					}
				}
			}
			return lstPath;
		}

		/// <summary>
		/// 画像を用紙の幅と高さ毎に分けて保存する
		/// </summary>
		private List<string> SplitImage(string imagepath, int width, int height, int startx, int starty)
		{
			// Splits the image into columns width pixels wide from startx, then each column into
			// sheets through SplitImageByHeight, so the paths come column by column and top to
			// bottom within a column. Example: an image 2000 px wide with width 800 gives two 800
			// px columns and a 400 px rest column.
			List<string> lstPath = new List<string>();
			int intWidth = width;
			if (width == 0) {
				return null;
			}
			int intImageWidth = 0;
			// The image is opened only to read its width and is closed before SplitImageByHeight
			// reopens the file for each column.
			using (Image objImage = Image.FromFile(imagepath)) {
				intImageWidth = objImage.Width;
				if (intImageWidth == 0) {
					return null;
				}
			}
			int intCount = (intImageWidth - startx) / intWidth;
			int intRest = (intImageWidth - startx) % intWidth;
			for (int i = 0; i < intCount; i++) {
				lstPath.AddRange(SplitImageByHeight(imagepath, intWidth, height, startx + i * intWidth, starty));
			}
			if (intRest > 0) {
				lstPath.AddRange(SplitImageByHeight(imagepath, intRest, height, startx + intCount * intWidth, starty));
			}
			return lstPath;
		}

		/// <summary>
		/// レイアウト調整
		/// </summary>
		private void AdjustLayout()
		{
		}

		/// <summary>
		/// ボタンのマウスオーバー色を設定
		/// </summary>
		private void SetMouseOverBackColor(Color pobjMouseOverBackColor, Color pobjMouseDownBackColor)
		{
			// Applies one hover colour and one pressed colour to all thirteen Button fields,
			// replacing the per-button MouseOverBackColor values set in InitializeComponent.
			btnBack.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnBack.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnForward.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnForward.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnPrintPart.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnPrintPart.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnPrintAll.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnPrintAll.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnPageCapture.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnPageCapture.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnAnalysis.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnAnalysis.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnHistory.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnHistory.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnAmazon.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnAmazon.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnKomaKnowhow.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnKomaKnowhow.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnExtend.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnExtend.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnScreenCaptureSave.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnScreenCaptureSave.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnNavigator.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnNavigator.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
			btnNewWindow.FlatAppearance.MouseOverBackColor = pobjMouseOverBackColor;
			btnNewWindow.FlatAppearance.MouseDownBackColor = pobjMouseDownBackColor;
		}

		/// <summary>
		/// 既定フォント
		/// </summary>
		public static Font GetDefaultFont()
		{
			// Font for lblURL_Paint; the caller owns the returned Font and must dispose it, as
			// lblURL_Paint does with using.
			return GetFont("ＭＳ ゴシック", 9, 0);
		}

		/// <summary>
		/// フォント作成
		/// </summary>
		public static Font GetFont(string pstrTBFontFamilyName, int pintTBFontSize, int pintTBFontStyle)
		{
			// pintTBFontStyle is cast straight to FontStyle, so it is a bit combination of
			// FontStyle flags where 0 is Regular; the size is in points.
			return new Font(pstrTBFontFamilyName, pintTBFontSize, (FontStyle)pintTBFontStyle);
		}

		/// <summary>
		/// フォームロードします
		/// </summary>
		private void WPfrmWPBraleren_Load(object sender, System.EventArgs e)
		{
			// Initial sizing is handed to mode 0 of the dispatcher.
			EDIS_EventSoftModeChange(0);	//【固有】初期フォームサイズ変更
		}

		/// <summary>
		/// フォームサイズ変更後の部品の再サイズ調整
		/// </summary>
		public void EDIS_EventSoftModeChange1()
		{
			AdjustLayout();
		}

		/// <summary>
		/// リサイズ時
		/// </summary>
		private void WPfrmWPBraleren_Resize(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(1);	//【固有】フォームサイズ変更後のws部品の再サイズ調整
		}

		/// <summary>
		/// WEBサイトを読み込む
		/// </summary>
		public void EDIS_EventSoftModeChange2()
		{
			try {
				try {
					string strURL = txtWPURL.Text.Trim();
					if (!GWPString.IsNullOrEmpty(strURL)) {
						if (strURL.Length >= 2) {
							if (strURL.Substring(1, 1) == ":") {
								strURL = "file:///" + strURL;
							} else if (strURL.StartsWith("\\\\")) {
								strURL = "file://" + strURL;
							} else if (!strURL.StartsWith("file:///") && !strURL.StartsWith("file://") && !strURL.StartsWith("http://") && !strURL.StartsWith("https://")) {
								strURL = "http://" + strURL;
							}
						}
						// The normalized form is written back so the box shows what was navigated
						// to.
						txtWPURL.Text = strURL;
						// Any value other than the exact AmazonUrlOriginal goes to new Uri, which
						// throws on malformed input and lands in the warning below.
						if (strURL == AmazonUrlOriginal) {
							wbMain.Url = new Uri(AmazonUrlBralerenSoft);
						} else {
							wbMain.Url = new Uri(strURL);
						}
					}
				} catch (Exception ex) {
					JALVEVIABraleren.form.GSCAlert.ShowWarning(ex.Message);
				}
			} finally {
				// Runs on success and on failure, so the next keystroke replaces the whole entry.
				txtWPURL.SelectAll();
			}
		}

		/// <summary>
		/// テキストボックスキー押下
		/// </summary>
		private void txtWPURL_KeyDown(object sender, KeyEventArgs e)
		{
			//WEBサイトを読み込む
			switch (e.KeyCode) {
				// Enter loads the typed address and F5 reloads; below, Ctrl+Tab and Ctrl+Shift+Tab
				// switch tabs through WebTabControlWindow, which must not be null here.
				case Keys.Return:    //入力キー
					EDIS_EventSoftModeChange(2);	//【固有】WEBサイトを読み込む
					break;
				case Keys.F5:    //入力キー
					EDIS_EventSoftModeChange(27);	//【固有】ページ更新
					break;
			}

			if (e.Control) {
				switch (e.KeyCode) {
					case Keys.Tab:    //入力キー
						if (e.Shift) {
							WebTabControlWindow.ExecuteTabCommand(2);	//【固有】ウィンドウ画面選択（WEBタブを前へ）
						} else {
							WebTabControlWindow.ExecuteTabCommand(3);	//【固有】ウィンドウ画面選択（WEBタブを次へ）
						}
						break;
				}
			}
		}

		/// <summary>
		/// 拡張機能メニュー表示
		/// </summary>
		public void EDIS_EventSoftModeChange3()
		{
			// Shifts the menu left by its own width minus the 25 px button width, so its right
			// edge lines up with btnExtend's right edge, 22 px below the button top.
			cmsExtend.Show(btnExtend, new Point(-cmsExtend.Width + 25, 22));
		}

		/// <summary>
		/// 拡張機能
		/// </summary>
		private void btnExtend_Click(object sender, EventArgs e)
		{
			EDIS_EventSoftModeChange(3);	//【固有】拡張機能
		}

		/// <summary>
		/// About
		/// </summary>
		public void EDIS_EventSoftModeChange4()
		{
			JALVEVIABraleren.form.GSCAlert.ShowInfo("BralerenSoft家族作品WPEndiaです。");
		}

		/// <summary>
		/// About
		/// </summary>
		private void tbAbout_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(4);	//【固有】About
		}

		/// <summary>
		/// 前へ
		/// </summary>
		public void EDIS_EventSoftModeChange5()
		{
			// GoBack returns false without navigating when there is no earlier page; the result is
			// not checked.
			wbMain.GoBack();
		}

		/// <summary>
		/// 前へ
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			EDIS_EventSoftModeChange(5);	//【固有】前へ
		}

		/// <summary>
		/// 次へ
		/// </summary>
		public void EDIS_EventSoftModeChange6()
		{
			wbMain.GoForward();
		}

		/// <summary>
		/// 次へ
		/// </summary>
		private void btnForward_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(6);	//【固有】次へ
		}

		/// <summary>
		/// 縦横比例的にサイズを求める。
		/// </summary>
		private Size GetLogicalSize(System.Drawing.Size size, IntPtr hdc)
		{
			// Converts a pixel size into hundredths of a millimetre for IOleObject.SetExtent,
			// using the DPI of hdc. Example: 960 px at 96 DPI gives 960 * 2540 / 96 = 25400; the +
			// 0.5 rounds to the nearest unit before the int cast truncates.
			Size sizeDev = new Size();
			// ロジカルサイズを小数点以下２桁単位(マイクロメーター単位)で取得
			sizeDev.Width = (int)((size.Width * 2540.0 / GetDeviceCaps(hdc, DEVICECAPS.LOGPIXELSX)) + 0.5);
			sizeDev.Height = (int)((size.Height * 2540.0 / GetDeviceCaps(hdc, DEVICECAPS.LOGPIXELSY)) + 0.5);
			return sizeDev;
		}

		/// <summary>
		/// スクロール調整
		/// </summary>
		/// <param name="blnScrollBarsEnable"></param>
		private void SetScrollBarsEnabled(bool blnScrollBarsEnable)
		{
			//ブラウザーのスクロールを禁止する
			wbMain.ScrollBarsEnabled = blnScrollBarsEnable;
			// With no document only the control property changes; the body style swap needs a
			// loaded document.
			if (wbMain.Document != null) {
				if (blnScrollBarsEnable) {
					wbMain.Document.Body.Style = mstrOldWebBrowserBodyStyle;
				} else {
					// The page's own inline style is saved before overflow is hidden so the later
					// enable call can put it back.
					mstrOldWebBrowserBodyStyle = wbMain.Document.Body.Style;
					wbMain.Document.Body.Style = "overflow-x:hidden;overflow-y:hidden";
				}
			}
		}

		/// <summary>
		/// ウェブページのすべてを一枚で収まる画像
		/// </summary>
		private bool CaptureAllPage(string pstrFilePath)
		{
			//　「BodyのサイズはScrollRectangleからゲットる。」
			SetScrollBarsEnabled(false);
			// Gives the browser time to relayout after the scroll bars are hidden, so the captured
			// size and pixels exclude them.
			Thread.Sleep(500);
			try {
				// With no document a 1x1 PNG is written and true is returned, so callers report
				// success with an almost empty image.
				if (wbMain.Document == null) {
					using (Bitmap objBitmap = new Bitmap(1, 1, this.CreateGraphics())) {
						objBitmap.Save(pstrFilePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
					}
					return true;
				}

				//読み込み待ち
				while (wbMain.ReadyState != WebBrowserReadyState.Complete){
					// Pumps messages while waiting, since the browser loads on this UI thread;
					// other UI events, including clicks, can run during this loop.
					JALVEVIABraleren.form.GSCUtil.Wait(100);
					Application.DoEvents();
				}

				//所得したい部分
				HtmlDocument doc = wbMain.Document;
				HtmlElement body = doc.Body;
				// ScrollRectangle gives the full scrollable body size rather than the visible
				// area, so the bitmap covers the whole page.
				Rectangle rectBody = new Rectangle(new System.Drawing.Point(0, 0), body.ScrollRectangle.Size);

				//チェック
				Size size = rectBody.Size;
				// A zero width or height cannot make a bitmap, so the user is warned and false is
				// returned; the finally still restores the scroll bars.
				if (size.Width == 0) {
					JALVEVIABraleren.form.GSCAlert.ShowWarning("ウェブページの幅は取得できません。");
					return false;
				}

				size = rectBody.Size;
				if (size.Height == 0) {
					JALVEVIABraleren.form.GSCAlert.ShowWarning("ウェブページの高さは取得できません。");
					return false;
				}

				//所得する場合の画像サイズ
				using (Graphics objFormGraphics = this.CreateGraphics())
				using (Bitmap objBitmap = new Bitmap(rectBody.Size.Width, rectBody.Size.Height, objFormGraphics)) {
					//描く処理
					using (Graphics objGraphics = Graphics.FromImage(objBitmap)) {

						// The DOM document is cast to IOleObject so its drawing extent can be
						// changed; the explicit cast throws if the object does not implement it.
						IOleObject objOle = (IOleObject)doc.DomDocument;
						if (objOle != null) {
							IntPtr objGraphicsDC = objGraphics.GetHdc();
							// IUnknown of the ActiveX browser is what OleDraw draws; it adds a
							// reference that the finally releases together with the bitmap's DC.
							IntPtr objUnknown = Marshal.GetIUnknownForObject(wbMain.ActiveXInstance);
							try {
								//　DCはディスプレィ上の論理座標を、ディバイスの論理座標からマイクロメートルでの論理座標に変換することが出来ます。
								//　IOleObject.GetExtent() で取得できるサイズは論理サイズです。
								//　論理サイズは画素数と比例関係になっていて、
								//　通常表示では、この比例係数を維持するために、
								//　現在描かれている部分のサイズをIOleObject.GetExtent() で取得しています。
								//　しかしIOleObject.SetExtent()で論理サイズを変更すると、
								//　描かれている部分のサイズから論理サイズへの変更は、比例係数が崩れます。
								//　この比例関係を壊して、描画専用Bmpのディバイスサイズから、
								//　マイクロメーター単位の設定値に変更するためにIOleObject.SetExtent()を使っています。
								//　このように論理サイズを小数第１位単位(マイクロメーター単位)で
								//　設定すれば、微妙にサイズがズレてしまうという現象も無くなります。
								Size szLogicalOrg;
								szLogicalOrg = new Size();
								objOle.GetExtent(DVASPECT.DVASPECT_CONTENT, out szLogicalOrg);    // 現在の論理サイズを取得

								Size nud = GetLogicalSize(rectBody.Size, objGraphicsDC);
								objOle.SetExtent(DVASPECT.DVASPECT_CONTENT, ref nud);    // サイズを変更
								OleDraw(objUnknown, DVASPECT.DVASPECT_CONTENT, objGraphicsDC, ref rectBody);    // 絵を描く。（論理サイズからディバイス単位に比例関係を崩して変換）
								// Restoring comes after OleDraw, so the bitmap is drawn with the
								// page-sized extent while the on-screen control gets its old
								// extent back.
								objOle.SetExtent(DVASPECT.DVASPECT_CONTENT, ref szLogicalOrg); // 論理サイズを元に戻す
							} finally {
								Marshal.Release(objUnknown);
								objGraphics.ReleaseHdc(objGraphicsDC);
							}
							// The PNG is saved only after the DC is released, because GDI+ cannot
							// use the bitmap while its HDC is held.
							objBitmap.Save(pstrFilePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
						}

						objGraphics.Dispose();
					}
					objBitmap.Dispose();
				}
			} finally {
				// Restores scroll bars and the saved body style on every exit path, including the
				// early false returns.
				SetScrollBarsEnabled(true);
			}

			return true;
		}

		/// <summary>
		/// すべてWebサイト所得印刷バインド相応
		/// </summary>
		private void PrintDocument_PrintPageAllPage(object sender, PrintPageEventArgs e)
		{
			// PrintPage handler for whole-page printing, called once per sheet until
			// e.HasMorePages is false. Offsets are the page margins in hundredths of an inch, and
			// each sheet is drawn inside a rectangle capped by both the margin box and the image
			// size.
			if (!GWPString.IsNullOrEmpty(mstrPrintImagePath) && JALVEVIABraleren.form.GSCFile.FileExists(mstrPrintImagePath)) {
				Image _image = Image.FromFile(mstrPrintImagePath);

				//用紙単位（1/100インチ）
				int offsetX = e.PageSettings.Margins.Left;
				int offsetY = e.PageSettings.Margins.Top;

				//縦横の印刷範囲は、画像サイズとする
				int width = Math.Min(e.MarginBounds.Width, _image.Width);
				int height = Math.Min(e.MarginBounds.Height, _image.Height);
 
				// OnePage stretches the whole image into that capped rectangle on one sheet;
				// OriginalRate slices the unscaled image into sheet-sized tiles; WidthBase scales
				// the image to the margin width and slices it by height.
				switch (mPaperFitType) {
					case JALVEVIABraleren.form.PaperFitEnum.OnePage:
						//全ページ印刷
						e.Graphics.DrawImage(_image, new System.Drawing.Rectangle(offsetX, offsetY, width, height));
						_image.Dispose();
						e.HasMorePages = false;
						break;
					case JALVEVIABraleren.form.PaperFitEnum.OriginalRate:
						//幅は用紙幅を基準にし、高さは用紙高さを基準として用紙毎に分けた画像が存在しない場合に、用紙毎に分けた画像を作ります
						if (mlstPrintImages.Count == 0) {
							// Tiles are made once per job and reused by later calls, which only
							// advance mintPrintPage. Example: a 1500 x 2500 image with a 750 x
							// 1000 margin box gives two columns of three tiles each, six sheets
							// printed column by column.
							mlstPrintImages = SplitImage(mstrPrintImagePath, width, height, 0, 0);
						}
						if (mlstPrintImages.Count > 0 && mintPrintPage < mlstPrintImages.Count) {
							string _valImagePath = mlstPrintImages[mintPrintPage];
							using (System.Drawing.Image _valImage = System.Drawing.Image.FromFile(_valImagePath)) {
								width = Math.Min(e.MarginBounds.Width, _valImage.Width);
								height = Math.Min(e.MarginBounds.Height, _valImage.Height);
								e.Graphics.DrawImage(_valImage, new System.Drawing.Rectangle(offsetX, offsetY, width, height));
							}
							// After the last tile mintPrintPage goes back to 0 and HasMorePages is
							// false, so a preview followed by a real print starts again at the
							// first tile.
							mintPrintPage += 1;
							if (mintPrintPage >= mlstPrintImages.Count) {
								e.HasMorePages = false;
								mintPrintPage = 0;
							} else {
								e.HasMorePages = true;
							}
						} else {
							e.HasMorePages = false;
							mintPrintPage = 0;
						}
						_image.Dispose();
						break;
					case JALVEVIABraleren.form.PaperFitEnum.WidthBase:
						//幅は用紙幅を基準にし、高さは用紙高さを基準として用紙毎に分けた画像が存在しない場合に、用紙毎に分けた画像を作ります
						if (mlstPrintImages.Count == 0) {
							// Scales so the width fills the margin box and the height keeps the
							// aspect ratio. Example: a 1200 x 3000 image with a 750 px wide margin
							// gives 3000 * 750 / 1200 = 1875 px, which slices into sheets 1000 and
							// 875 px tall for a 1000 px tall margin box.
							width = e.MarginBounds.Width;
							height = _image.Height * width / _image.Width;
							using (System.Drawing.Image objImage = System.Drawing.Image.FromFile(mstrPrintImagePath)) {
								using (Image imgStrechOut = new Bitmap(width, height)) {
									using (Graphics gphStrech = Graphics.FromImage(imgStrechOut)) {
										RectangleF rectChange = new RectangleF(0, 0, width, height);
										gphStrech.DrawImage(objImage, rectChange);
									}
									// The scaled copy becomes mstrPrintImagePath, so later calls
									// in the same job open the scaled file.
									mstrPrintImagePath = GetTempPngFilePath();
									imgStrechOut.Save(mstrPrintImagePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
								}
							}
							mlstPrintImages = SplitImageByHeight(mstrPrintImagePath, width, e.MarginBounds.Height, 0, 0);
						}
						if (mlstPrintImages.Count > 0 && mintPrintPage < mlstPrintImages.Count) {
							string _valImagePath = mlstPrintImages[mintPrintPage];
							using (System.Drawing.Image _valImage = System.Drawing.Image.FromFile(_valImagePath)) {
								width = _valImage.Width;
								height = _valImage.Height;
								e.Graphics.DrawImage(_valImage, new System.Drawing.Rectangle(offsetX, offsetY, width, height));
							}
							mintPrintPage += 1;
							if (mintPrintPage >= mlstPrintImages.Count) {
								e.HasMorePages = false;
								mintPrintPage = 0;
							} else {
								e.HasMorePages = true;
							}
						} else {
							e.HasMorePages = false;
							mintPrintPage = 0;
						}
						_image.Dispose();
						break;
					// Any other fit type ends the job, resets the cursor and throws with a message
					// from GSCCrypt.Decrypt.
					default:
						e.HasMorePages = false;
						mintPrintPage = 0;
						throw new Exception(JALVEVIABraleren.form.GSCCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaOlTs4ZJilVTHdr0G9gM1cK6cpVmFgex7ezNjvN/2F2SejggzTkRHVkxfruTNFVBmOpZn5iB8HK6TNO+4bFDSqUaK19Y9GV8TJErgr3Pqjr1cp+KHnlIXZVI2+d8pjOJE="));
				}
			}
		}

		/// <summary>
		/// すべてWebサイト所得印刷
		/// </summary>
		private void ShowPrintAllPage()
		{
			// Page setup comes first and the preview opens only on OK; both dialogs share this
			// PrintDocument, so the chosen margins reach the PrintPage handler.
			PrintDocument pointPnDc = new PrintDocument();
			//印刷ページ関数
			pointPnDc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPageAllPage);

			//印刷前
			pointPnDc.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
			//印刷後
			pointPnDc.EndPrint += new PrintEventHandler(PrintDocument_EndPrint);

			//ページ設定ダイアログを作成する
			PageSetupDialog pageDialog = new PageSetupDialog();
			//PrintDocumentを関連づける
			pageDialog.Document = pointPnDc;
			//ダイアログを表示して、ページ設定をする
			if (pageDialog.ShowDialog() == DialogResult.OK) {
				//印刷プレビューダイアログを作成する
				PrintPreviewDialog pointPrevDlg = new PrintPreviewDialog();

				try {
					//アイコン
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPFrmTest));
					// The preview icon is loaded from WPFrmTest's resources.
					pointPrevDlg.Icon = ((Icon)(resources.GetObject("$this.Icon")));
					//ウィンドウを最大に設定
					pointPrevDlg.WindowState = FormWindowState.Maximized;

					//印刷ボタンで印刷後にプレビューを閉じる
					ToolStrip objToolStrip = (ToolStrip)pointPrevDlg.Controls[1];
					// Takes the preview's second child control as its tool strip and that strip's
					// first item as the print button, then hooks its Click; any mismatch throws
					// and the empty catch leaves a plain preview.
					ToolStripItem objToolStripItem = objToolStrip.Items[0];
					objToolStripItem.Click += new EventHandler(ES_PrintAndClose);
				} catch {
				}

				//印刷プレビューダイアログに関連づけるPrintDocumentを設定する
				pointPrevDlg.Document = pointPnDc;
				//印刷プレビューダイアログを表示する
				pointPrevDlg.ShowDialog(this);
				// The dialogs and the PrintDocument are disposed here after the modal preview
				// returns.
				pointPrevDlg.Dispose();
			}
			pageDialog.Dispose();
			pointPnDc.Dispose();
		}

		/// <summary>
		/// 開始印刷
		/// </summary>
		private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
		{
		}

		/// <summary>
		/// 終了印刷
		/// </summary>
		private void PrintDocument_EndPrint(object sender, PrintEventArgs e)
		{
		}


		/// <summary>
		/// WebサイトをPrintDocumentに対応するバインド相応
		/// </summary>
		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Prints mstrPrintImagePath as one sheet, stretched into a rectangle capped by the
			// margin box and the image size; with an empty path or a missing file nothing is
			// drawn.
			if (!GWPString.IsNullOrEmpty(mstrPrintImagePath) && JALVEVIABraleren.form.GSCFile.FileExists(mstrPrintImagePath)) {
				Image _image = Image.FromFile(mstrPrintImagePath);

				//用紙単位（1/100インチ）
				int offsetX = e.PageSettings.Margins.Left;
				int offsetY = e.PageSettings.Margins.Top;

				int width = Math.Min(e.MarginBounds.Width, _image.Width);
				int height = Math.Min(e.MarginBounds.Height, _image.Height);
				e.Graphics.DrawImage(_image, new System.Drawing.Rectangle(offsetX, offsetY, width, height));
				e.HasMorePages = false;
				_image.Dispose();
			}
		}

		/// <summary>
		/// 印刷後にプレビューを閉じる
		/// </summary>
		private void ES_PrintAndClose(object sender, EventArgs e)
		{
			((PrintPreviewDialog)((ToolStripItem)sender).Owner.Parent).Close();
		}

		/// <summary>
		/// Webサイトを印刷
		/// </summary>
		private void ShowPrint()
		{
			// Same dialog flow as ShowPrintAllPage but wired to PrintDocument_PrintPage, which
			// always ends after one sheet.
			PrintDocument pointPnDc = new PrintDocument();
			//印刷ページ関数
			pointPnDc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

			//印刷前
			pointPnDc.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
			//印刷後
			pointPnDc.EndPrint += new PrintEventHandler(PrintDocument_EndPrint);

			//ページ設定ダイアログを作成する
			PageSetupDialog pageDialog = new PageSetupDialog();
			//PrintDocumentを関連づける
			pageDialog.Document = pointPnDc;
			//ダイアログを表示して、ページ設定をする
			if (pageDialog.ShowDialog() == DialogResult.OK) {
				//印刷プレビューダイアログを作成する
				PrintPreviewDialog pointPrevDlg = new PrintPreviewDialog();
				try{
				    //アイコン
				    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPFrmTest));
				    pointPrevDlg.Icon = ((Icon)(resources.GetObject("$this.Icon")));
				    //ウィンドウを最大に設定
				    pointPrevDlg.WindowState = FormWindowState.Maximized;

				    //印刷ボタンで印刷後にプレビューを閉じる
				    ToolStrip objToolStrip = (ToolStrip)pointPrevDlg.Controls[1];
				    ToolStripItem objToolStripItem = objToolStrip.Items[0];
				    objToolStripItem.Click += new EventHandler(ES_PrintAndClose);
				}catch{
				}

				//印刷プレビューダイアログに関連づけるPrintDocumentを設定する
				pointPrevDlg.Document = pointPnDc;
				//印刷プレビューダイアログを表示する
				pointPrevDlg.ShowDialog(this);
				pointPrevDlg.Dispose();
			}
			pageDialog.Dispose();
			pointPnDc.Dispose();
		}

		/// <summary>
		/// Webサイトを所得
		/// </summary>
		private Bitmap CaptureBrowser(bool pblnStretch)
		{
			//ブラウザーのスクロールを禁止する
			SetScrollBarsEnabled(false);
			// Same pause after hiding scroll bars as in CaptureAllPage.
			Thread.Sleep(500);
			try {
				int wWidth;
				int wHeigth;
				Graphics srcGrp;
				IntPtr srcHdc;
				Bitmap bmp;
				Graphics grp;
				IntPtr dstHdc;
				// Both branches copy the visible browser area from its window DC into a bitmap of
				// the control's size; the stretch branch first paints the bitmap white and uses
				// StretchBlt with equal source and target sizes, the other uses BitBlt.
				if (pblnStretch) {
					//所得したい部分
					wWidth = wbMain.Width;
					wHeigth = wbMain.Height;

					srcGrp = wbMain.CreateGraphics();
					srcHdc = srcGrp.GetHdc();
					bmp = new Bitmap(wWidth, wHeigth);
					grp = Graphics.FromImage(bmp);
					grp.Clear(System.Drawing.Color.White);    //白で塗りつぶして、透明であることが分からないようにします。

					dstHdc = grp.GetHdc();
					GDI.StretchBlt(dstHdc, 0, 0, wbMain.Width, wbMain.Height, srcHdc, 0, 0, wbMain.Width, wbMain.Height, 0xCC0020);
				} else {
					srcGrp = wbMain.CreateGraphics();
					srcHdc = srcGrp.GetHdc();
					bmp = new Bitmap(wbMain.Width, wbMain.Height);
					grp = Graphics.FromImage(bmp);
					dstHdc = grp.GetHdc();
					GDI.BitBlt(dstHdc, 0, 0, wbMain.Width, wbMain.Height, srcHdc, 0, 0, 0xCC0020);
				}
				// DCs are released before their Graphics are disposed; the bitmap itself is
				// returned and the caller owns it, as the using in EDIS_EventSoftModeChange7
				// shows.
				grp.ReleaseHdc(dstHdc);
				srcGrp.ReleaseHdc(srcHdc);
				grp.Dispose();
				srcGrp.Dispose();

				return bmp;
			} finally {
				//ブラウザーのスクロールを戻す
				SetScrollBarsEnabled(true);
			}
		}

		/// <summary>
		/// T章表示内容を保存
		/// </summary>
		public void EDIS_EventSoftModeChange7()
		{
			// Saves only the visible part of the page; the capture happens before the save dialog,
			// and nothing is written when the dialog returns an empty path.
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			using (Image objImage = CaptureBrowser(false)) {
				//ページ設定後のファイル名
				string strImagePath = JALVEVIABraleren.form.GSCDialog.GetSaveFilePath(GWPConst.PngFileFilter, "");
				if (!GWPString.IsNullOrEmpty(strImagePath)) {
					objImage.Save(strImagePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
					JALVEVIABraleren.form.GSCAlert.ShowInfo("保存完成しました。");
				}
			}
		}

		/// <summary>
		/// T章表示内容保存
		/// </summary>
		private void tbSaveView_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(7);	//【固有】T章表示内容保存
		}

		/// <summary>
		/// T章表示内容を印刷
		/// </summary>
		public void EDIS_EventSoftModeChange8()
		{
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			using (Image objImage = CaptureBrowser(false)) {
				// Path.GetTempFileName creates an empty .tmp file that is then overwritten with
				// PNG data for ShowPrint to read through mstrPrintImagePath.
				mstrPrintImagePath = Path.GetTempFileName();
				objImage.Save(mstrPrintImagePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
			}
			ShowPrint();
		}

		/// <summary>
		/// T章印刷
		/// </summary>
		private void tbPrintView_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(8);	//【固有】T章印刷
		}

		/// <summary>
		/// T章印刷
		/// </summary>
		private void btnPrintPart_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(8);	//【固有】T章印刷
		}

		/// <summary>
		/// スクロールバー番号　-　SB_HORZ
		/// </summary>
		private void ScrollPageUp()
		{
			// The browser must have focus first because keybd_event sends the key presses to the
			// focused window.
			wbMain.Focus();
			
			GDI.keybd_event(0x21,  0 , 0 , UIntPtr.Zero);// ' Page UP を押す
			GDI.keybd_event(0x21, 0, 0x0002 , UIntPtr.Zero) ;// ' Page UP キーを離す
			GDI.keybd_event(0x26, 0 , 0 , UIntPtr.Zero);// ' Up キーを押す
			GDI.keybd_event(0x26,  0,0x0002 , UIntPtr.Zero) ;// ' Up キーを離す

		}

		/// <summary>
		/// スクロールバー番号　-　SB_VERT
		/// </summary>
		private void ScrollPageDown()
		{
			wbMain.Focus();
			
			GDI.keybd_event( 0x22  , 0 , 0 , UIntPtr.Zero);// ' Page Down を押す
			GDI.keybd_event( 0x22,  0 , 0x0002 , UIntPtr.Zero) ; //' Page Down キーを離す
			GDI.keybd_event(0x28,  0 , 0 , UIntPtr.Zero);// ' Down キーを押す
			GDI.keybd_event(0x28,  0,0x0002 , UIntPtr.Zero) ;// ' Down キーを離す

		}


		/// <summary>
		/// U章全ページを保存
		/// </summary>
		public void EDIS_EventSoftModeChange9()
		{
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			//ページ設定後のファイル名
			string strImagePath = JALVEVIABraleren.form.GSCDialog.GetSaveFilePath(GWPConst.PngFileFilter, "");
			if (!GWPString.IsNullOrEmpty(strImagePath)) {
				if (CaptureAllPage(strImagePath)) {
					JALVEVIABraleren.form.GSCAlert.ShowInfo("保存完成しました。");
				}
			}
		}

		/// <summary>
		/// U章全ページ保存
		/// </summary>
		private void tbSaveAll_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(9);	//【固有】U章全ページ保存
		}

		/// <summary>
		/// V章印刷設定
		/// </summary>
		public void EDIS_EventSoftModeChange10()
		{
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			// Whole-page print: reads rate and fit type from the dialog's static properties,
			// resets the page cursor and tile cache, captures the full page to a new temp PNG,
			// optionally rescales it, then opens page setup and preview.
			JALVEVIABraleren.form.SCPaperSetDialog WDChangePaperSet = new JALVEVIABraleren.form.SCPaperSetDialog();
			WDChangePaperSet.ShowDialog();
			if (WDChangePaperSet.IsOK) {
				mintRate = JALVEVIABraleren.form.SCPaperSetDialog.Rate;
				mPaperFitType = JALVEVIABraleren.form.SCPaperSetDialog.PaperFitType;
				//開始ページ
				mintPrintPage = 0;
				//画像を削除する
				mlstPrintImages = new System.Collections.Generic.List<string>();
				//印刷サムネール名
				mstrPrintImagePath = GetTempPngFilePath();
				//ウェブページの一括キャプチャー
				if (!CaptureAllPage(mstrPrintImagePath)) {
					// A failed capture has already warned the user, so the job just stops.
					return;
				}
				string strTempFilePath = "";
				//サイズ調整
				if (mintRate != 100) {
					// Scaling writes a new temp file and then deletes the unscaled capture.
					// Example: rate 50 on a 1200 x 3000 capture gives 1200 * 50 / 100 = 600 by
					// 1500.
					strTempFilePath = mstrPrintImagePath;
					int intWidth = 0;
					int intHeight = 0;
					using (Image _image = Image.FromFile(mstrPrintImagePath)) {
						//幅
						intWidth = _image.Width * mintRate / 100;
						//高さ
						intHeight = _image.Height * mintRate / 100;
						using (Image imgStrechOut = new Bitmap(intWidth, intHeight)) {
							using (Graphics gphStrech = Graphics.FromImage(imgStrechOut)) {
								RectangleF rectChange = new RectangleF(0, 0, intWidth, intHeight);
								gphStrech.DrawImage(_image, rectChange);
							}
							mstrPrintImagePath = GetTempPngFilePath();
							imgStrechOut.Save(mstrPrintImagePath, System.Drawing.Imaging.ImageFormat.Png);		//PNG
						}
					}
					JALVEVIABraleren.form.GSCFile.DeleteFile(strTempFilePath);
				}
				ShowPrintAllPage();	//印刷
			}
		}

		/// <summary>
		/// W章全ページ印刷
		/// </summary>
		private void tbPrintAll_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(10);	//【固有】W章全ページ印刷
		}

		/// <summary>
		/// W章全ページ印刷
		/// </summary>
		private void btnPrintAll_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(10);	//【固有】W章全ページ印刷
		}

		/// <summary>
		/// サイトタイトル文字列変化後イベるか
		/// </summary>
		public event WPDocumentTitleChangeEvent DocumentTitleChangeEvent;
		/// <summary>
		/// Xファンクション書類の題名
		/// </summary>
		public void EDIS_EventSoftModeChange11()
		{
			// Runs after every DocumentCompleted, which can be raised once per frame, so favicon
			// lookup and navigator entries can repeat for one page; the history menu below is
			// guarded by mlstUrlHistory.
			if (wbMain.Document != null) {

				//アイコンを取扱
				GetFavicon();

				//タイトル
				stsMsg.Text = wbMain.Document.Title;    //ステータスゲットる

				// Title, URL box text and icon path are handed to the navigator's history only
				// when a tab window is attached.
				if (WebTabControlWindow != null) {
					//検索履歴
					WebTabControlWindow.NaviBraleren.AddTitle = wbMain.Document.Title;
					WebTabControlWindow.NaviBraleren.AddPath = txtWPURL.Text.Trim();
					WebTabControlWindow.NaviBraleren.AddIconPath = ICOFilePath;

					//タブページのタイトルを取扱
					string strTitle = GWPString.SubstringByte(wbMain.Document.Title, 0, 26);
					// Tab caption is GWPString.SubstringByte of the title from 0 to 26;
					// HostTabPage takes it when set, otherwise the tab window's selected tab.
					if (HostTabPage != null) {
						//サイドバー検索
						HostTabPage.Title = strTitle;
					} else {
						//WEBタブ検索
						if (WebTabControlWindow.SelectedTab != null) {
							WebTabControlWindow.SelectedTab.Title = strTitle;
						}
					}
				}
			}

			stsProgress.Visible = false;
			// The box now shows the final absolute URI, so redirects replace what the user typed.
			txtWPURL.Text = wbMain.Url.AbsoluteUri.Trim();

			//URLアドレス履歴が追力
			if (mlstUrlHistory.FindIndex(delegate(string pstrItem) {
				return (pstrItem == wbMain.Url.AbsoluteUri.Trim());
			}) == -1) {
				string strTitle = "";
				if (wbMain.Document != null) {
					strTitle = wbMain.Document.Title;
				}
				if (GWPString.IsNullOrEmpty(strTitle)) {
					// An empty title falls back to the text returned by GSCCrypt.Decrypt.
					strTitle = JALVEVIABraleren.form.GSCCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxKhddhTruSJzC+WK/9Rv/tAuy7+C3nMPNXs2agLS+rJlK7cl5HLGilurfw19xRHKtQ==");
				}
				ToolStripMenuItem item = new ToolStripMenuItem(strTitle, ImgLst.Images[0], new EventHandler(HistoryItem_Click));
				item.Tag = wbMain.Url.AbsoluteUri.Trim();
				cmsHistory.Items.Insert(0, item);	//サイトアクセス履歴
				mlstUrlHistory.Add(wbMain.Url.AbsoluteUri.Trim());

				//箱
				if (DocumentTitleChangeEvent != null) {
					WPDocumentTitleChangeEventArgs objArgs = new WPDocumentTitleChangeEventArgs();
					objArgs.HtmlTitle = strTitle;
					DocumentTitleChangeEvent(this, objArgs);
				}
			}
		}

		/// <summary>
		/// URLをゲット（相対パスを選択時にURLをゲットる）
		/// </summary>
		private string GetAbsoluteURL(HtmlElement pobjElement, string pstrHref)
		{
			// Resolves a link attribute against the element's document URL. For a page whose path
			// is /a/b.html: "//c/x.ico" gets the page scheme and a colon in front; "/x.ico" is
			// joined to scheme and authority; "x.ico" becomes scheme, authority, "/a/" and x.ico,
			// because only the segments "/" and "a/" contain a slash.
			if (GWPString.IsNullOrEmpty(pstrHref)) {
				return "";
			}
			// pstrHref はすでに URL ならそのまま
			if (pstrHref.Trim().ToUpper().StartsWith("HTTP")) {
				return pstrHref;
			}

			// URL を組み立てる
			string strURL = "";
			if (pobjElement.Document.Url.AbsolutePath == "/") {
				strURL = pobjElement.Document.Url.GetLeftPart(UriPartial.Authority);
			} else {
				// Takes the scheme and authority, without the path and query.
				strURL = pobjElement.Document.Url.GetLeftPart(UriPartial.Authority);
			}

			if (pstrHref.StartsWith("//")) {
				// スキーム相対パスなら
				strURL = pobjElement.Document.Url.Scheme + ":" + pstrHref;
			} else if (pstrHref.StartsWith("/")) {
				// ドメイン直下相対パスなら
				strURL = strURL + pstrHref;
			} else {
				// そうでなければサブディレクトリ直下相対パス
				string strPath = "";
				string[] wobjList = pobjElement.Document.Url.Segments;
				foreach (string wobjItem in wobjList) {
					if (wobjItem.IndexOf("/") > -1) {
						strPath += wobjItem;
					}
				}
				strURL = strURL + strPath + pstrHref;
			}

			return strURL;
		}

		/// <summary>
		/// アイコン
		/// </summary>
		public string ICOFilePath { get; set; }

		private void GetFavicon()
		{
			// Cleared first so a failed lookup leaves no icon from the previous page; each
			// successful download overwrites it, so with several matching LINK tags the last one
			// downloaded wins.
			ICOFilePath = "";
			//Favicon1
			HtmlElementCollection wobjCollection = wbMain.Document.GetElementsByTagName("LINK");
			foreach (HtmlElement wobjItem in wobjCollection) {
				string _tempRel = wobjItem.GetAttribute("rel");
				//取得するときにHTMLから絶対パスを取れない場合のみだめなので修正
				//空白はURL空白も修正ます。
				string _tempHref = GetAbsoluteURL(wobjItem, wobjItem.GetAttribute("href"));
				// Only a rel equal to "shortcut icon" after trimming and lower-casing matches; a
				// plain "icon" rel does not.
				if (_tempRel.Trim().ToLower() == "shortcut icon") {
					string _tempICOFilePath = GetTempICOFilePath();
					DownloadFavicon(_tempHref, _tempICOFilePath);
				}
			}
			//Favicon2
			if (GWPString.IsNullOrEmpty(ICOFilePath)) {
				string _tempHostScheme = wbMain.Document.Url.Scheme;
				string _tempHostName = wbMain.Document.Url.Host;
				string _tempFaviconUrl = _tempHostScheme + "://" + _tempHostName + "/favicon.ico";
				string _tempICOFilePath = GetTempICOFilePath();
				DownloadFavicon(_tempFaviconUrl, _tempICOFilePath);
			}

			if (!GWPString.IsNullOrEmpty(ICOFilePath) && HostTabPage != null) {
				//WEBBrowserが読み込んだアイコンファイルのアイコンポストに相対パスファイルを配置する
				try {
					// A file that is not a valid icon throws in the Icon constructor, and the tab
					// keeps its old icon.
					using (System.IO.FileStream icoFileSt = new System.IO.FileStream(ICOFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
						HostTabPage.Icon = new System.Drawing.Icon(icoFileSt);
					}
				} catch {
				}
			}
		}

		private void DownloadFavicon(string pstrURL, string strICOFilePath)
		{
			// Downloads synchronously on the UI thread; ICOFilePath changes only when DownloadFile
			// returns without throwing, and failures are ignored.
			WebClient wClient = new WebClient();
			try {
				wClient.DownloadFile(pstrURL, strICOFilePath);
				ICOFilePath = strICOFilePath;
			} catch {
			}
		}

		/// <summary>
		/// WEBドキュメント読み込み完了
		/// </summary>
		private void wbMain_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// The title and history update runs before the HTTPS check, so the check reads the URL
			// box text just written.
			EDIS_EventSoftModeChange(11);		//【固有】Webサイトアドレス表示
			EDIS_EventSoftModeChange(21);		//【固有】読込完成後セキュリティー判断
		}

		/// <summary>
		/// WEBドキュメント新しい場所作成キャンセル
		/// </summary>
		public void EDIS_EventSoftModeChange12()
		{
			JALVEVIABraleren.form.GSCAlert.ShowWarning("ポップアップ画面が禁止されました。");
		}

		/// <summary>
		/// WEBドキュメント新しい場所作成キャンセル
		/// </summary>
		private void wbMain_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The target of a new-window request is taken from wbMain.StatusText, not from the
			// event arguments.
			string _tempStatusText = GWPString.ToSafeString(wbMain.StatusText).Trim();
			// Ctrl alone takes precedence over both popup settings and opens an http, https or
			// file target in a new tab; other targets are left uncancelled.
			if (ModifierKeys == Keys.Control) {
				//Ctrlキー + マウス左キー　（状態バーから見ると普通にエスケープされます。
				if (!GWPString.IsNullOrEmpty(_tempStatusText)) {
					if (_tempStatusText.ToUpper().StartsWith("HTTP://") || _tempStatusText.ToUpper().StartsWith("HTTPS://") || _tempStatusText.ToUpper().StartsWith("FILE://")) {
						e.Cancel = true;
						//新　タブ【固有】
						WebTabControlWindow.FrmOpenURL(_tempStatusText);
					}
				}
			} else if (tbPopUpConvert.Checked) {
				//ポップアップ転換
				try {
					// Convert mode cancels first, so a status text that is not a valid URI still
					// suppresses the window and is dropped silently.
					e.Cancel = true;
					wbMain.Url = new Uri(_tempStatusText);
				} catch {
				}
			} else {
				//ポップアップ禁止
				if (tbPopUpBlock.Checked) {
					// Block mode suppresses every popup that reaches this branch and shows the
					// warning.
					e.Cancel = true;
					EDIS_EventSoftModeChange(12);		//【固有】新しい場所作成キャンセル
					return;
				}

				// With neither mode on, valid targets move into a new tab and anything else is
				// left to the browser's default new window.
				if (!GWPString.IsNullOrEmpty(_tempStatusText)) {
					if (_tempStatusText.ToUpper().StartsWith("HTTP://") || _tempStatusText.ToUpper().StartsWith("HTTPS://") || _tempStatusText.ToUpper().StartsWith("FILE://")) {
						e.Cancel = true;
						//新　タブ【固有】
						WebTabControlWindow.FrmOpenURL(_tempStatusText);
					}
				}
			}
		}

		/// <summary>
		/// ナビゲートを完了したとき
		/// </summary>
		private void wbMain_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			stsProgress.Visible = true;
		}

		/// <summary>
		/// ナビゲーター
		/// </summary>
		private void wbMain_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
		{
			// MaximumProgress and CurrentProgress are long values cast to int; Value is set only
			// inside 0..maximum because a ToolStripProgressBar throws for out-of-range values.
			stsProgress.Maximum = (int)e.MaximumProgress;
			if (e.CurrentProgress >= 0 && e.CurrentProgress <= e.MaximumProgress) {
				stsProgress.Value = (int)e.CurrentProgress;
			}
			if (stsProgress.Value > 0) {
				stsProgress.Visible = true;
			} else {
				stsProgress.Visible = false;
			}
			// DoEvents keeps the bar repainting during a load, but lets other UI events run inside
			// this handler.
			Application.DoEvents();
		}

		/// <summary>
		/// ポップアップ切り替え
		/// </summary>
		public void EDIS_EventSoftModeChange13()
		{
			//ツールバーチェックボックスをクリック
			if (tbPopUpConvert.Checked) {
				tbPopUpBlock.Checked = true;
				tbPopUpConvert.Checked = false;
			} else {
				tbPopUpBlock.Checked = !tbPopUpBlock.Checked;
			}
		}

		/// <summary>
		/// ポップアップ禁止
		/// </summary>
		private void tbPopUpBlock_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(13);	//【固有】ポップアップ禁止
		}

		/// <summary>
		/// W3フォーム文章ボックートマウスボタンエントルか
		/// </summary>
		private void txtWPURL_Enter(object sender, System.EventArgs e)
		{
			txtWPURL.SelectAll();
		}

		private void txtWPURL_Leave(object sender, System.EventArgs e)
		{
			IsFocusedTxtWPURLByClick = false;
		}

		private void txtWPURL_Click(object sender, EventArgs e)
		{
			// Selects all only on the first click after focus arrives, so later clicks can place
			// the caret.
			if (!IsFocusedTxtWPURLByClick)
				txtWPURL.SelectAll();
			IsFocusedTxtWPURLByClick = true;
		}

		/// <summary>
		/// URLラベルクリック
		/// </summary>
		private void lblURL_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// URL入力欄を選択
		/// </summary>
		public void EDIS_EventSoftModeChange14()
		{
			txtWPURL.Focus();
			txtWPURL.SelectAll();
		}

		/// <summary>
		/// フォームキー押下
		/// </summary>
		private void WPfrmWPBraleren_KeyDown(object sender, KeyEventArgs e)
		{
			//URL入力欄選択
			switch (e.KeyCode) {
				// F8 focuses the URL box, Ctrl+Shift+P prints a captured area and Ctrl+T asks the
				// tab window for a new tab.
				case Keys.F8:    //入力キー
					EDIS_EventSoftModeChange(14);	//【固有】URL入力欄選択
					break;
			}

			if (e.Control && e.Shift) {
				switch (e.KeyCode) {
					case Keys.P:    //入力キー
						EDIS_EventSoftModeChange(19);	//【固有】ページキャプチャー印刷
						break;
				}
			}

			if (e.Control) {
				switch (e.KeyCode) {
					case Keys.T:    //入力キー
						WebTabControlWindow.ExecuteTabCommand(1);	//【固有】T章タブページを新し
						break;
				}
			}
		}

		/// <summary>
		/// WEBブラウザー
		/// </summary>
		private void wbMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Maps keys pressed while the browser has focus: F1 to F4 go to tab commands 1 to 4,
			// F5 reloads, F8 focuses the URL box and F12 shows the navigator.
			switch (e.KeyCode) {
				case Keys.F1:
					WebTabControlWindow.ExecuteTabCommand(1);		//【固有】T章タブページを新し
					break;
				case Keys.F2:
					WebTabControlWindow.ExecuteTabCommand(2);		//【固有】URLフォーム文章ボックート入力ワンタッチキープ
					break;
				case Keys.F3:
					WebTabControlWindow.ExecuteTabCommand(3);		//【固有】ウィンドウ画面選択（WEBタブを前へ）
					break;
				case Keys.F4:
					WebTabControlWindow.ExecuteTabCommand(4);		//【固有】ウィンドウ画面選択（WEBタブを次へ）
					break;
				case Keys.F5:
					EDIS_EventSoftModeChange(27);		//【固有】ページ更新
					break;
				case Keys.F8:
					EDIS_EventSoftModeChange(14);		//【固有】URL入力欄選択
					break;
				case Keys.F12:
					EDIS_EventSoftModeChange(31);		//【固有】ナビゲーター
					break;
			}


			// Alt+Left and Alt+Right go back and forward.
			if (e.Alt) {
				switch (e.KeyCode) {
					case Keys.Left :
						EDIS_EventSoftModeChange(5);	//【固有】戻る
						break;
					case Keys.Right :
						EDIS_EventSoftModeChange(6);	//【固有】進む
						break;
				}
			}

			// Ctrl+P prints a captured area here without needing Shift, unlike the form-level
			// handler.
			if (e.Control) {
				switch (e.KeyCode) {
					case Keys.P:    //入力キー
						EDIS_EventSoftModeChange(19);	//【固有】ページキャプチャー印刷
						break;
					case Keys.T:    //入力キー
						WebTabControlWindow.ExecuteTabCommand(1);	//【固有】T章タブページを新し
						break;
					case Keys.Tab:    //入力キー
						if (e.Shift) {
							WebTabControlWindow.ExecuteTabCommand(2);	//【固有】ウィンドウ画面選択（WEBタブを前へ）
						} else {
							WebTabControlWindow.ExecuteTabCommand(3);	//【固有】ウィンドウ画面選択（WEBタブを次へ）
						}
						break;
				}
			}

			// Unmodified keys other than Up, Down, Delete, Back and Tab are flagged as input keys,
			// so they are delivered to the page rather than taken as form navigation.
			if (!e.Control && !e.Shift && !e.Alt) {
				switch (e.KeyCode) {
					case Keys.Up:
					case Keys.Down:
					case Keys.Delete:
					case Keys.Back:
					case Keys.Tab:
						break;
					default:
						e.IsInputKey = true;
						break;
				}
			}
		}

		/// <summary>
		/// ウェブページ終了
		/// </summary>
		public void EDIS_EventSoftModeChange15()
		{
		}

		/// <summary>
		/// フォームを閉じる
		/// </summary>
		private void WPfrmWPBraleren_FormClosing(object sender, FormClosingEventArgs e)
		{
			//ウェブページ終了
			EDIS_EventSoftModeChange(15);
		}

		/// <summary>
		/// ポップアップ転換
		/// </summary>
		public void EDIS_EventSoftModeChange16()
		{
			// Mirror of EDIS_EventSoftModeChange13: switching to Convert while Block is on clears
			// Block, otherwise Convert toggles.
			if (tbPopUpBlock.Checked) {
				//ポップアップ転換
				tbPopUpConvert.Checked = true;
				tbPopUpBlock.Checked = false;
			} else {
				tbPopUpConvert.Checked = !tbPopUpConvert.Checked;
			}
		}

		/// <summary>
		/// ポップアップ転換
		/// </summary>
		private void tbPopUpConvert_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(16);	//【固有】ポップアップ転換
		}

		/// <summary>
		/// ホームページ
		/// </summary>
		public void EDIS_EventSoftModeChange17()
		{
			// With a tab window the home page opens in a new tab through FrmOpenURL; standalone it
			// replaces this page.
			if (WebTabControlWindow != null) {
				//ホームページ
				WebTabControlWindow.FrmOpenURL(GWPConst.WebSiteUrl);
			} else {
				wbMain.Url = new Uri(GWPConst.WebSiteUrl);
			}
		}

		private void tbHomePage_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(17);	//【固有】ツールバー：ホームページ
		}

		/// <summary>
		/// W章ソースWebサイトのゲットる
		/// </summary>
		private bool CaptureArea(string pstrFilePath)
		{
			// Hides the toolbar, status bar and tab strip so they are off screen during capture,
			// lets the user pick a rectangle, grabs the screen and copies that rectangle into a
			// PNG; the finally brings the UI back on every path, including cancel.
			JALVEVIABraleren.form.GSCUtil.Wait();
			try {
				//不要
				pnlTop.Visible = false;
				stsBar.Visible = false;
				WebTabControlWindow.SetTabShowHide(false);

				JALVEVIABraleren.form.SCCaptureAreaDialog WDWebCaptureArea = new JALVEVIABraleren.form.SCCaptureAreaDialog();
				WDWebCaptureArea.ShowDialog();
				if (WDWebCaptureArea.IsOK) {
					//割合
					Rectangle _tempRect = WDWebCaptureArea.CaptureRect;
					// An empty selection counts as cancel and returns false, as does closing the
					// dialog without OK.
					if (_tempRect.Width > 0 && _tempRect.Height > 0) {
						using (Image objImage = JALVEVIABraleren.form.GSCScreen.CaptureScreen()) {
							//作る
							Image wPNG = new Bitmap(_tempRect.Width, _tempRect.Height);
							//作られたpngにctl+v
							Graphics wobjGraphics;
							wobjGraphics = Graphics.FromImage(wPNG);
							//ページキャプチャー、場所がずれ合われたない
							wobjGraphics.DrawImage(objImage, 0, 0, _tempRect, System.Drawing.GraphicsUnit.Pixel);
							//保存
							if (wPNG != null) {
								wPNG.Save(pstrFilePath, System.Drawing.Imaging.ImageFormat.Png);
							}
							wobjGraphics.Dispose();
							wPNG.Dispose();
						}
					} else {
						return false;
					}
				} else {
					return false;
				}
			} finally {
				//UI
				pnlTop.Visible = true;
				stsBar.Visible = true;
				WebTabControlWindow.SetTabShowHide(true);
			}

			return true;
		}

		/// <summary>
		/// Y章ソースWebサイトのページキャプチャーを保存
		/// </summary>
		public void EDIS_EventSoftModeChange18()
		{
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			// Captures into a temp file first and copies it only if the user picks a target;
			// File.Copy overwrites an existing file of that name.
			mstrPrintImagePath = Path.GetTempFileName();
			if (CaptureArea(mstrPrintImagePath)) {
				//ページ設定後のファイル名
				string wFileName = JALVEVIABraleren.form.GSCDialog.GetSaveFilePath(GWPConst.PngFileFilter, "");
				if (!GWPString.IsNullOrEmpty(wFileName)) {
					//Copyｎ章保存
					File.Copy(mstrPrintImagePath, wFileName, true);
					//メッセージボックー
					JALVEVIABraleren.form.GSCAlert.ShowInfo("保存完成しました。");
				}
			}
		}

		/// <summary>
		/// ページキャプチャー保存
		/// </summary>
		private void tbPageCapture_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(18);	//【固有】ページキャプチャー保存
		}

		/// <summary>
		/// ページキャプチャー保存
		/// </summary>
		private void btnScreenCaptureSave_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(18);	//【固有】ページキャプチャー保存
		}


		/// <summary>
		/// Z章印刷
		/// </summary>
		public void EDIS_EventSoftModeChange19()
		{
			if (wbMain.Document == null) {
				JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
				return;
			}

			// Same area capture as mode 18, but printed as one sheet through ShowPrint.
			mstrPrintImagePath = Path.GetTempFileName();
			if (CaptureArea(mstrPrintImagePath)) {
				ShowPrint();
			}
		}


		/// <summary>
		/// ページキャプチャー印刷
		/// </summary>
		private void tbPageCapturePrint_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(19);	//【固有】ページキャプチャー印刷
		}

		/// <summary>
		/// ページキャプチャー印刷
		/// </summary>
		private void btnPageCapture_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(19);	//【固有】ページキャプチャー印刷
		}

		/// <summary>
		/// メール連絡
		/// </summary>
		public void EDIS_EventSoftModeChange20()
		{
			// Starts the shell's default handler for a string built from GSCCrypt.Decrypt output,
			// GWPConst.ContactEmail and a subject and body query with %0D%0A line breaks.
			System.Diagnostics.Process.Start(JALVEVIABraleren.form.GSCCrypt.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaEEHoRcCVhtkU459XU3yhp6VNP6yCXWm4=") + GWPConst.ContactEmail + "\r\n?subject=WPEndia連絡&body=\r\n【お名前】%0D%0A\r\n%0D%0A%0D%0A\r\n【連絡内容、改良提案など】%0D%0A%0D%0A");
		}


		/// <summary>
		/// メール連絡
		/// </summary>
		private void tbMailTo_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(20);	//【固有】メール連絡
		}

		/// <summary>
		/// HTTPSアドレス警告
		/// </summary>
		public void EDIS_EventSoftModeChange21()
		{
			// Marks HTTPS addresses with a yellow URL box; called after each completed document
			// and on every BackColorChanged.
			if (txtWPURL.Text.ToUpper().Trim().StartsWith("HTTPS://")) {
				//警告色
				txtWPURL.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// URL入力欄の背景色変更
		/// </summary>
		private void txtWPURL_BackColorChanged(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(21);	//【固有】HTTPSアドレス警告
		}

		/// <summary>
		/// アクセス履歴表示
		/// </summary>
		public void EDIS_EventSoftModeChange22()
		{
			// Pops the history menu up just under btnHistory's left edge.
			cmsHistory.Show(btnHistory, new Point(0, 22));
		}

		/// <summary>
		/// アクセス履歴
		/// </summary>
		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(22);	//【固有】アクセス履歴
		}

		/// <summary>
		/// SEOウェブ分析
		/// </summary>
		public void EDIS_EventSoftModeChange23()
		{
			// Analysis runs only on a fully loaded page; the result is written to
			// GWPPath.GetAnalysisFilePath() with FileMode.Create, replacing any earlier file, and
			// opened in a new tab.
			if (wbMain.ReadyState == WebBrowserReadyState.Complete) {
				WPSeoAnalyzer objAnalyzer = new WPSeoAnalyzer();
				objAnalyzer.WebBrowser = wbMain;
				objAnalyzer.Run();
				if (objAnalyzer.IsOK) {
					string strResultPath = GWPPath.GetAnalysisFilePath();
					JALVEVIABraleren.form.GSCFile.WriteText(strResultPath, objAnalyzer.Result.ToString(), FileMode.Create);
					WebTabControlWindow.FrmOpenURL(strResultPath);
				}
			} else {
				// A missing document and a page still loading get different messages.
				if (wbMain.Document == null) {
					JALVEVIABraleren.form.GSCAlert.ShowInfo("解析ページ内は容ありません。");
					return;
				}
				JALVEVIABraleren.form.GSCAlert.ShowInfo("ページ内容の読み込み処理はまだ終わっていません。");
			}
		}

		/// <summary>
		/// SEOウェブ分析
		/// </summary>
		private void btnAnalysis_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(23);	//【固有】SEOウェブ分析
		}

		/// <summary>
		/// 履歴から開いたURL
		/// </summary>
		public string FromHistoryURL
		{
			get { return mstrFromHistoryURL; }
			set { mstrFromHistoryURL = value; }
		}

		/// <summary>
		/// URL入力欄に設定
		/// </summary>
		public void SetTextURL(string pstrURL)
		{
			txtWPURL.Text = pstrURL;
		}

		/// <summary>
		/// URL入力欄の値
		/// </summary>
		public string GetTextURL()
		{
			return txtWPURL.Text.Trim();
		}

		/// <summary>
		/// 書類の題名
		/// </summary>
		public string GetDocumentTitle()
		{
			if (wbMain.Document != null) {
				return wbMain.Document.Title;
			}
			return "";
		}

		/// <summary>
		/// WEBブラウザー
		/// </summary>
		public WebBrowser GetWebBrowser()
		{
			return wbMain;
		}

		/// <summary>
		/// 履歴のURLを読み込む
		/// </summary>
		public void EDIS_EventSoftModeChange24()
		{
			// Puts the history URL in the box and loads it through mode 2 with mblnNavigatingFlg
			// cleared, so wbMain_Navigating skips its Ctrl check for navigations raised meanwhile;
			// the finally sets the flag back even on errors.
			txtWPURL.Text = mstrFromHistoryURL;
			try {
				try {
					mblnNavigatingFlg = false;
					EDIS_EventSoftModeChange(2);	//【固有】WEBサイトを読み込む
				} catch (Exception ex) {
					JALVEVIABraleren.form.GSCAlert.ShowError(ex);
				}
			} finally {
				mblnNavigatingFlg = true;
			}
		}

		/// <summary>
		/// 履歴項目選択
		/// </summary>
		protected virtual void HistoryItem_Click(object sender, EventArgs e)
		{
			// The item's Tag holds the absolute URI stored when EDIS_EventSoftModeChange11 created
			// it.
			mstrFromHistoryURL = ((ToolStripMenuItem)sender).Tag.ToString();
			EDIS_EventSoftModeChange(24);	//【固有】履歴のURLを読み込む
		}

		/// <summary>
		/// 表示内容クリア
		/// </summary>
		public void EDIS_EventSoftModeChange25()
		{
			txtWPURL.Text = "";
			// Clearing the URL also resets the site icon path so the next page starts without an
			// icon. The blank page is what a null Url means in .NET; Mono's WebBrowser throws on null.
			wbMain.Url = new Uri("about:blank");
			stsMsg.Text = "";
			ICOFilePath = "";
		}

		/// <summary>
		/// ナビゲート開始時（Ctrl押下時は新しいタブ）
		/// </summary>
		private void wbMain_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Ctrl alone during a navigation cancels it and opens http, https or file targets in a
			// new tab; other schemes are cancelled without opening.
			if (ModifierKeys == Keys.Control && mblnNavigatingFlg) {
				e.Cancel = true;
				string strURL = e.Url.AbsoluteUri;
				if (!GWPString.IsNullOrEmpty(strURL)) {
					if (strURL.ToUpper().StartsWith("HTTP://") || strURL.ToUpper().StartsWith("HTTPS://") || strURL.ToUpper().StartsWith("FILE://")) {
						//新　タブ【固有】
						WebTabControlWindow.FrmOpenURL(e.Url.AbsoluteUri);
					}
				}
			}
		}

		/// <summary>
		/// デスクトップショートカット作成
		/// </summary>
		public void EDIS_EventSoftModeChange26()
		{
			// Writes WPBraleren.lnk on the user's desktop pointing at the running executable; the
			// link object is disposed right after Save.
			string strLinkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WPBraleren.lnk");
			WPShellLink objLink = new WPShellLink();
			objLink.Description = "Web印刷ブラウザーWPEndiaのショートカットです。";
			objLink.TargetPath = Application.ExecutablePath;
			objLink.DisplayMode = WPShellLink.ShellLinkDisplayMode.Normal;
			objLink.Save(strLinkPath);
			objLink.Dispose();
			objLink = null;
			JALVEVIABraleren.form.GSCAlert.ShowInfo("WPEndiaデスクトップショートカットを作成しました。");
		}

		/// <summary>
		/// デスクトップショートカット作成
		/// </summary>
		private void btnMakeShortCut_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(26);	//【固有】デスクトップショートカット作成
		}

		/// <summary>
		/// ページ更新
		/// </summary>
		public void EDIS_EventSoftModeChange27()
		{
			// Reloads the current page in place.
			wbMain.Refresh();
		}

		/// <summary>
		/// ノウハウサイト
		/// </summary>
		public void EDIS_EventSoftModeChange28()
		{
			// With a tab window the knowhow site opens in a new tab; standalone it replaces this
			// page.
			if (WebTabControlWindow != null) {
				WebTabControlWindow.FrmOpenURL("http://knowhow-site.example");
			} else {
				wbMain.Url = new Uri("http://knowhow-site.example");
			}
		}

		/// <summary>
		/// ノウハウサイト
		/// </summary>
		private void btnKomaKnowhow_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(28);	//【固有】ノウハウサイト
		}

		/// <summary>
		/// URL入力欄の幅調整
		/// </summary>
		public void EDIS_EventSoftModeChange29()
		{
			txtWPURL.Left = 0;
			// Stretches the URL box from the left edge to one pixel before btnAmazon; Math.Max
			// keeps the width at least 1, so btnAmazon.Left 0 gives 1 instead of -1.
			txtWPURL.Width = Math.Max(1, btnAmazon.Left - 1);
		}

		/// <summary>
		/// URL着ボックス表示
		/// </summary>
		private void WPfrmWPBraleren_SizeChanged(object sender, System.EventArgs e) {
			EDIS_EventSoftModeChange(29);		//【固有】URL着ボックス表示
		}

		/// <summary>
		/// ドットループリッドブラシの塗る
		/// </summary>
		private void pnlToolButtons_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// W章ペインループリッドブラシの塗る
		/// </summary>
		private void pnlTop_Paint(object sender, PaintEventArgs e)
		{
			try{
				System.Drawing.Graphics gr = e.Graphics;
				// Fills a gradient the size of pnlToolButtons at pnlTop's origin, where
				// pnlToolButtons is docked left from x 0; paint errors are swallowed.
				DrawPanel(gr, pnlToolButtons);
			}catch{
			}
		}

		private void DrawPanel(System.Drawing.Graphics pobjGraphics, Panel pobjPanel)
		{
			// Vertical gradient from WhiteSmoke at the top to 192 grey at the bottom over the
			// panel's full size; the brush is disposed after the fill.
			Rectangle _rect = new Rectangle(0, 0, pobjPanel.Width, pobjPanel.Height);
			System.Drawing.Brush wobjBrush = new System.Drawing.Drawing2D.LinearGradientBrush(_rect, Color.WhiteSmoke, Color.FromArgb(192, 192, 192), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			pobjGraphics.FillRectangle(wobjBrush, _rect);
			wobjBrush.Dispose();
		}

		/// <summary>
		/// W章ペインループリッドブラシの塗る
		/// </summary>
		private void pnlURL_Paint(object sender, PaintEventArgs e)
		{
			try{
				System.Drawing.Graphics gr = e.Graphics;
				DrawPanel(gr, pnlURL);
			}catch{
			}
		}

		/// <summary>
		/// URLボトムラベルループリッドブラシの塗る
		/// </summary>
		private void lblURL_Paint(object sender, PaintEventArgs e)
		{
			try{
				System.Drawing.Graphics gr = e.Graphics;

				Rectangle _rect = new Rectangle(0, 0, lblURL.Width, lblURL.Height);
				System.Drawing.Brush wobjBrush = new System.Drawing.Drawing2D.LinearGradientBrush(_rect, Color.WhiteSmoke, Color.FromArgb(192, 192, 192), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
				gr.FillRectangle(wobjBrush, _rect);
				wobjBrush.Dispose();

				using (Font wobjFont = GetDefaultFont()) {
					// Draws "Uri:" at (3, 5) over the gradient in the GetDefaultFont font, which
					// is disposed after use.
					gr.DrawString("Uri:", wobjFont, Brushes.Black, 3, 5);
				}
			}catch{
			}
		}

		/// <summary>
		/// W章ペインループリッドブラシの塗る
		/// </summary>
		private void stsBar_Paint(object sender, PaintEventArgs e)
		{
			try{
				System.Drawing.Graphics gr = e.Graphics;

				Rectangle _rect = new Rectangle(0, 0, stsBar.Width, stsBar.Height);
				// Same gradient as DrawPanel, sized to the status bar.
				System.Drawing.Brush wobjBrush = new System.Drawing.Drawing2D.LinearGradientBrush(_rect, Color.WhiteSmoke, Color.FromArgb(192, 192, 192), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
				gr.FillRectangle(wobjBrush, _rect);
				wobjBrush.Dispose();
				
			}catch{
			}
		}

		/// <summary>
		/// AmazonURLアドレスendiasoftのBonusについて
		/// </summary>
		private string AmazonUrlBralerenSoft
		{
			// Redirect target used when the typed URL equals AmazonUrlOriginal:
			// GWPConst.AmazonAssociateUrl followed by a fixed pageid query.
			get { return GWPConst.AmazonAssociateUrl + "?pageid=endiasoftamazon"; }
		}

		/// <summary>
		/// AmazonURLアドレス
		/// </summary>
		public void EDIS_EventSoftModeChange30()
		{
			// Opens AmazonUrlOriginal unchanged; the swap to AmazonUrlBralerenSoft happens only in
			// EDIS_EventSoftModeChange2 for typed addresses.
			if (WebTabControlWindow != null) {
				//Amazon
				WebTabControlWindow.FrmOpenURL(AmazonUrlOriginal);
			} else {
				wbMain.Url = new Uri(AmazonUrlOriginal);
			}
		}

		/// <summary>
		/// AmazonURLアドレス
		/// </summary>
		private void btnAmazon_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(30);	//【固有】AmazonURLアドレス
		}

		/// <summary>
		/// ナビゲーター最小化ここから切り替え
		/// </summary>
		public void EDIS_EventSoftModeChange31()
		{
			//消えていた場合
			if (!WebTabControlWindow.NaviBraleren.Visible) {
				// A hidden navigator is shown and activated, a minimized one is restored, and a
				// visible one in normal or maximized state is left alone; WebTabControlWindow must
				// be set.
				WebTabControlWindow.NaviBraleren.Show();
				WebTabControlWindow.NaviBraleren.Activate();
			} else {
				//目立ち場所
				if (WebTabControlWindow.NaviBraleren.WindowState == FormWindowState.Minimized) {
					WebTabControlWindow.NaviBraleren.WindowState = FormWindowState.Normal;
					WebTabControlWindow.NaviBraleren.Activate();
				}
			}
		}

		/// <summary>
		/// ナビゲーター最小化ここから切り替え
		/// </summary>
		private void btnNavigator_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(31);	//【固有】ナビゲーター最小化可視化
		}
		
		/// <summary>
		/// 新しいウィンドウ
		/// </summary>
		public void EDIS_EventSoftModeChange32()
		{
			// Without a tab window the button does nothing.
			if (WebTabControlWindow != null) {
				//タブページ拡張器
				WebTabControlWindow.ExecuteTabCommand(1);
			}
		}

		/// <summary>
		/// 新しいウィンドウ
		/// </summary>
		private void btnNewWindow_Click(object sender, System.EventArgs e)
		{
			EDIS_EventSoftModeChange(32);	//【固有】新しいウィンドウ
		}

	}
}
