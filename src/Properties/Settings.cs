/*
 * Keeps the main window's state, location, size, splitter position and zoom as user-scoped
 * settings through ApplicationSettingsBase, each default parsed from its attribute text when
 * nothing is saved. Default is one instance shared by all callers, and values persist only when
 * Save is called on it.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Calvirix.Hipaa.H2C1500.Properties
{
  // The window's display, saved by MainView.SaveDisplay and read by MainView.RestoreDisplay.
  internal sealed class Settings : ApplicationSettingsBase
  {
    /// <summary>
    /// Synchronized marks this same instance as synchronized and returns it, so the cast holds.
    /// </summary>
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    [UserScopedSetting, DefaultSettingValue("Normal")]
    public FormWindowState WinState { get { return (FormWindowState)this["WinState"]; } set { this["WinState"] = value; } }

    [UserScopedSetting, DefaultSettingValue("0, 0")]
    public Point WinLocation { get { return (Point)this["WinLocation"]; } set { this["WinLocation"] = value; } }

    [UserScopedSetting, DefaultSettingValue("0, 0")]
    public Size WinSize { get { return (Size)this["WinSize"]; } set { this["WinSize"] = value; } }

    [UserScopedSetting, DefaultSettingValue("300")]
    public int SplitterPosition { get { return (int)this["SplitterPosition"]; } set { this["SplitterPosition"] = value; } }

    [UserScopedSetting, DefaultSettingValue("")]
    public string ZoomMode { get { return (string)this["ZoomMode"]; } set { this["ZoomMode"] = value; } }

    [UserScopedSetting, DefaultSettingValue("0")]
    public float ZoomFactor { get { return (float)this["ZoomFactor"]; } set { this["ZoomFactor"] = value; } }
  }
}
