/*
 * Pairs a wireless device type with its display label for selection lists. Equality and hash code
 * depend only on Value, so two instances with the same device type are equal whatever their
 * labels.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
  using Ixdalin.PanelConfig.Interfaces.Model;

  public class RadionDeviceTypesUi
  {
    public RadionDeviceTypes Value { get; set; }
    public string DisplayName { get; set; }
    protected bool Equals(RadionDeviceTypesUi other)
    {
      return Value == other.Value;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != this.GetType()) return false;
      return Equals((RadionDeviceTypesUi)obj);
    }

    public override int GetHashCode()
    {
      return (int)this.Value;
    }
  }
}
