// Stand-in for DevExpress.XtraSplashScreen (not served by any registry here), on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
  public interface IOverlaySplashScreenHandle
  {
  }

  public class SplashScreenManager : Component
  {
    // Shows the splash form at once and closes it ClosingDelay milliseconds after the parent form is shown.
    public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
    {
      Form splash = (Form)Activator.CreateInstance(splashFormType);
      splash.Show();
      Application.DoEvents();
      parentForm.Shown += (s, e) =>
      {
        Timer timer = new Timer { Interval = Math.Max(1, ClosingDelay) };
        timer.Tick += (s2, e2) => { timer.Dispose(); splash.Close(); };
        timer.Start();
      };
      parentForm.Disposed += (s, e) => splash.Close();
    }

    public int ClosingDelay { get; set; }

    public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
    {
      Overlay overlay = new Overlay { Text = "Loading...", TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };
      owner.Controls.Add(overlay);
      overlay.BringToFront();
      overlay.Refresh();
      return overlay;
    }

    public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
    {
      ((Control)handle).Dispose();
    }

    class Overlay : Label, IOverlaySplashScreenHandle
    {
    }
  }
}
