/*
 * Runs MainView on an STA thread, as Windows Forms requires; License is built once from the
 * product name and assembly version, and SubscriptionActive only reads it.
 */
using System;
using System.Windows.Forms;
using Calvirix.Util.License3;

namespace Calvirix.Hipaa.H2C1500
{
  static class Program
  {
    public static readonly License License = new License("HIPAA 837 to 1500", typeof(Program).Assembly.GetName().Version.ToString());

    public static bool SubscriptionActive
    {
      get { return License.SubscriptionActive; }
    }

    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainView());
    }
  }
}
