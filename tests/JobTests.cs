/*
 * Drives the main window through its menu items, reaching private fields by reflection, and checks
 * the grid, the viewer's field values, the zoom, the toolbar, the saved display and activation.
 * xUnit builds a new instance for each test, so each test gets its own shown MainView, disposed
 * afterwards. Any dialog a click opens is answered by a timer that runs inside that dialog's modal
 * loop. Parallel runs are turned off because Answer picks the newest modal form in
 * Application.OpenForms, so tests running side by side would answer each other's dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvirix.Hipaa.App.Recon;
using Calvirix.Hipaa.H2C1500;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPdfViewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H2C1500.Tests
{
  // The jobs of the main window, run through its menu items as a user clicks them; dialogs are answered by Answer.
  public class JobTests : IDisposable
  {
    const string Claims = "claims.837";
    readonly MainView _view = new MainView();

    public JobTests()
    {
      _view.Show();
    }

    public void Dispose()
    {
      _view.Dispose();
    }

    /// <summary>
    /// Type.GetField returns null for a name that isn't there, so a misspelled field fails here
    /// with a NullReferenceException.
    /// </summary>
    T Get<T>(string field)
    {
      return (T)typeof(MainView).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_view);
    }

    void Click(string item, params Action<Form>[] answers)
    {
      // The answers must be queued before the click, because PerformClick doesn't return until
      // every dialog it opens has closed.
      Answer(answers);
      Get<BarItem>(item).PerformClick();
    }

    Dictionary<string, string> Form => Get<PdfViewer>("pdfViewer1").Values;
    DataGridView Grid => Get<GridControl>("grid").Table;

    // Answers the modal dialogs that the program shows next, in order.
    static void Answer(params Action<Form>[] answers)
    {
      Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
      Form answered = null;
      Timer timer = new Timer { Interval = 300, Enabled = queue.Count > 0 };
      timer.Tick += (s, e) =>
      {
        // The newest modal form is the dialog now waiting; a dialog already answered can still be
        // open on the next tick while it closes, so it is skipped rather than given the next
        // answer.
        Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
        if (dialog == null || dialog == answered) return;
        queue.Dequeue()(answered = dialog);
        if (queue.Count == 0) timer.Dispose();
      };
    }

    static Action<Form> OpenFile(string path)
    {
      return dialog =>
      {
        // Only a combo box of exactly type ComboBox is taken, not a subclass, and the path is made
        // absolute against the test's working directory.
        dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = Path.GetFullPath(path);
        dialog.AcceptButton.PerformClick();
      };
    }

    static readonly Action<Form> Ok = dialog => dialog.AcceptButton.PerformClick();

    [Fact]
    public void StartShowsTheMainWindowWithTheBlankForm()
    {
      int fields = -1;
      Timer timer = new Timer { Interval = 300, Enabled = true };
      timer.Tick += (s, e) =>
      {
        timer.Dispose();
        MainView main = Application.OpenForms.OfType<MainView>().Last();
        // If the newest MainView is the test's own window, Main opened none, and -2 makes the
        // assertion fail; closing the new window lets Main return.
        fields = main == _view ? -2 : ((PdfViewer)main.Controls.Find("pdfViewer1", true)[0]).Values.Count(v => v.Value == "");
        main.Close();
      };
      typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
      // A blank claim's field count must equal the number of empty viewer fields, so every field
      // starts empty.
      Assert.Equal(new CMS1500Claim().GetFormField().Count, fields);
      Assert.Equal(new[] { "&File", "&View", "&Help" }, _view.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
    }

    [Fact]
    public void OpenListsTheLastTenFormsOfATrialAndKeepsThemOnAnError()
    {
      // The text from the first "ST*" up to the first "GE*" is one transaction; writing it three
      // times gives 3 × 4 = 12 forms.
      string text = File.ReadAllText(Claims), transaction = text.Substring(text.IndexOf("ST*"), text.IndexOf("GE*") - text.IndexOf("ST*"));
      File.WriteAllText("three.837", text.Replace(transaction, transaction + transaction + transaction));
      Click("barButtonFileOpen", OpenFile("three.837"), Ok);
      Assert.Equal(10, Grid.Rows.Count);
      // Of those 12 forms, the last ten start at the third one, which is ACC002's first form, so
      // row 0 and the shown form are ACC002.
      Assert.Equal("ACC002", Grid.Rows[0].Cells[0].Value);
      Assert.Equal("ACC002", Form["26_Account"]);

      // The test's own assembly isn't an 837 file; Ok dismisses the error, and the ten rows must
      // stay.
      Click("barButtonFileOpen", OpenFile("H2C1500.Tests.dll"), Ok);
      Assert.Equal(10, Grid.Rows.Count);
    }

    [Fact]
    public void FocusingARowShowsThatClaimAndBlanksWhatItLacks()
    {
      Click("barButtonFileOpen", OpenFile(Claims), Ok);
      Assert.Equal("DOE, JANE", Form["9_OtherInsuredName"]);
      // Row 3 is the fourth form, a child patient under another subscriber; the other-insured name
      // and the second line's date from row 0 must be blanked, not carried over.
      Grid.CurrentCell = Grid.Rows[3].Cells[0];
      Assert.Equal("SMITH, TOMMY", Form["2_PatientName"]);
      Assert.Equal("SMITH, ANN", Form["4_InsuredName"]);
      Assert.Equal("", Form["9_OtherInsuredName"]);
      Assert.Equal("", Form["24A_From2"]);
    }

    [Fact]
    public void CloseEmptiesTheGridAndBlanksTheForm()
    {
      Click("barButtonFileOpen", OpenFile(Claims), Ok);
      Click("barButtonFileClose");
      Assert.Equal(0, Grid.Rows.Count);
      Assert.Equal(new CMS1500Claim().GetFormField().Count, Form.Count(f => f.Value == ""));
    }

    [Fact]
    public void ZoomStepsWithinItsLimitsAndFitsThePage()
    {
      PdfViewer viewer = Get<PdfViewer>("pdfViewer1");
      // Twelve clicks are more than the ten gaps between the eleven zoom steps, so the factor
      // reaches the lowest step and stays there.
      for (int i = 0; i < 12; i++) Click("barButtonViewZoomOut");
      Assert.Equal(10, viewer.ZoomFactor);
      for (int i = 0; i < 12; i++) Click("barButtonViewZoomIn");
      Assert.Equal(500, viewer.ZoomFactor);
      Click("barButtonViewFitPage");
      Assert.Equal(PdfZoomMode.FitToVisible, viewer.ZoomMode);
      Click("barButtonViewFitWidth");
      Assert.Equal(PdfZoomMode.FitToWidth, viewer.ZoomMode);
    }

    [Fact]
    public void ShowToolbarHidesAndShowsTheToolbar()
    {
      Click("barCheckToolbar");
      Assert.False(Get<Bar>("bar1").Visible);
      Click("barCheckToolbar");
      Assert.True(Get<Bar>("bar1").Visible);
    }

    [Fact]
    public void ExitSavesTheDisplayThatTheNextStartRestores()
    {
      Click("barButtonViewZoomIn");
      float zoom = Get<PdfViewer>("pdfViewer1").ZoomFactor;
      Get<DevExpress.XtraEditors.SplitContainerControl>("splitContainerControl1").SplitterPosition = 250;
      // Exit must save the splitter position and the zoom, which a new window must then read back.
      Click("barButtonFileExit");
      using (MainView next = new MainView())
      {
        next.Show();
        Assert.Equal(250, ((DevExpress.XtraEditors.SplitContainerControl)next.Controls.Find("splitContainerControl1", true)[0]).SplitterPosition);
        Assert.Equal(zoom, ((PdfViewer)next.Controls.Find("pdfViewer1", true)[0]).ZoomFactor);
      }
    }

    [Fact]
    public void ActivationRefusesEmptyAndUnknownKeysAndStaysATrial()
    {
      // The local function types a key into the first text box and accepts; the Ok that follows
      // dismisses the refusal message.
      Action<Form> key(string k) => dialog => { dialog.Controls.OfType<TextBox>().First().Text = k; dialog.AcceptButton.PerformClick(); };
      Click("barButtonLicenseActivation", key(""), Ok);
      Click("barButtonLicenseActivation", key("ABCD-1234"), Ok);
      Assert.False(Program.SubscriptionActive);
    }
  }
}
