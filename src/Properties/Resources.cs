using System.IO;

namespace Calvirix.Hipaa.H2C1500.Properties
{
  internal static class Resources
  {
    // The blank 1500 claim form: one AcroForm text field for each name that CMS1500Claim.GetFormField gives.
    internal static byte[] CALVIRIX1500
    {
      get
      {
        using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("CALVIRIX1500.pdf"))
        using (MemoryStream ms = new MemoryStream())
        {
          s.CopyTo(ms);
          return ms.ToArray();
        }
      }
    }
  }
}
