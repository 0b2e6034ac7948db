/*
 * Turns an X12 837P text into CMS1500Claim forms in two passes. The first pass splits segments by
 * the delimiters the ISA header fixes and files each one under the loop opened last, in Loops maps
 * kept per HL level, claim and service line. A claim's map starts as a copy of its HL chain, so
 * provider and subscriber loops come with it. The second pass cuts each claim's lines into forms
 * of six.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Calvirix.Hipaa.App.Recon
{
  // An 837 loop's segments by loop key: the HL level (20, 22, 23), CLM, LX, an NM1 entity code,
  // or O and the code for the other subscriber's loops (2320, 2330).
  class Loops : Dictionary<string, List<string[]>>
  {
    public Loops() { }
    public Loops(Loops copy) : base(copy) { }
  }

  public static class C1500
  {
    // Reads an X12 837P file into one CMS1500Claim for each 1500 form, six service lines a form.
    public static List<CMS1500Claim> Read837P(string path)
    {
      string x12 = File.ReadAllText(path).TrimStart();
      if (x12.Length < 106 || !x12.StartsWith("ISA")) throw new Exception("The file is not an X12 file: " + path);
      // ISA is fixed-width: the element separator follows "ISA", and ISA16, the component
      // separator, and the segment terminator sit at 104 and 105.
      char element = x12[3], component = x12[104], terminator = x12[105];
      List<Tuple<Loops, List<Loops>>> claims = new List<Tuple<Loops, List<Loops>>>();
      Dictionary<string, Loops> levels = new Dictionary<string, Loops>();
      Loops hl = null, claim = null, context = null;
      List<string[]> loop = null;
      bool is837 = false, other = false;
      foreach (string text in x12.Split(terminator))
      {
        string[] segment = text.Trim().Split(element);
        string id = segment[0];
        if (id == "ST")
        {
          is837 |= Element(segment, 1) == "837";
          levels.Clear();
          context = new Loops();
          loop = null;
        }
        else if (id == "HL")
        {
          // HL01 is this level's id, HL02 its parent's, HL03 its code; after HL*1**20 and
          // HL*2*1*22, HL*3*2*23 carries keys 20 and 22 beside its own 23.
          context = hl = levels.ContainsKey(Element(segment, 2)) ? new Loops(levels[Element(segment, 2)]) : new Loops();
          levels[segment[1]] = hl;
          hl[Element(segment, 3)] = loop = new List<string[]>();
        }
        else if (id == "CLM")
        {
          context = claim = new Loops(hl);
          claim["CLM"] = loop = new List<string[]>();
          claims.Add(Tuple.Create(claim, new List<Loops>()));
          other = false;
        }
        else if (id == "SBR" && context == claim)
        {
          other = true;
          claim["OSBR"] = loop = new List<string[]>();
        }
        else if (id == "LX")
        {
          context = new Loops();
          context["LX"] = loop = new List<string[]>();
          claims.Last().Item2.Add(context);
        }
        else if (id == "NM1") context[(other && context == claim ? "O" : "") + Element(segment, 1)] = loop = new List<string[]>();
        if (loop != null) loop.Add(segment);
      }
      if (!is837) throw new Exception("The file holds no 837 transaction: " + path);

      List<CMS1500Claim> forms = new List<CMS1500Claim>();
      foreach (Tuple<Loops, List<Loops>> c in claims)
        for (int i = 0; i == 0 || i < c.Item2.Count; i += 6)
          forms.Add(new CMS1500Claim(c.Item1, c.Item2.Skip(i).Take(6).ToList(), component, c.Item2.Count > 6));
      return forms;
    }

    internal static string Element(string[] segment, int index)
    {
      return segment != null && index < segment.Length ? segment[index] : "";
    }
  }
}
