/*
 * Supplies a design-time type editor whose EditValue forwards the descriptor context, service
 * provider and current value, with the fixed argument 20, to the inherited helper and returns its
 * result.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;
  using System.ComponentModel;
  using System.Drawing.Design;
  using System.Windows.Forms.Design;
  using App.Security.Keys;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AboutWsclientTypeEditor : TypeEditorBase
  {
    public override object EditValue (ITypeDescriptorContext context, Imports.IServiceProvider provider, object value)
    {
      return T(20,context,provider,value);
    }  

  }
}
