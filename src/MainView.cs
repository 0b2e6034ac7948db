/*
 * Lets the user view claims from a chosen file on a printable 1500 PDF form. On load a blank form
 * template from embedded resources fills the viewer. Opening a file reads claims into _h837Ps and
 * binds them to the grid, and each change of the focused grid row turns that claim into XFDF form
 * data imported into the viewer. Window placement, splitter position and zoom are restored in the
 * constructor and saved when the form closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using Calvirix.Hipaa.App.Recon;
using Calvirix.Util;
using Calvirix.Util.License3;

namespace Calvirix.Hipaa.H2C1500
{
  public partial class MainView : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// The claim list read from the last opened file. It is the grid's data (through _bs) and is
    /// also indexed directly by the focused row, so both must keep referring to the same list.
    /// </summary>
    private List<CMS1500Claim> _h837Ps = new List<CMS1500Claim>();
    private BindingSource _bs;
    /// <summary>
    /// Built once against pdfViewer1 in the constructor; each click handler checks CanExecute
    /// first, so a click that cannot zoom further does nothing.
    /// </summary>
    private DevExpress.XtraPdfViewer.Commands.PdfZoomInCommand zoomIn;
    private DevExpress.XtraPdfViewer.Commands.PdfZoomOutCommand zoomOut;

    public MainView()
    {
      InitializeComponent();

      // The status bar is hidden in code whatever the designer sets.
      bar3.Visible = false;

      this.zoomIn = new DevExpress.XtraPdfViewer.Commands.PdfZoomInCommand(this.pdfViewer1);
      this.zoomOut = new DevExpress.XtraPdfViewer.Commands.PdfZoomOutCommand(this.pdfViewer1);

      pdfViewer1.HighlightFormFields = true;
      pdfViewer1.AcceptsTab = true;
      pdfViewer1.NavigationPanePageVisibility = DevExpress.XtraPdfViewer.PdfNavigationPanePageVisibility.Default;

      // Only the editing buttons are hidden below; the navigation buttons stay, in line with the
      // read-only grid options.
      grid.UseEmbeddedNavigator = true;
      grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
      grid.EmbeddedNavigator.Buttons.Append.Visible = false;
      grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
      grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;

      // Runs after InitializeComponent so the splitter and viewer it configures exist; window size
      // and location are set before the form is first shown.
      RestoreDisplay();
    }


    #region -------------------- Events --------------------

    private void barButtonFileOpen_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Null or empty when the dialog is cancelled, which ends the handler quietly.
      string inputFile = GetInputFile();
      if (string.IsNullOrEmpty(inputFile)) return;
      if (!System.IO.File.Exists(inputFile))
      {
        XtraMessageBox.Show("File " + inputFile + " does not exist.");
        return;
      }

      try
      {
        // Assigned only if the read succeeds; if it throws, the previous list and grid binding
        // stay in place.
        _h837Ps = C1500.Read837P(inputFile);

        if (!Program.SubscriptionActive)
        {
          Prog.Info("This is a trial program. Only the last 10 claims are displayed.");
          // Keeps the last ten claims: with 25 claims, RemoveRange(0, 15) drops items 0 to 14 and
          // keeps 15 to 24.
          if (_h837Ps.Count > 10) _h837Ps.RemoveRange(0, _h837Ps.Count - 10);
        }

        // A new BindingSource is created on each open, so the grid never shows a list from an
        // earlier file.
        _bs = new BindingSource { DataSource = _h837Ps };
        grid.DataSource = _bs;
      }
      catch (Exception ex)
      {
        Prog.Info("Error:" + ex.Message);
      }
    }

    private void barButtonFileClose_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The grid is unbound inside BeginUpdate/EndUpdate so it repaints once, and only after that
      // is the binding source cleared.
      grid.BeginUpdate();
      grid.DataSource = null;
      grid.EndUpdate();
      if (_bs != null) _bs.Clear();

      // The stream holds XFDF data; importing it resets the field values while the loaded template
      // stays open.
      Stream ms = PdfForm.Clear();
      this.pdfViewer1.Import(ms, DevExpress.Pdf.PdfFormDataFormat.Xfdf);
    }

    private void barButtonFilePrint_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.pdfViewer1.Print();
    }

    private void barButtonFileExit_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }

    private void barButtonViewFitPage_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Whatever mode is set here is written to settings by SaveDisplay on close.
      this.pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
    }

    private void barButtonViewFitWidth_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
    }

    private void barButtonViewZoomIn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (this.zoomIn.CanExecute())
        this.zoomIn.Execute();
    }

    private void barButtonViewZoomOut_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (this.zoomOut.CanExecute())
        this.zoomOut.Execute();
    }

    private void barCheckToolbar_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Shows or hides the Tools bar to match the menu check mark, which starts checked.
      this.bar1.Visible = this.barCheckToolbar.Checked;
    }

    private void barButtonHelp_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      System.Diagnostics.Process.Start("http://www.vendor.example/doc/Hipaa837to1500");
    }

    private void barButtonHelpAbout_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      About.Display(Program.License);
    }

    private void barButtonLicensePurchase_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LicenseRenew.Execute(Program.License);
    }

    private void barButtonLicenseActivate_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      LicenseSubActivation.Execute(Program.License);
    }

    private void MainView_Load(object sender, EventArgs e)
    {
      // The stream is read-only; every later form-data import targets the document loaded here.
      MemoryStream ms = new MemoryStream(Properties.Resources.CALVIRIX1500, writable: false);
      this.pdfViewer1.LoadDocument(ms);
    }

    private void MainView_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Persists the layout on every close, including File > Exit, which calls Close.
      SaveDisplay();
    }

    private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      //grid selection has changed not focused row
      XtraMessageBox.Show("Selected changed: " + e.ControllerRow.ToString());
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      // Negative handles are not data rows, for example when no row is focused, so there is
      // nothing to fill.
      int dataRowHandle = e.FocusedRowHandle;
      if (dataRowHandle < 0) return;
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        // Row handles follow the grid's sort order and find-panel results, so the handle is mapped
        // back to the list position before indexing _h837Ps.
        int index = this.gridView1.GetDataSourceRowIndex(dataRowHandle);
        if (index < 0 || index >= _h837Ps.Count) throw new Exception("Index out of range in DataSource: " + index);

        // The claim's field values become an XFDF stream, and importing it overwrites the fields
        // currently shown.
        Stream ms = PdfForm.Fill(_h837Ps[index].GetFormField());
        this.pdfViewer1.Import(ms, DevExpress.Pdf.PdfFormDataFormat.Xfdf);
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("Error: " + ex.Message);
      }
      finally
      {
        // Restored in finally so the wait cursor never sticks after an error.
        Cursor.Current = Cursors.Default;
      }
    }

    #endregion


    #region -------------------- Methods --------------------

    private string GetInputFile()
    {
      // A null Filter lists every file type.
      OpenFileDialog openFileDlg = new OpenFileDialog();
      openFileDlg.CheckFileExists = true;
      openFileDlg.CheckPathExists = true;
      openFileDlg.Filter = null;
      if (openFileDlg.ShowDialog() == DialogResult.OK) return openFileDlg.FileName;
      else return null;
    }

    private void SaveDisplay()
    {
      // When the window is maximized or minimized, RestoreBounds is stored so the next start
      // restores the normal-state size, not the maximized one.
      Properties.Settings.Default.WinState = this.WindowState;
      if (this.WindowState == FormWindowState.Normal)
      {
        Properties.Settings.Default.WinLocation = this.Location;
        Properties.Settings.Default.WinSize = this.Size;
      }
      else
      {
        Properties.Settings.Default.WinLocation = this.RestoreBounds.Location;
        Properties.Settings.Default.WinSize = this.RestoreBounds.Size;
      }
      Properties.Settings.Default.SplitterPosition = splitContainerControl1.SplitterPosition;
      Properties.Settings.Default.ZoomMode = pdfViewer1.ZoomMode.ToString();
      // A zoom factor is kept only for Custom mode; other modes store 0 and compute their own
      // zoom.
      Properties.Settings.Default.ZoomFactor = (pdfViewer1.ZoomMode == DevExpress.XtraPdfViewer.PdfZoomMode.Custom) ? pdfViewer1.ZoomFactor : 0;
      Properties.Settings.Default.Save();
    }

    private void RestoreDisplay()
    {
      //---- Set window dimension and location.
      if (Properties.Settings.Default.WinState == FormWindowState.Maximized) this.WindowState = FormWindowState.Maximized;
      else
      {
        Size size = Properties.Settings.Default.WinSize;
        Point loc = Properties.Settings.Default.WinLocation;
        // Sizes under 10 pixels are treated as unset settings, giving a 640 x 480 window at (10,
        // 10). A saved maximized state skips size and location entirely.
        if (size.Width < 10 || size.Height < 10)
        {
          size = new Size(640, 480);
          loc = new Point(10, 10);
        }
        this.Size = size;
        this.Location = loc;
      }

      //---- Set Splitter position.
      splitContainerControl1.SplitterPosition = Properties.Settings.Default.SplitterPosition;

      //---- Set PDF Form zoom mode.
      // Ref: https://documentation.devexpress.com/WindowsForms/DevExpress.XtraPdfViewer.PdfZoomMode.fields
      PdfZoomMode usrZoomMode;
      // An unreadable mode name falls back to FitToWidth. Custom mode also applies the stored
      // factor and falls back to FitToWidth if setting it throws.
      if (Enum.TryParse<PdfZoomMode>(Properties.Settings.Default.ZoomMode, out usrZoomMode))
      {
        if (usrZoomMode == PdfZoomMode.Custom)
        {
          try
          {
            pdfViewer1.ZoomMode = usrZoomMode;
            pdfViewer1.ZoomFactor = Properties.Settings.Default.ZoomFactor;
          }
          catch (Exception ex)
          {
            Prog.Info("Error: " + ex.Message);
            pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
          }
        }
        else pdfViewer1.ZoomMode = usrZoomMode;
      }
      else pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
    }

    private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle ShowProgressPanel()
    {
      return DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
    }

    private void CloseProgressPanel(DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle)
    {
      if (handle != null)
        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
    }
    #endregion
  }
}
