/*
 * Pairs an untyped Id with a name; with no Equals override, instances compare by reference.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class AuthorityLevelRightDto
    {
        public object Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return $"Id: {Id}, Name: {Name}";
        }
    }
}
