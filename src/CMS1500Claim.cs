/*
 * Fills the 1500 form's fields from one claim's loops and at most six service-line loops as
 * C1500.Read837P builds them. Every lookup goes key, then the first segment with that id and
 * qualifier, then one element, and each step gives null or "" when nothing matches, so missing
 * data leaves a field empty instead of throwing. GetFormField builds the whole field map, and the
 * grid properties reuse the same lookups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Calvirix.Hipaa.App.Recon
{
  // One 1500 form of an 837P claim: the claim's loops and up to six of its service lines. The public
  // properties are the claims grid's columns.
  public class CMS1500Claim
  {
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
    readonly Loops _claim = new Loops();
    readonly List<Loops> _lines = new List<Loops>();
    /// <summary>
    /// Only the parameterless constructor keeps ':'; parsed claims get ISA16 instead.
    /// </summary>
    readonly char _component = ':';
    /// <summary>
    /// True when the claim has more than six lines and so spans several forms; it switches box 28
    /// to this form's own sum.
    /// </summary>
    readonly bool _continued;

    // A claim with no values, whose form fields are all empty.
    internal CMS1500Claim() { }

    internal CMS1500Claim(Loops claim, List<Loops> lines, char component, bool continued)
    {
      _claim = claim;
      _lines = lines;
      _component = component;
      _continued = continued;
    }

    public string PatientAccountNo => Value("CLM", "CLM", 1);
    public string Patient => Name(PatientLoop);
    public string Payer => Name("PR");
    /// <summary>
    /// DTP03 of the first line's 472 date; an RD8 range CCYYMMDD-CCYYMMDD gives its start.
    /// </summary>
    public DateTime? ServiceDate => _lines.Count == 0 ? (DateTime?)null : ParseDate(Value(_lines[0], "LX", "DTP", 3, "472").Split('-')[0]);

    // Box 28: the claim's total, or this form's own lines where the claim runs over several forms.
    public decimal TotalCharge => _continued ? _lines.Sum(l => ParseMoney(Value(l, "LX", "SV1", 2)) ?? 0) : ParseMoney(Value("CLM", "CLM", 2)) ?? 0;

    /// <summary>
    /// The QC patient loop wins where the claim has one; otherwise the subscriber is the patient.
    /// </summary>
    string PatientLoop => _claim.ContainsKey("QC") ? "QC" : "IL";

    // Every field of the 1500 form by the template's field name, empty where the claim has no value.
    public Dictionary<string, string> GetFormField()
    {
      Dictionary<string, string> f = new Dictionary<string, string>();
      bool hasClaim = _claim.ContainsKey("CLM");
      // CLM05 holds facility code, qualifier and frequency code; CLM07 the assignment code; CLM11
      // up to three related causes and then the accident state.
      string patient = PatientLoop, causes = Value("CLM", "CLM", 11), facility = Value("CLM", "CLM", 5), assignment = Value("CLM", "CLM", 7);
      string frequency = Component(facility, 3), ein = Value("85", "REF", 2, "EI"), ssn = Value("85", "REF", 2, "SY");
      f["Carrier_Name"] = Name("PR");
      f["Carrier_Street"] = Street("PR");
      f["Carrier_CityStateZip"] = CityStateZip("PR");
      f["1_Program"] = InsuranceProgram(Value("22", "SBR", 9));
      f["1a_InsuredId"] = Value("IL", "NM1", 9);
      f["2_PatientName"] = Name(patient);
      f["3_PatientBirthDate"] = FormatDate(Value(patient, "DMG", 2), "MM dd yyyy");
      f["3_PatientSex"] = Value(patient, "DMG", 3);
      f["4_InsuredName"] = Name("IL");
      f["5_PatientAddress"] = Street(patient);
      f["5_PatientCity"] = Value(patient, "N4", 1);
      f["5_PatientState"] = Value(patient, "N4", 2);
      f["5_PatientZip"] = Value(patient, "N4", 3);
      f["6_Relationship"] = Relationship();
      f["7_InsuredAddress"] = Street("IL");
      f["7_InsuredCity"] = Value("IL", "N4", 1);
      f["7_InsuredState"] = Value("IL", "N4", 2);
      f["7_InsuredZip"] = Value("IL", "N4", 3);
      f["9_OtherInsuredName"] = Name("OIL");
      f["9a_OtherGroup"] = Value("OSBR", "SBR", 3);
      f["9d_OtherPlan"] = Value("OSBR", "SBR", 4);
      // hasClaim keeps these empty on the blank form instead of NO.
      f["10a_Employment"] = YesNo(hasClaim, Cause(causes, "EM"));
      f["10b_AutoAccident"] = YesNo(hasClaim, Cause(causes, "AA"));
      f["10b_State"] = Component(causes, 4);
      f["10c_OtherAccident"] = YesNo(hasClaim, Cause(causes, "OA"));
      f["11_InsuredGroup"] = Value("22", "SBR", 3);
      f["11a_InsuredBirthDate"] = FormatDate(Value("IL", "DMG", 2), "MM dd yyyy");
      f["11a_InsuredSex"] = Value("IL", "DMG", 3);
      f["11c_InsuredPlan"] = Value("22", "SBR", 4);
      f["11d_OtherPlan"] = YesNo(hasClaim, _claim.ContainsKey("OSBR"));
      // Box 12 comes from CLM09 and box 13 from CLM08, each filled only for Y.
      f["12_Signature"] = Value("CLM", "CLM", 9) == "Y" ? "SIGNATURE ON FILE" : "";
      f["13_Signature"] = Value("CLM", "CLM", 8) == "Y" ? "SIGNATURE ON FILE" : "";
      f["14_OnsetDate"] = FormatDate(Value("CLM", "DTP", 3, "431"), "MM dd yyyy");
      f["17_Qualifier"] = _claim.ContainsKey("DN") ? "DN" : "";
      f["17_Referring"] = Name("DN");
      f["17b_NPI"] = Value("DN", "NM1", 9);

      // Every HI element of the claim loop, split into qualifier and code; only ICD-10 (ABK, ABF)
      // and ICD-9 (BK, BF) qualifiers with a code stay. HI*ABK:A1*ABF:B2 gives 21A A1, 21B B2 and
      // indicator 0.
      string[][] diagnoses = Loop("CLM").Where(s => s[0] == "HI").SelectMany(s => s.Skip(1)).Select(c => c.Split(_component))
        .Where(c => new[] { "ABK", "ABF", "BK", "BF" }.Contains(c[0]) && c.Length > 1).ToArray();
      // The first diagnosis alone sets the indicator: 0 for ICD-10, 9 for ICD-9.
      f["21_Indicator"] = diagnoses.Length == 0 ? "" : diagnoses[0][0].StartsWith("AB") ? "0" : "9";
      // Codes past the twelfth are dropped.
      for (int i = 0; i < 12; i++) f["21" + (char)('A' + i)] = i < diagnoses.Length ? diagnoses[i][1] : "";
      f["22_Code"] = frequency == "7" || frequency == "8" ? frequency : "";
      f["22_Original"] = Value("CLM", "REF", 2, "F8");
      f["23_PriorAuth"] = Value("CLM", "REF", 2, "G1");

      for (int i = 0; i < 6; i++)
      {
        // Rows past the last line get an empty map, so all six rows' keys exist with empty values.
        Loops line = i < _lines.Count ? _lines[i] : new Loops();
        string n = (i + 1).ToString(), procedure = Value(line, "LX", "SV1", 1), pointers = Value(line, "LX", "SV1", 7), place = Value(line, "LX", "SV1", 5);
        // A single D8 date splits into one part, so From and To come out the same.
        string[] dates = Value(line, "LX", "DTP", 3, "472").Split('-');
        bool hasLine = line.Count > 0;
        f["24A_From" + n] = FormatDate(dates[0], "MM dd yy");
        f["24A_To" + n] = FormatDate(dates[dates.Length - 1], "MM dd yy");
        // SV105 where given, else the claim's CLM05-1.
        f["24B_Place" + n] = !hasLine ? "" : place != "" ? place : Component(facility, 1);
        f["24C_EMG" + n] = Value(line, "LX", "SV1", 9);
        f["24D_Procedure" + n] = Component(procedure, 2);
        // SV101 is qualifier, procedure, then modifiers: HC:P1:M1:M2 gives procedure P1 and
        // modifiers "M1 M2".
        f["24D_Modifier" + n] = string.Join(" ", procedure.Split(_component).Skip(2));
        // SV107 pointers, counted from 1, become letters: 1:3 gives AC. A non-numeric pointer
        // makes int.Parse throw.
        f["24E_Pointer" + n] = string.Concat(pointers.Split(_component).Where(p => p != "").Select(p => (char)('A' + int.Parse(p) - 1)));
        f["24F_Charge" + n] = FormatMoney(ParseMoney(Value(line, "LX", "SV1", 2)));
        f["24G_Units" + n] = Value(line, "LX", "SV1", 4);
        // A line's own rendering provider comes before the claim's.
        f["24J_NPI" + n] = !hasLine ? "" : line.ContainsKey("82") ? Value(line, "82", "NM1", 9) : Value("82", "NM1", 9);
      }

      // If both REF qualifiers are present the two values are joined and the type reads EIN.
      f["25_TaxId"] = ein + ssn;
      f["25_Type"] = ein != "" ? "EIN" : ssn != "" ? "SSN" : "";
      f["26_Account"] = PatientAccountNo;
      // No CLM07 leaves it empty; C gives NO, any other code YES.
      f["27_Assignment"] = YesNo(assignment != "", assignment != "C");
      f["28_Total"] = hasClaim ? FormatMoney(TotalCharge) : "";
      f["29_Paid"] = FormatMoney(ParseMoney(Value("CLM", "AMT", 2, "F5")));
      // The rendering provider's name where the claim has one, else the billing provider's.
      f["31_Signature"] = Name(_claim.ContainsKey("82") ? "82" : "85");
      f["32_Name"] = Name("77");
      f["32_Address"] = Street("77");
      f["32_CityStateZip"] = CityStateZip("77");
      f["32a_NPI"] = Value("77", "NM1", 9);
      f["33_Name"] = Name("85");
      f["33_Address"] = Street("85");
      f["33_CityStateZip"] = CityStateZip("85");
      string[] contact = Segment(_claim, "85", "PER");
      // Takes the element after the first TE from PER03 on: PER*IC*name*TE*number gives number.
      f["33_Phone"] = contact == null ? "" : C1500.Element(contact, Array.IndexOf(contact, "TE", 3) + 1);
      f["33a_NPI"] = Value("85", "NM1", 9);
      return f;
    }

    #region -------------------- Values --------------------

    /// <summary>
    /// A missing key gives an empty list, so the HI query needs no null check.
    /// </summary>
    List<string[]> Loop(string key)
    {
      List<string[]> loop;
      return _claim.TryGetValue(key, out loop) ? loop : new List<string[]>();
    }

    // The first segment of a loop with this id and, where given, this qualifier in its first element.
    static string[] Segment(Loops loops, string key, string id, string qualifier = null)
    {
      List<string[]> loop;
      // null where the key is absent or no segment matches; C1500.Element then yields "".
      return loops.TryGetValue(key, out loop) ? loop.FirstOrDefault(s => s[0] == id && (qualifier == null || C1500.Element(s, 1) == qualifier)) : null;
    }

    static string Value(Loops loops, string key, string id, int element, string qualifier = null)
    {
      return C1500.Element(Segment(loops, key, id, qualifier), element);
    }

    string Value(string key, string id, int element, string qualifier = null)
    {
      return Value(_claim, key, id, element, qualifier);
    }

    // A composite element's component, counted from 1.
    string Component(string composite, int index)
    {
      // Index 1 is the first component; a missing one gives "".
      return C1500.Element(composite.Split(_component), index - 1);
    }

    bool Cause(string causes, string code)
    {
      // Only the first three components are cause codes; the fourth is the state read for box 10b.
      return causes.Split(_component).Take(3).Contains(code);
    }

    // LAST, FIRST MIDDLE for a person, the name for an organization.
    string Name(string key)
    {
      string[] nm1 = Segment(_claim, key, "NM1");
      string given = string.Join(" ", new[] { C1500.Element(nm1, 4), C1500.Element(nm1, 5) }.Where(s => s != ""));
      // NM1*IL*1*DOE*JANE*Q gives "DOE, JANE Q"; an NM102 other than 1 leaves NM103 alone.
      return C1500.Element(nm1, 3) + (C1500.Element(nm1, 2) == "1" && given != "" ? ", " + given : "");
    }

    string Street(string key)
    {
      return (Value(key, "N3", 1) + " " + Value(key, "N3", 2)).Trim();
    }

    string CityStateZip(string key)
    {
      // Empty without a city, so no stray comma is shown.
      return Value(key, "N4", 1) == "" ? "" : Value(key, "N4", 1) + ", " + Value(key, "N4", 2) + " " + Value(key, "N4", 3);
    }

    string Relationship()
    {
      // Without a 23 level the patient is the subscriber, and SBR02 18 means self; with one, PAT01
      // 01 is spouse, 19 child, anything else other.
      if (!_claim.ContainsKey("23")) return Value("22", "SBR", 2) == "18" ? "SELF" : "";
      string code = Value("23", "PAT", 1);
      return code == "01" ? "SPOUSE" : code == "19" ? "CHILD" : "OTHER";
    }

    // Box 1 from the claim filing indicator (SBR09).
    static string InsuranceProgram(string code)
    {
      // Only an empty code gives an empty box; any code not listed gives OTHER.
      switch (code)
      {
        case "": return "";
        case "MA": case "MB": return "MEDICARE";
        case "MC": return "MEDICAID";
        case "CH": return "TRICARE";
        case "VA": return "CHAMPVA";
        case "CI": case "BL": case "HM": case "12": case "13": case "14": case "15": case "16": case "17": return "GROUP HEALTH PLAN";
        default: return "OTHER";
      }
    }

    static string YesNo(bool known, bool yes)
    {
      // An unknown answer gives empty rather than NO.
      return !known ? "" : yes ? "YES" : "NO";
    }

    static DateTime? ParseDate(string ccyymmdd)
    {
      DateTime date;
      // Only exactly yyyyMMdd parses; anything else gives null, which FormatDate turns into "".
      return DateTime.TryParseExact(ccyymmdd, "yyyyMMdd", Invariant, DateTimeStyles.None, out date) ? date : (DateTime?)null;
    }

    static string FormatDate(string ccyymmdd, string format)
    {
      DateTime? date = ParseDate(ccyymmdd);
      return date == null ? "" : date.Value.ToString(format, Invariant);
    }

    static decimal? ParseMoney(string amount)
    {
      decimal money;
      // NumberStyles.Number takes a sign, decimal point and thousands separators, so "1,250.00"
      // parses; empty gives null, which FormatMoney shows as "".
      return decimal.TryParse(amount, NumberStyles.Number, Invariant, out money) ? money : (decimal?)null;
    }

    static string FormatMoney(decimal? money)
    {
      return money == null ? "" : money.Value.ToString("0.00", Invariant);
    }

    #endregion
  }
}
