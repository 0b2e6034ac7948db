using System.ComponentModel;
namespace Calvirix.Hipaa.H2C1500
{
  partial class MainView
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarSubItem barSubFile;
    private DevExpress.XtraBars.BarButtonItem barButtonFileOpen;
    private DevExpress.XtraBars.BarButtonItem barButtonFileExit;
    private DevExpress.XtraBars.BarSubItem barSubHelp;
    private DevExpress.XtraBars.Bar bar4;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
    private DevExpress.XtraBars.BarSubItem barSubView;
    private DevExpress.XtraBars.BarButtonItem barButtonViewFitWidth;
    private DevExpress.XtraBars.BarButtonItem barButtonViewFitPage;
    private DevExpress.XtraBars.BarButtonItem barButtonViewZoomIn;
    private DevExpress.XtraBars.BarButtonItem barButtonViewZoomOut;
    private DevExpress.XtraBars.BarButtonItem barButtonHelp;
    private DevExpress.XtraBars.BarButtonItem barButtonHelpAbout;
    private DevExpress.XtraBars.BarCheckItem barCheckToolbar;
    private DevExpress.XtraBars.BarButtonItem barButtonFileClose;
    private DevExpress.XtraBars.BarButtonItem barButtonFilePrint;
    private DevExpress.XtraBars.BarButtonItem barButtonLicensePurchase;
    private DevExpress.XtraBars.BarButtonItem barButtonLicenseActivation;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Calvirix.Hipaa.H2C1500.SplashScreen1), true, true);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barButtonFileOpen = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonFileClose = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonFilePrint = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonViewZoomIn = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonViewZoomOut = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonViewFitPage = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonViewFitWidth = new DevExpress.XtraBars.BarButtonItem();
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barSubFile = new DevExpress.XtraBars.BarSubItem();
      this.barButtonFileExit = new DevExpress.XtraBars.BarButtonItem();
      this.barSubView = new DevExpress.XtraBars.BarSubItem();
      this.barCheckToolbar = new DevExpress.XtraBars.BarCheckItem();
      this.barSubHelp = new DevExpress.XtraBars.BarSubItem();
      this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonHelpAbout = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonLicensePurchase = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonLicenseActivation = new DevExpress.XtraBars.BarButtonItem();
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.bar4 = new DevExpress.XtraBars.Bar();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.grid = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // splashScreenManager1
      // 
      splashScreenManager1.ClosingDelay = 500;
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubFile,
            this.barSubHelp,
            this.barButtonFileOpen,
            this.barButtonFileExit,
            this.barSubView,
            this.barButtonViewFitWidth,
            this.barButtonViewFitPage,
            this.barButtonViewZoomIn,
            this.barButtonViewZoomOut,
            this.barButtonHelp,
            this.barButtonHelpAbout,
            this.barCheckToolbar,
            this.barButtonFilePrint,
            this.barButtonFileClose,
            this.barButtonLicensePurchase,
            this.barButtonLicenseActivation});
      this.barManager1.MainMenu = this.bar2;
      this.barManager1.MaxItemId = 17;
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar1
      // 
      this.bar1.BarName = "Tools";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 1;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilePrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewFitWidth)});
      this.bar1.Text = "Tools";
      // 
      // barButtonFileOpen
      // 
      this.barButtonFileOpen.Caption = "&Open";
      this.barButtonFileOpen.Id = 2;
      this.barButtonFileOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFileOpen.ImageOptions.Image")));
      this.barButtonFileOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonFileOpen.ImageOptions.LargeImage")));
      this.barButtonFileOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))));
      this.barButtonFileOpen.Name = "barButtonFileOpen";
      this.barButtonFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFileOpen_Click);
      // 
      // barButtonFileClose
      // 
      this.barButtonFileClose.Caption = "&Close";
      this.barButtonFileClose.Id = 14;
      this.barButtonFileClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFileClose.ImageOptions.Image")));
      this.barButtonFileClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonFileClose.ImageOptions.LargeImage")));
      this.barButtonFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
      this.barButtonFileClose.Name = "barButtonFileClose";
      this.barButtonFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFileClose_Click);
      // 
      // barButtonFilePrint
      // 
      this.barButtonFilePrint.Caption = "&Print";
      this.barButtonFilePrint.Id = 13;
      this.barButtonFilePrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFilePrint.ImageOptions.Image")));
      this.barButtonFilePrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonFilePrint.ImageOptions.LargeImage")));
      this.barButtonFilePrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P))));
      this.barButtonFilePrint.Name = "barButtonFilePrint";
      this.barButtonFilePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilePrint_Click);
      // 
      // barButtonViewZoomIn
      // 
      this.barButtonViewZoomIn.Caption = "Zoom &In";
      this.barButtonViewZoomIn.Id = 7;
      this.barButtonViewZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonViewZoomIn.ImageOptions.Image")));
      this.barButtonViewZoomIn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonViewZoomIn.ImageOptions.LargeImage")));
      this.barButtonViewZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control))));
      this.barButtonViewZoomIn.Name = "barButtonViewZoomIn";
      this.barButtonViewZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewZoomIn_Click);
      // 
      // barButtonViewZoomOut
      // 
      this.barButtonViewZoomOut.Caption = "Zoom &Out";
      this.barButtonViewZoomOut.Id = 8;
      this.barButtonViewZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonViewZoomOut.ImageOptions.Image")));
      this.barButtonViewZoomOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonViewZoomOut.ImageOptions.LargeImage")));
      this.barButtonViewZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control))));
      this.barButtonViewZoomOut.Name = "barButtonViewZoomOut";
      this.barButtonViewZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewZoomOut_Click);
      // 
      // barButtonViewFitPage
      // 
      this.barButtonViewFitPage.Caption = "Fit &Page";
      this.barButtonViewFitPage.Id = 6;
      this.barButtonViewFitPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonViewFitPage.ImageOptions.Image")));
      this.barButtonViewFitPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
      this.barButtonViewFitPage.Name = "barButtonViewFitPage";
      this.barButtonViewFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewFitPage_Click);
      // 
      // barButtonViewFitWidth
      // 
      this.barButtonViewFitWidth.Caption = "Fit &Width";
      this.barButtonViewFitWidth.Id = 5;
      this.barButtonViewFitWidth.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonViewFitWidth.ImageOptions.Image")));
      this.barButtonViewFitWidth.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
      this.barButtonViewFitWidth.Name = "barButtonViewFitWidth";
      this.barButtonViewFitWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewFitWidth_Click);
      // 
      // bar2
      // 
      this.bar2.BarName = "Main menu";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubHelp)});
      this.bar2.OptionsBar.MultiLine = true;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Main menu";
      // 
      // barSubFile
      // 
      this.barSubFile.Caption = "&File";
      this.barSubFile.Id = 0;
      this.barSubFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilePrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFileExit, true)});
      this.barSubFile.Name = "barSubFile";
      // 
      // barButtonFileExit
      // 
      this.barButtonFileExit.Caption = "E&xit";
      this.barButtonFileExit.Id = 3;
      this.barButtonFileExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4))));
      this.barButtonFileExit.Name = "barButtonFileExit";
      this.barButtonFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFileExit_Click);
      // 
      // barSubView
      // 
      this.barSubView.Caption = "&View";
      this.barSubView.Id = 4;
      this.barSubView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewFitWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonViewZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckToolbar, true)});
      this.barSubView.Name = "barSubView";
      // 
      // barCheckToolbar
      // 
      this.barCheckToolbar.BindableChecked = true;
      this.barCheckToolbar.Caption = "Show Toolbar";
      this.barCheckToolbar.Checked = true;
      this.barCheckToolbar.Id = 12;
      this.barCheckToolbar.Name = "barCheckToolbar";
      this.barCheckToolbar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckToolbar_CheckedChanged);
      // 
      // barSubHelp
      // 
      this.barSubHelp.Caption = "&Help";
      this.barSubHelp.Id = 1;
      this.barSubHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLicensePurchase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLicenseActivation)});
      this.barSubHelp.Name = "barSubHelp";
      // 
      // barButtonHelp
      // 
      this.barButtonHelp.Caption = "&Help";
      this.barButtonHelp.Id = 9;
      this.barButtonHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
      this.barButtonHelp.Name = "barButtonHelp";
      this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_Click);
      // 
      // barButtonHelpAbout
      // 
      this.barButtonHelpAbout.Caption = "&About ...";
      this.barButtonHelpAbout.Id = 10;
      this.barButtonHelpAbout.Name = "barButtonHelpAbout";
      this.barButtonHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpAbout_Click);
      // 
      // barButtonLicensePurchase
      // 
      this.barButtonLicensePurchase.Caption = "License &Purchase ...";
      this.barButtonLicensePurchase.Id = 15;
      this.barButtonLicensePurchase.Name = "barButtonLicensePurchase";
      this.barButtonLicensePurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLicensePurchase_Click);
      // 
      // barButtonLicenseActivation
      // 
      this.barButtonLicenseActivation.Caption = "License &Activation ...";
      this.barButtonLicenseActivation.Id = 16;
      this.barButtonLicenseActivation.Name = "barButtonLicenseActivation";
      this.barButtonLicenseActivation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLicenseActivate_Click);
      // 
      // bar3
      // 
      this.bar3.BarName = "Status bar";
      this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Status bar";
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(799, 53);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 451);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(799, 23);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 398);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(799, 53);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 398);
      // 
      // bar4
      // 
      this.bar4.BarName = "Custom 5";
      this.bar4.DockCol = 0;
      this.bar4.DockRow = 2;
      this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar4.Text = "Custom 5";
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Location = new System.Drawing.Point(0, 53);
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.splitContainerControl1.Panel1.Controls.Add(this.grid);
      this.splitContainerControl1.Panel1.MinSize = 160;
      this.splitContainerControl1.Panel1.Text = "Panel1";
      this.splitContainerControl1.Panel2.Controls.Add(this.pdfViewer1);
      this.splitContainerControl1.Panel2.MinSize = 160;
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.Size = new System.Drawing.Size(799, 398);
      this.splitContainerControl1.SplitterPosition = 300;
      this.splitContainerControl1.TabIndex = 4;
      this.splitContainerControl1.Text = "splitContainerControl1";
      // 
      // grid
      // 
      this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grid.Location = new System.Drawing.Point(0, 0);
      this.grid.MainView = this.gridView1;
      this.grid.MenuManager = this.barManager1;
      this.grid.Name = "grid";
      this.grid.Size = new System.Drawing.Size(300, 398);
      this.grid.TabIndex = 0;
      this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this.grid;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsCustomization.AllowFilter = false;
      this.gridView1.OptionsFind.AlwaysVisible = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
      this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
      // 
      // pdfViewer1
      // 
      this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
      this.pdfViewer1.Name = "pdfViewer1";
      this.pdfViewer1.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Expanded;
      this.pdfViewer1.Size = new System.Drawing.Size(494, 398);
      this.pdfViewer1.TabIndex = 0;
      // 
      // MainView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(799, 474);
      this.Controls.Add(this.splitContainerControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(320, 240);
      this.Name = "MainView";
      this.Text = "HIPAA 837 to 1500";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
      this.Load += new System.EventHandler(this.MainView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    #endregion
  }
}
