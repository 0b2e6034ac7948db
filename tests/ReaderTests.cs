/*
 * Checks how C1500.Read837P turns an 837P file into CMS1500Claim forms, comparing each form's
 * field dictionary with values expected from claims.837. That file is read once into Forms and
 * shared. Read writes other texts to test.837 in the working directory and reads them back.
 */
using System;
using System.IO;
using System.Linq;
using Calvirix.Hipaa.App.Recon;
using Xunit;

namespace H2C1500.Tests
{
  // The 837P to 1500 rules that the Open and Show jobs rest on.
  public class ReaderTests
  {
    static CMS1500Claim[] Read(string text)
    {
      File.WriteAllText("test.837", text);
      // ToArray runs the whole read inside this call, so a refusal is thrown within Assert.Throws
      // even if Read837P yields its forms lazily.
      return C1500.Read837P("test.837").ToArray();
    }

    static readonly CMS1500Claim[] Forms = C1500.Read837P("claims.837").ToArray();

    [Fact]
    public void AClaimOfMoreThanSixLinesContinuesOnAFormForEachSix()
    {
      // ACC002 has more than six service lines, so it fills two forms: its sixth line is on the
      // first form and its seventh starts the second. The total charge is per form, 600 and 200.
      Assert.Equal(new[] { "ACC001", "ACC002", "ACC002", "ACC003" }, Forms.Select(f => f.PatientAccountNo));
      Assert.Equal("02 15 26", Forms[1].GetFormField()["24A_From6"]);
      Assert.Equal("02 16 26", Forms[2].GetFormField()["24A_From1"]);
      // A continuation form's unused line boxes are empty strings, not missing keys.
      Assert.Equal("", Forms[2].GetFormField()["24A_From3"]);
      Assert.Equal(new[] { 150m, 600m, 200m, 75m }, Forms.Select(f => f.TotalCharge));
    }

    [Fact]
    public void TheClaimFillsTheBoxesFromItsLoops()
    {
      var f = Forms[0].GetFormField();
      Assert.Equal(new[] { "GROUP HEALTH PLAN", "DOE, JOHN Q", "01 15 1980", "SELF", "DOE, JANE", "OGRP", "YES", "ACME INSURANCE", "CHICAGO, IL 60601" },
        new[] { f["1_Program"], f["2_PatientName"], f["3_PatientBirthDate"], f["6_Relationship"], f["9_OtherInsuredName"], f["9a_OtherGroup"], f["11d_OtherPlan"], f["Carrier_Name"], f["Carrier_CityStateZip"] });
      // Diagnosis C is unused on this claim and comes out empty.
      Assert.Equal(new[] { "0", "J069", "R05", "", "AUTH1", "NO" }, new[] { f["21_Indicator"], f["21A"], f["21B"], f["21C"], f["23_PriorAuth"], f["10b_AutoAccident"] });
      Assert.Equal(new[] { "01 05 26", "01 05 26", "99213", "25", "AB", "100.00", "11", "2222222222" },
        new[] { f["24A_From1"], f["24A_To1"], f["24D_Procedure1"], f["24D_Modifier1"], f["24E_Pointer1"], f["24F_Charge1"], f["24B_Place1"], f["24J_NPI1"] });
      Assert.Equal(new[] { "01 06 26", "22", "Y", "4444444444" }, new[] { f["24A_To2"], f["24B_Place2"], f["24C_EMG2"], f["24J_NPI2"] });
      Assert.Equal(new[] { "123456789", "EIN", "YES", "150.00", "RENDER, RON", "FACILITY ONE", "5551234567", "1234567893" },
        new[] { f["25_TaxId"], f["25_Type"], f["27_Assignment"], f["28_Total"], f["31_Signature"], f["32_Name"], f["33_Phone"], f["33a_NPI"] });
    }

    [Fact]
    public void ResubmissionAccidentAndAssignmentComeFromTheClaim()
    {
      var f = Forms[1].GetFormField();
      // The empty 12_Signature and the MAIN CLINIC in 31_Signature come from this claim and differ
      // from the first claim's values.
      Assert.Equal(new[] { "7", "ORIG1", "YES", "NY", "NO", "NO", "9", "4011", "", "MAIN CLINIC" },
        new[] { f["22_Code"], f["22_Original"], f["10b_AutoAccident"], f["10b_State"], f["10a_Employment"], f["27_Assignment"], f["21_Indicator"], f["21A"], f["12_Signature"], f["31_Signature"] });
    }

    [Fact]
    public void APatientWhoIsNotTheSubscriberTakesThePatientLoop()
    {
      var f = Forms[3].GetFormField();
      Assert.Equal(new[] { "SMITH, TOMMY", "06 10 2015", "SALEM", "CHILD", "SMITH, ANN", "03 01 1970", "MEDICARE", "NO" },
        new[] { f["2_PatientName"], f["3_PatientBirthDate"], f["5_PatientCity"], f["6_Relationship"], f["4_InsuredName"], f["11a_InsuredBirthDate"], f["1_Program"], f["11d_OtherPlan"] });
    }

    [Fact]
    public void SeparatorsComeFromTheIsaSegment()
    {
      // The element separator '*' becomes '|', the component separator ':' becomes '>', and the
      // segment end '~' becomes a newline; "~\n" is replaced first so that no blank lines appear.
      string text = File.ReadAllText("claims.837").Replace('*', '|').Replace(':', '>').Replace("~\n", "\n").Replace('~', '\n');
      var forms = Read(text);
      // Every form's values, joined in dictionary order, must match those read with the standard
      // separators.
      Assert.Equal(Forms.Select(f => string.Join(";", f.GetFormField().Values)), forms.Select(f => string.Join(";", f.GetFormField().Values)));
    }

    [Fact]
    public void AFileThatIsNotAn837IsRefused()
    {
      // xUnit's Assert.Throws<Exception> wants exactly Exception, not a subclass; the second case
      // changes only the transaction set code from 837 to 835.
      Assert.Throws<Exception>(() => Read("not an X12 file"));
      Assert.Throws<Exception>(() => Read(File.ReadAllText("claims.837").Replace("ST*837", "ST*835")));
    }
  }
}
