/*
 * Reads, writes and validates user DTO collections, and exposes authority levels and the current
 * system languages as read-only lookups.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IUserCollectionBuilder
    {
        IReadOnlyCollection<AuthorityLevel> AuthorityLevels { get; }
        /// <summary>
        /// Matches the collection type returned by ICurrentSystemLanguagesProvider.
        /// </summary>
        IReadOnlyCollection<KeypadLanguages> CurrentSystemLanguages { get; }

        IReadOnlyCollection<UserInfoDto> Get();
        void Set(IReadOnlyCollection<UserInfoDto> userInfoDtoCollection);
        ValidationResultDto Validate(IEnumerable<UserInfoDto> userInfoDtoCollection);
    }
}
