/*
 * Converts user info between model and DTO, filling the DTO's offered authority levels by
 * filtering an injected list of all levels on the user's number.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    /// <summary>
    /// Only the model-to-DTO direction computes the authority levels offered.
    /// </summary>
    public class UserInfoProfile : Profile
    {
        public UserInfoProfile()
        {
            CreateMap<UserInfo, UserInfoDto>()
                .ForMember(target => target.AvailableAuthorityLevels, opt => opt.MapFrom<UserAvailableAuthorityLevelsResolver>());
            CreateMap<UserInfoDto, UserInfo>();
        }
    }

    public class UserAvailableAuthorityLevelsResolver : IValueResolver<UserInfo, UserInfoDto, IEnumerable<AuthorityLevel>>
    {
        /// <summary>
        /// Held as given and never copied, so the offered choices show whatever this sequence holds
        /// when they are enumerated.
        /// </summary>
        private readonly IEnumerable<AuthorityLevel> _allAuthorityLevels;

        public UserAvailableAuthorityLevelsResolver(IEnumerable<AuthorityLevel> allAuthorityLevels)
        {
            _allAuthorityLevels = allAuthorityLevels;
        }

        /// <summary>
        /// Where is deferred, so the filter runs each time the result is enumerated. With levels 1
        /// to 15, user 3 gets 1 to 14.
        /// </summary>
        public IEnumerable<AuthorityLevel> Resolve(UserInfo source, UserInfoDto destination, IEnumerable<AuthorityLevel> destMember, ResolutionContext context)
        {
            // User number 0 is offered only level 15. Every other user is offered all levels
            // except 15.
            return source.Number == 0 ? _allAuthorityLevels.Where(x => x.Number == 15) : _allAuthorityLevels.Where(x => x.Number != 15);
        }
    }
}
