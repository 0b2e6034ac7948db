// Stand-in for DevExpress.XtraBars (not served by any registry here): the bar manager builds the main
// menu bar as a menu, the status bar as a status strip and other bars as toolbars, and runs the items'
// shortcuts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Only two styles here; DevExpress also docks bars left and right, among other styles.
  /// </summary>
  public enum BarDockStyle { Top, Bottom }

  public enum BarCanDockStyle { Bottom }

  public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

  public class ItemClickEventArgs : EventArgs
  {
    public ItemClickEventArgs(BarItem item) { Item = item; }
    public BarItem Item { get; private set; }
  }

  public class BarShortcut
  {
    public BarShortcut(Keys key) { Key = key; }
    public Keys Key { get; private set; }
  }

  public class LinkPersistInfo
  {
    public LinkPersistInfo(BarItem item, bool beginGroup = false)
    {
      Item = item;
      BeginGroup = beginGroup;
    }

    public BarItem Item { get; private set; }
    public bool BeginGroup { get; private set; }
  }

  public class BarItemImageOptions
  {
    public Image Image { get; set; }
    public Image LargeImage { get; set; }
  }

  public class BarItem : Component
  {
    internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

    public string Caption { get; set; }
    public int Id { get; set; }
    public string Name { get; set; }
    public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    public BarShortcut ItemShortcut { get; set; }
    public event ItemClickEventHandler ItemClick;

    internal virtual void PerformClick()
    {
      ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }
  }

  public class BarButtonItem : BarItem
  {
  }

  public class BarSubItem : BarItem
  {
    public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
  }

  public class BarCheckItem : BarItem
  {
    bool _checked;

    public bool BindableChecked { get { return Checked; } set { Checked = value; } }

    public bool Checked
    {
      get { return _checked; }
      set
      {
        if (_checked == value) return;
        _checked = value;
        // Only menu views show the check; on a toolbar the button never looks pressed here, unlike
        // DevExpress.
        foreach (ToolStripMenuItem view in Views.OfType<ToolStripMenuItem>()) view.Checked = value;
        CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
      }
    }

    public event ItemClickEventHandler CheckedChanged;

    internal override void PerformClick()
    {
      Checked = !Checked;
      base.PerformClick();
    }
  }

  public class BarOptions
  {
    /// <summary>
    /// Stored but never read in this stub, whereas DevExpress lays out and customizes the bar by
    /// them.
    /// </summary>
    public bool MultiLine, UseWholeRow, AllowQuickCustomization, DrawDragBorder;
  }

  public class Bar
  {
    bool _visible = true;
    internal ToolStrip Strip;

    public string BarName { get; set; }
    public int DockCol { get; set; }
    public int DockRow { get; set; }
    public BarDockStyle DockStyle { get; set; }
    public BarCanDockStyle CanDockStyle { get; set; }
    public string Text { get; set; }
    public BarOptions OptionsBar { get; } = new BarOptions();
    public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

    public bool Visible
    {
      get { return _visible; }
      set
      {
        _visible = value;
        if (Strip != null) Strip.Visible = value;
      }
    }
  }

  // The strips are docked on the form itself, so the dock controls stay hidden.
  public class BarDockControl : Control
  {
    public BarDockControl() { Visible = false; }
    public BarManager Manager { get; set; }
  }

  public class BarManager : Component, ISupportInitialize
  {
    public BarManager(IContainer container) { container.Add(this); }

    public List<Bar> Bars { get; } = new List<Bar>();
    public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
    public List<BarItem> Items { get; } = new List<BarItem>();
    public Form Form { get; set; }
    public Bar MainMenu { get; set; }
    public Bar StatusBar { get; set; }
    public int MaxItemId { get; set; }

    public void BeginInit() { }

    // Builds the strips once the designer has set up the bars; a lower DockRow docks nearer the edge.
    public void EndInit()
    {
      foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
      {
        bar.Strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
        bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
        bar.Strip.Visible = bar.Visible;
        bar.Strip.Items.AddRange(Build(bar.LinksPersistInfo, bar == MainMenu));
        Form.Controls.Add(bar.Strip);
      }
      Form.MainMenuStrip = (MenuStrip)MainMenu.Strip;
      Form.KeyPreview = true;
      Form.KeyDown += (s, e) =>
      {
        BarItem item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData);
        if (item == null) return;
        e.Handled = e.SuppressKeyPress = true;
        item.PerformClick();
      };
    }

    ToolStripItem[] Build(List<LinkPersistInfo> links, bool menu)
    {
      List<ToolStripItem> views = new List<ToolStripItem>();
      foreach (LinkPersistInfo link in links)
      {
        BarItem item = link.Item;
        ToolStripItem view;
        if (link.BeginGroup) views.Add(new ToolStripSeparator());
        if (menu)
        {
          ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image);
          if (item is BarSubItem) menuItem.DropDownItems.AddRange(Build(((BarSubItem)item).LinksPersistInfo, true));
          if (item.ItemShortcut != null) menuItem.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(item.ItemShortcut.Key);
          menuItem.Checked = (item as BarCheckItem)?.Checked == true;
          view = menuItem;
        }
        else view = new ToolStripButton(item.Caption, item.ImageOptions.Image);
        if (!(item is BarSubItem)) view.Click += (s, e) => item.PerformClick();
        item.Views.Add(view);
        views.Add(view);
      }
      return views.ToArray();
    }
  }
}
