// Stand-in for DevExpress.XtraGrid (not served by any registry here): a read-only grid on a
// DataGridView, with the always-visible find panel and the embedded navigator.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
  /// <summary>
  /// Only False here; DevExpress also has True and Default.
  /// </summary>
  public enum DefaultBoolean { False }
}

namespace DevExpress.Data
{
  public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

  public class SelectionChangedEventArgs : EventArgs
  {
    public int ControllerRow { get; private set; }
  }
}

namespace DevExpress.XtraGrid
{
  public class NavigatorButton
  {
    /// <summary>
    /// Visible is never read: this navigator has only its four move buttons and a record label,
    /// where DevExpress shows editing buttons unless they are hidden.
    /// </summary>
    public bool Visible { get; set; }
  }

  // The grid is read-only: its navigator moves between rows and has no editing buttons to show.
  public class NavigatorButtons
  {
    public readonly NavigatorButton Append = new NavigatorButton(), Remove = new NavigatorButton(), Edit = new NavigatorButton(),
      EndEdit = new NavigatorButton(), CancelEdit = new NavigatorButton();
  }

  public class ControlNavigator
  {
    public NavigatorButtons Buttons { get; } = new NavigatorButtons();
  }

  public class GridControl : Control, ISupportInitialize
  {
    /// <summary>
    /// Read-only whatever OptionsBehavior says; DevExpress lets a GridView edit cells unless
    /// Editable is false.
    /// </summary>
    internal readonly DataGridView Table = new DataGridView
    {
      Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
      MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
    };
    readonly TextBox _find = new TextBox { Dock = DockStyle.Fill };
    readonly ToolStrip _navigator = new ToolStrip { Dock = DockStyle.Bottom, Visible = false };
    readonly ToolStripLabel _record = new ToolStripLabel();
    object _dataSource;
    PropertyDescriptorCollection _columns;
    bool _filling, _useNavigator;
    int _focused = int.MinValue;

    public GridControl()
    {
      foreach (string move in new[] { "|<", "<", ">", ">|" }) _navigator.Items.Add(move, null, (s, e) => MoveTo(move));
      _navigator.Items.Add(_record);
      // The find panel shows at all times here; DevExpress shows it only when
      // OptionsFind.AlwaysVisible is set or the user opens it.
      Panel findPanel = new Panel { Dock = DockStyle.Top, Height = _find.Height + 4, Padding = new Padding(2) };
      findPanel.Controls.AddRange(new Control[] { _find, new Label { Text = "Find:", Dock = DockStyle.Left, AutoSize = true } });
      Controls.AddRange(new Control[] { Table, findPanel, _navigator });
      _find.TextChanged += (s, e) => Fill();
      Table.CurrentCellChanged += (s, e) => { if (!_filling) FocusRow(Table.CurrentCell == null ? int.MinValue : Table.CurrentCell.RowIndex); };
    }

    public BaseView MainView { get; set; }
    public object MenuManager { get; set; }
    public System.Collections.Generic.List<BaseView> ViewCollection { get; } = new System.Collections.Generic.List<BaseView>();
    public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

    public bool UseEmbeddedNavigator
    {
      get { return _useNavigator; }
      set { _navigator.Visible = _useNavigator = value; }
    }

    public object DataSource
    {
      get { return _dataSource; }
      set
      {
        _dataSource = value;
        _columns = value == null ? null : ListBindingHelper.GetListItemProperties(value);
        Table.Columns.Clear();
        foreach (PropertyDescriptor p in _columns ?? new PropertyDescriptorCollection(null)) Table.Columns.Add(p.Name, p.DisplayName);
        Fill();
      }
    }

    public void BeginUpdate() { SuspendLayout(); }
    public void EndUpdate() { ResumeLayout(); }
    public void BeginInit() { }
    public void EndInit() { }

    // Lists the rows that hold the find panel's text, each tagged with its data-source index, and focuses the first.
    void Fill()
    {
      _filling = true;
      Table.Rows.Clear();
      IList list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;
      for (int i = 0; list != null && i < list.Count; i++)
      {
        object[] cells = _columns.Cast<PropertyDescriptor>().Select(p => p.GetValue(list[i])).ToArray();
        if (cells.Any(c => Convert.ToString(c).IndexOf(_find.Text, StringComparison.OrdinalIgnoreCase) >= 0))
          Table.Rows[Table.Rows.Add(cells)].Tag = i;
      }
      if (Table.Rows.Count > 0) Table.CurrentCell = Table.Rows[0].Cells[0];
      _filling = false;
      _focused = -1;
      FocusRow(Table.Rows.Count > 0 ? 0 : int.MinValue);
    }

    void MoveTo(string move)
    {
      int count = Table.Rows.Count, row = Math.Max(_focused, 0);
      if (count == 0) return;
      row = move == "|<" ? 0 : move == "<" ? row - 1 : move == ">" ? row + 1 : count - 1;
      Table.CurrentCell = Table.Rows[Math.Max(0, Math.Min(count - 1, row))].Cells[0];
    }

    void FocusRow(int rowHandle)
    {
      if (rowHandle == _focused) return;
      int previous = _focused;
      _focused = rowHandle;
      _record.Text = rowHandle < 0 ? "" : "Record " + (rowHandle + 1) + " of " + Table.Rows.Count;
      ((BaseView)MainView).OnFocusedRowChanged(new FocusedRowChangedEventArgs(previous, rowHandle));
    }
  }
}

namespace DevExpress.XtraGrid.Views.Base
{
  public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

  public class FocusedRowChangedEventArgs : EventArgs
  {
    public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
    {
      PrevFocusedRowHandle = prevFocusedRowHandle;
      FocusedRowHandle = focusedRowHandle;
    }

    public int PrevFocusedRowHandle { get; private set; }
    public int FocusedRowHandle { get; private set; }
  }

  public class BaseView : Component, ISupportInitialize
  {
    public GridControl GridControl { get; set; }
    public string Name { get; set; }
    public event FocusedRowChangedEventHandler FocusedRowChanged;

    internal void OnFocusedRowChanged(FocusedRowChangedEventArgs e)
    {
      FocusedRowChanged?.Invoke(this, e);
    }

    public void BeginInit() { }
    public void EndInit() { }
  }
}

namespace DevExpress.XtraGrid.Views.Grid
{
  public class GridOptions
  {
    public Utils.DefaultBoolean AllowAddRows, AllowDeleteRows;
    /// <summary>
    /// Stored and never read in this stub.
    /// </summary>
    public bool Editable, AllowFilter, AlwaysVisible, ShowGroupPanel;
  }

  public class GridView : BaseView
  {
    public GridOptions OptionsBehavior { get; } = new GridOptions();
    public GridOptions OptionsCustomization { get; } = new GridOptions();
    public GridOptions OptionsFind { get; } = new GridOptions();
    public GridOptions OptionsView { get; } = new GridOptions();

    // Never raised: the grid has no multi-select.
    public event Data.SelectionChangedEventHandler SelectionChanged;

    public int GetDataSourceRowIndex(int rowHandle)
    {
      DataGridViewRowCollection rows = GridControl.Table.Rows;
      return rowHandle >= 0 && rowHandle < rows.Count ? (int)rows[rowHandle].Tag : -1;
    }
  }
}
