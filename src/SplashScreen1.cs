/*
 * A borderless, centred 360 by 120 window outside the taskbar that shows only the product name and
 * a loading line.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calvirix.Hipaa.H2C1500
{
  public class SplashScreen1 : DevExpress.XtraEditors.XtraForm
  {
    public SplashScreen1()
    {
      FormBorderStyle = FormBorderStyle.None;
      StartPosition = FormStartPosition.CenterScreen;
      ShowInTaskbar = false;
      Size = new Size(360, 120);
      Controls.Add(new Label { Text = "HIPAA 837 to 1500\nLoading...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 14f) });
    }
  }
}
