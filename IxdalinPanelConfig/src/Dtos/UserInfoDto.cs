using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Dtos
{
    /// <summary>
    /// A user as the users editor shows it, with the authority levels that user may be given.
    /// </summary>
    public class UserInfoDto
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public int AuthorityLevelNumber { get; set; }
        public int SystemLanguageIndex { get; set; }
        public string Passcode { get; set; }
        public string RadionKeyfobRfid { get; set; }
        public string CardId { get; set; }
        public bool RemoteAccessibility { get; set; }
        public IEnumerable<AuthorityLevel> AvailableAuthorityLevels { get; set; }

        public override string ToString()
        {
            return $"Number: {Number}, Name: {Name}, AuthorityLevelNumber: {AuthorityLevelNumber}";
        }
    }
}
