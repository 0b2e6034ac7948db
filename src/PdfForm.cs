using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Calvirix.Hipaa.App.Recon;

namespace Calvirix.Hipaa.H2C1500
{
  // XFDF field data for the 1500 form, for the viewer to import.
  public static class PdfForm
  {
    static readonly XNamespace Xfdf = "http://ns.adobe.com/xfdf/";

    public static Stream Fill(Dictionary<string, string> fields)
    {
      MemoryStream ms = new MemoryStream();
      new XDocument(new XElement(Xfdf + "xfdf", new XElement(Xfdf + "fields",
        fields.Select(f => new XElement(Xfdf + "field", new XAttribute("name", f.Key), new XElement(Xfdf + "value", f.Value)))))).Save(ms);
      ms.Position = 0;
      return ms;
    }

    // Every field of the form, empty.
    public static Stream Clear()
    {
      return Fill(new CMS1500Claim().GetFormField());
    }
  }
}
