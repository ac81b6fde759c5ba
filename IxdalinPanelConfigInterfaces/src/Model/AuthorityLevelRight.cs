/*
 * Holds one right an authority level can grant: an untyped Id, a display name and its position in
 * the display order.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class AuthorityLevelRight
    {
        public object Id { get; set; }
        public string Name { get; set; }
        public int RpsDisplayOrder { get; set; }

        /// <summary>
        /// The Id is formatted through its own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Id: {0}, Name: {1}, RpsDisplayOrder:{2}", Id, Name, RpsDisplayOrder);
        }
    }
}
