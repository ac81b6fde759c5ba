using System;
using System.ComponentModel;
using System.Text;
using App.Security.Keys;

namespace nsoftware.IPWorksWS {
/// <summary>
/// Licence provider for Wsclient: a saved runtime key wins; otherwise the licence expression is
/// evaluated and its key cached in the context.
/// </summary>
internal sealed class WsclientExtraValues : LicenseProvider
{
  public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions)
  {
    int ikey = 0;
    LicenseBlob lic = null;

    //logic to handle license scenarios 
    if (context == null)
    {
      // With no licence context there is nothing to read or cache, so no licence is returned.
      return null;
    }

    if (context.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
    {
      //handle runtime license scenarios
      string runtimeKey = null;
      try {
        // A SecurityException here counts as no saved key, so the licence expression is tried
        // instead.
        runtimeKey = context.GetSavedLicenseKey(type, null);
      } catch (System.Security.SecurityException  ) { }

      //set the RuntimeLicense property so that it is available in the Licenses collection
      if (runtimeKey != null)
      {
        // The key is stored with a trailing null terminator added.
        lic = new LicenseBlob(Encoding.Default.GetBytes(runtimeKey + "\0"));
        // Throws InvalidCastException if the instance is not a Wsclient.
        Wsclient ctl = ((Wsclient)instance);
        ctl.RuntimeLicense = runtimeKey;
      }
      //return the license
      if (lic != null)
      {
        return lic;
      }

    }
    if (lic == null)
    {
      string key = null;
      //try to evaluate the license expression
      try
      {
        key = LicenseChecker.D(20, type, ref ikey);
      } 
      catch (System.Exception ) 
      { } //attempt to evaluate the license expression failed
      if(key != null) {
        context.SetSavedLicenseKey(type, key); //cache the key in the licensecontext
      }
    }

    // Reached whenever no saved runtime key was found; the returned blob carries no key bytes.
    return new LicenseBlob(null);
  }
}
}
