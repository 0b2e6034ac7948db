// Stand-in for DevExpress.XtraEditors (not served by any registry here), on Windows Forms: the members
// this program calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
  public class XtraForm : Form
  {
  }

  public static class XtraMessageBox
  {
    public static DialogResult Show(string text)
    {
      return MessageBox.Show(text);
    }
  }

  public class SplitGroupPanel : Panel
  {
    public int MinSize { get; set; }
  }

  // Panel1 on the left, a splitter, Panel2 filling the rest.
  public class SplitContainerControl : Control, ISupportInitialize
  {
    readonly Splitter _splitter = new Splitter { Dock = DockStyle.Left };

    public SplitContainerControl()
    {
      Panel1 = new SplitGroupPanel { Dock = DockStyle.Left };
      Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
      Controls.AddRange(new Control[] { Panel2, _splitter, Panel1 });
    }

    public SplitGroupPanel Panel1 { get; private set; }
    public SplitGroupPanel Panel2 { get; private set; }

    // Clamped to the panels' minimum sizes as far as the control's width allows; never throws.
    public int SplitterPosition
    {
      get { return Panel1.Width; }
      set { Panel1.Width = Math.Max(Panel1.MinSize, Math.Min(value, Width - _splitter.Width - Panel2.MinSize)); }
    }

    public void BeginInit() { }

    public void EndInit()
    {
      _splitter.MinSize = Panel1.MinSize;
      _splitter.MinExtra = Panel2.MinSize;
    }
  }
}
