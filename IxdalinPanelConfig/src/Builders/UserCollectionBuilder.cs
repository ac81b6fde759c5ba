using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    public class UserCollectionBuilder : CollectionBuilder<UserInfo, UserInfoDto>, IUserCollectionBuilder
    {
        private readonly ICurrentSystemLanguagesProvider _currentSystemLanguagesProvider;

        public UserCollectionBuilder(IEnumerable<UserInfo> userInfos, IEnumerable<AuthorityLevel> authorityLevels, IMapper mapper,
            ICollectionValidator<UserInfo> validator, ICurrentSystemLanguagesProvider currentSystemLanguagesProvider)
            : base(userInfos, mapper, validator)
        {
            AuthorityLevels = (authorityLevels ?? Enumerable.Empty<AuthorityLevel>()).ToList().AsReadOnly();
            _currentSystemLanguagesProvider = currentSystemLanguagesProvider;
        }

        public IReadOnlyCollection<AuthorityLevel> AuthorityLevels { get; }

        /// <summary>
        /// The system languages as the panel info editor currently holds them.
        /// </summary>
        public IReadOnlyCollection<KeypadLanguages> CurrentSystemLanguages => _currentSystemLanguagesProvider.GetCurrentSystemLanguages();
    }
}
