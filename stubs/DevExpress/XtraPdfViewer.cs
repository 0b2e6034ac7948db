// Stand-in for DevExpress.XtraPdfViewer (not served by any registry here). A PDF renderer is out of
// reach, so this viewer reads the form fields of the document's first page with PdfPig and paints that
// page as its fields with their values, on screen at the zoom and on the printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Pdf;
using UglyToad.PdfPig;
using UglyToad.PdfPig.AcroForms;
using UglyToad.PdfPig.AcroForms.Fields;

namespace DevExpress.Pdf
{
  public enum PdfFormDataFormat { Xfdf }
}

namespace DevExpress.XtraPdfViewer
{
  public enum PdfZoomMode { Custom, FitToWidth, FitToVisible }

  public enum PdfNavigationPanePageVisibility { Default }

  public enum PdfNavigationPaneVisibility { Expanded }

  public class PdfViewer : Panel
  {
    const int PageMargin = 10;
    static readonly float[] ZoomSteps = { 10, 25, 50, 75, 100, 125, 150, 200, 300, 400, 500 };
    // The form fields' boxes, in points from the page's top left corner, and their values, by field name.
    readonly Dictionary<string, RectangleF> _bounds = new Dictionary<string, RectangleF>();
    internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
    SizeF _page;
    PdfZoomMode _zoomMode;
    float _zoomFactor = 100;

    public PdfViewer()
    {
      AutoScroll = true;
      DoubleBuffered = true;
      BackColor = Color.Gray;
    }

    public bool HighlightFormFields { get; set; }
    public bool AcceptsTab { get; set; }
    public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }
    public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }

    public PdfZoomMode ZoomMode
    {
      get { return _zoomMode; }
      set { _zoomMode = value; ZoomChanged(); }
    }

    // In percent; in a fit mode, the factor that fits the page to the control's size.
    public float ZoomFactor
    {
      get
      {
        if (_zoomMode == PdfZoomMode.Custom || _page.IsEmpty) return _zoomFactor;
        float fit = (ClientSize.Width - 2 * PageMargin) * 75 / _page.Width;
        if (_zoomMode == PdfZoomMode.FitToVisible) fit = Math.Min(fit, (ClientSize.Height - 2 * PageMargin) * 75 / _page.Height);
        return Math.Max(ZoomSteps[0], Math.Min(ZoomSteps[ZoomSteps.Length - 1], fit));
      }
      set
      {
        if (value < ZoomSteps[0] || value > ZoomSteps[ZoomSteps.Length - 1]) throw new ArgumentOutOfRangeException("ZoomFactor", value, "The zoom factor must be between 10 and 500.");
        _zoomFactor = value;
        ZoomMode = PdfZoomMode.Custom;
      }
    }

    // The next zoom step in a direction, or null without a document or at the limit.
    internal float? ZoomStep(int direction)
    {
      float zoom = ZoomFactor;
      IEnumerable<float> steps = direction > 0 ? ZoomSteps.Where(z => z > zoom + 0.5f) : ZoomSteps.Reverse().Where(z => z < zoom - 0.5f);
      return _page.IsEmpty || !steps.Any() ? (float?)null : steps.First();
    }

    public void LoadDocument(Stream stream)
    {
      _bounds.Clear();
      Values.Clear();
      using (PdfDocument document = PdfDocument.Open(stream))
      {
        _page = new SizeF((float)document.GetPage(1).Width, (float)document.GetPage(1).Height);
        AcroForm form;
        if (document.TryGetForm(out form))
          foreach (AcroFieldBase field in form.GetFieldsForPage(1).Where(f => f.Bounds.HasValue))
          {
            _bounds[field.Information.PartialName] = new RectangleF((float)field.Bounds.Value.Left, _page.Height - (float)field.Bounds.Value.Top, (float)field.Bounds.Value.Width, (float)field.Bounds.Value.Height);
            Values[field.Information.PartialName] = "";
          }
      }
      ZoomChanged();
    }

    // Sets the values of the XFDF fields that the form has; other names are ignored.
    public void Import(Stream stream, PdfFormDataFormat format)
    {
      XNamespace xfdf = "http://ns.adobe.com/xfdf/";
      foreach (XElement field in XDocument.Load(stream).Descendants(xfdf + "field"))
      {
        string name = (string)field.Attribute("name");
        if (Values.ContainsKey(name)) Values[name] = (string)field.Element(xfdf + "value") ?? "";
      }
      Invalidate();
    }

    public void Print()
    {
      using (PrintDocument document = new PrintDocument())
      {
        document.PrintPage += (s, e) =>
        {
          e.Graphics.PageUnit = GraphicsUnit.Point;
          DrawPage(e.Graphics);
        };
        document.Print();
      }
    }

    void ZoomChanged()
    {
      float scale = ZoomFactor / 75;
      AutoScrollMinSize = _page.IsEmpty ? Size.Empty : new Size((int)(_page.Width * scale) + 2 * PageMargin, (int)(_page.Height * scale) + 2 * PageMargin);
      Invalidate();
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      ZoomChanged();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (_page.IsEmpty) return;
      float scale = ZoomFactor / 75;
      e.Graphics.TranslateTransform(AutoScrollPosition.X + PageMargin, AutoScrollPosition.Y + PageMargin);
      e.Graphics.ScaleTransform(scale, scale);
      DrawPage(e.Graphics);
    }

    // Draws the page in points: each field's box, name and value.
    void DrawPage(Graphics g)
    {
      g.FillRectangle(Brushes.White, 0, 0, _page.Width, _page.Height);
      using (Font label = new Font(FontFamily.GenericSansSerif, 4, GraphicsUnit.World))
      using (Font text = new Font(FontFamily.GenericSansSerif, 8, GraphicsUnit.World))
      using (Pen border = new Pen(Color.Silver, 0.5f))
        foreach (KeyValuePair<string, RectangleF> field in _bounds)
        {
          RectangleF r = field.Value;
          if (HighlightFormFields) g.FillRectangle(Brushes.AliceBlue, r);
          g.DrawRectangle(border, r.X, r.Y, r.Width, r.Height);
          g.DrawString(field.Key, label, Brushes.Gray, r.X, r.Y - 5);
          g.DrawString(Values[field.Key], text, Brushes.Black, r.X + 1, r.Y + 2);
        }
    }
  }
}

namespace DevExpress.XtraPdfViewer.Commands
{
  public class PdfZoomCommand
  {
    readonly PdfViewer _viewer;
    readonly int _direction;

    protected PdfZoomCommand(PdfViewer viewer, int direction)
    {
      _viewer = viewer;
      _direction = direction;
    }

    public bool CanExecute()
    {
      return _viewer.ZoomStep(_direction) != null;
    }

    public void Execute()
    {
      _viewer.ZoomFactor = _viewer.ZoomStep(_direction).Value;
    }
  }

  public class PdfZoomInCommand : PdfZoomCommand
  {
    public PdfZoomInCommand(PdfViewer viewer) : base(viewer, 1) { }
  }

  public class PdfZoomOutCommand : PdfZoomCommand
  {
    public PdfZoomOutCommand(PdfViewer viewer) : base(viewer, -1) { }
  }
}
