// Stand-in for the maker's licensing library Calvirix.Util.License3 (not available), and for its
// licence server, which here refuses every activation. Nothing else makes a subscription active.
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace Calvirix.Util.License3
{
  public class License
  {
    public License(string productName, string version)
    {
      ProductName = productName;
      Version = version;
    }

    public string ProductName { get; private set; }
    public string Version { get; private set; }
    public bool SubscriptionActive { get; private set; }

    // Sends the key to the licence server; the subscription becomes active only when the server accepts it.
    public bool Activate(string key, out string message)
    {
      SubscriptionActive = LicenseServer.Activate(ProductName, key, out message);
      return SubscriptionActive;
    }
  }

  // Stand-in for the vendor's licence server: it refuses every key.
  static class LicenseServer
  {
    public static bool Activate(string product, string key, out string message)
    {
      message = "The license server refused the subscription key \"" + key + "\" for " + product + ".";
      return false;
    }
  }

  public static class About
  {
    public static void Display(License license)
    {
      Prog.Info(license.ProductName + "\nVersion " + license.Version + "\nLicense: " + (license.SubscriptionActive ? "Subscription" : "Trial") + "\nCopyright (c) Calvirix");
    }
  }

  public static class LicenseRenew
  {
    // The purchase page goes to the desktop's browser through xdg-open.
    public static void Execute(License license)
    {
      Process.Start("xdg-open", "http://www.vendor.example/purchase/Hipaa837to1500");
    }
  }

  public static class LicenseSubActivation
  {
    public static void Execute(License license)
    {
      string key = Interaction.InputBox("Subscription key:", license.ProductName + " - License Activation").Trim();
      string message;
      if (key.Length == 0) Prog.Info("Please enter a subscription key.");
      else if (license.Activate(key, out message)) Prog.Info("The subscription is active.");
      else Prog.Info(message);
    }
  }
}
