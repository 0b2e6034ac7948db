// Stand-in for the maker's utility library Calvirix.Util (not available): the members this program calls.
using System.Windows.Forms;

namespace Calvirix.Util
{
  public static class Prog
  {
    // A notice or an error for the user, captioned with the program's name.
    public static void Info(string message)
    {
      MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
  }
}
