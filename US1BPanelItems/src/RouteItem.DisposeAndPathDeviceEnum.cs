/*
 * Extends RouteItem with cleanup that drops its AES key data and with PathDeviceEnum, a
 * byte-backed list of route path devices. Dispose clears the key reference only while the item is
 * not yet marked disposed, then always passes the call to the base class.
 */
namespace US1BPanel.Items
{
public partial class RouteItem : BasePanel.BaseSubItem
{
/// <summary>
/// The cleanup here does not look at disposing: the key field is cleared whether or not managed
/// disposal was requested.
/// </summary>
public override void Dispose(bool disposing)
{
   // On a repeat call the disposed flag skips the clearing step, and only the base call runs.
   if (!disposed)
   {
      // Drops this item's reference to the key data so the item no longer holds it.
      m_AESKeyData = null;
   }
   // Sits outside the guard, so the base class sees every Dispose call, repeats included.
   base.Dispose(disposing);
}
/// <summary>
/// Byte-backed, so each value fits in one byte. Members run from 0 to 28 with no gaps, and each
/// Description text matches its member name. Nodevice is 0, which is also the value of an unset
/// field of this type.
/// </summary>
public enum PathDeviceEnum : byte
{
     [System.ComponentModel.Description("Nodevice")]
   Nodevice = 0,
     [System.ComponentModel.Description("Phone1")]
   Phone1 = 1,
     [System.ComponentModel.Description("Phone2")]
   Phone2 = 2,
     [System.ComponentModel.Description("Phone3")]
   Phone3 = 3,
     [System.ComponentModel.Description("Phone4")]
   Phone4 = 4,
     /// <summary>
     /// From here on each source has four consecutive paths. For example, Sdi1address88path1 is 5,
     /// path4 is 8, and the next group starts at 9.
     /// </summary>
     [System.ComponentModel.Description("Sdi1address88path1")]
   Sdi1address88path1 = 5,
     [System.ComponentModel.Description("Sdi1address88path2")]
   Sdi1address88path2 = 6,
     [System.ComponentModel.Description("Sdi1address88path3")]
   Sdi1address88path3 = 7,
     [System.ComponentModel.Description("Sdi1address88path4")]
   Sdi1address88path4 = 8,
     [System.ComponentModel.Description("SDI1address92Path1")]
   SDI1address92Path1 = 9,
     [System.ComponentModel.Description("SDI1address92Path2")]
   SDI1address92Path2 = 10,
     [System.ComponentModel.Description("SDI1address92Path3")]
   SDI1address92Path3 = 11,
     [System.ComponentModel.Description("SDI1address92Path4")]
   SDI1address92Path4 = 12,
     [System.ComponentModel.Description("Sdi2address1path1")]
   Sdi2address1path1 = 13,
     [System.ComponentModel.Description("Sdi2address1path2")]
   Sdi2address1path2 = 14,
     [System.ComponentModel.Description("Sdi2address1path3")]
   Sdi2address1path3 = 15,
     [System.ComponentModel.Description("Sdi2address1path4")]
   Sdi2address1path4 = 16,
     [System.ComponentModel.Description("Sdi2address2path1")]
   Sdi2address2path1 = 17,
     [System.ComponentModel.Description("Sdi2address2path2")]
   Sdi2address2path2 = 18,
     [System.ComponentModel.Description("Sdi2address2path3")]
   Sdi2address2path3 = 19,
     [System.ComponentModel.Description("Sdi2address2path4")]
   Sdi2address2path4 = 20,
     [System.ComponentModel.Description("OnboardIPpath1")]
   OnboardIPpath1 = 21,
     [System.ComponentModel.Description("OnboardIPpath2")]
   OnboardIPpath2 = 22,
     [System.ComponentModel.Description("OnboardIPpath3")]
   OnboardIPpath3 = 23,
     [System.ComponentModel.Description("OnboardIPpath4")]
   OnboardIPpath4 = 24,
     [System.ComponentModel.Description("CellularIPpath1")]
   CellularIPpath1 = 25,
     [System.ComponentModel.Description("CellularIPpath2")]
   CellularIPpath2 = 26,
     [System.ComponentModel.Description("CellularIPpath3")]
   CellularIPpath3 = 27,
     [System.ComponentModel.Description("CellularIPpath4")]
   CellularIPpath4 = 28,
}
} // class
} // namespace US1BPanel.Items
