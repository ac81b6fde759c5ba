/*
 * Supplies licenses for the Wsproxy component and a design-time editor for its About entry. At
 * runtime, GetLicense wraps any key saved in the license context in a LicenseBlob and stores it on
 * the component. Otherwise it asks LicenseChecker.D for a key, saves any key it gets into the
 * context, and returns a blob with no key.
 */
namespace nsoftware.IPWorksWS {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Reflection;
    using System.Security;
    using System.Text;
    using System.Xml.Serialization;
    using App.Security.Keys;

  internal sealed class WsproxyExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
      int result = 0;
      LicenseBlob lic = null;

      // A null context yields no license at all.
      if (null == context) return null;

      if (context.UsageMode == LicenseUsageMode.Runtime) {
        // At runtime, we pull from the context.
        String key = null;
        // A SecurityException is ignored and leaves key null, so the lookup path below runs
        // instead.
        try { key = context.GetSavedLicenseKey(type, (System.Reflection.Assembly) null);  } catch (SecurityException) {  }

        if (key != null) {
          // A terminating zero character is appended before encoding with the system default
          // encoding.
          lic = new LicenseBlob(System.Text.Encoding.Default.GetBytes(key + "\0"));
          // Assumes instance is a Wsproxy; any other type throws InvalidCastException here.
          Wsproxy c50 = (Wsproxy) instance;
          c50.RuntimeLicense = key;
        }

        if (lic != null)
          return lic;
      }

      if (lic == null) {
        String key = null;
        try { key = LicenseChecker.D(30, type, ref result); } catch (Exception) { }
        if (key != null) context.SetSavedLicenseKey(type, key);
      }
      // Reached outside runtime mode or when no saved key was found.
      return new LicenseBlob((byte []) null);
    }
  }

[ComVisible(false)]
public class AboutWsproxyTypeEditor : TypeEditorBase {

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value){
        // Passes the same number, 30, that GetLicense gives LicenseChecker.D.
        return T(30, context, provider, value);
    }
}
}
