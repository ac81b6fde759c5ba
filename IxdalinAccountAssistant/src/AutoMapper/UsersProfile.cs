using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users;
using Ixdalin.PanelConfig.Dtos;
using System.Collections.Generic;
using System.Linq;

namespace Ixdalin.AccountAssistant.AutoMapper
{
  /// <summary>
  /// Adds user profiles to AutoMapper
  /// </summary>
  public class UsersProfile : Profile
  {
    /// <summary>
    /// Adds required mapping rules for <see cref="UserInfoDto"/> -> <see cref="UserInfoViewModelDetail"/>
    /// and vice versa.
    /// </summary>
    public UsersProfile()
    {
      CreateMap<UserInfoDto, UserInfoViewModelDetail>()
        .ForMember(
          dest => dest.AuthorityLevel,
          opt =>
          {
            // The resolver takes the list of authority levels in its constructor, so the mapper
            // must be set up to build it with that list.
            opt.MapFrom<UserAuthorityLevelResolver>();
          }
        )
        .ForMember(
          x => x.Error,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.AvailableAuthorityLevelsCollection,
          opt =>
          {
            opt.Ignore();
          });

      CreateMap<UserInfoViewModelDetail, UserInfoDto>();
    }
  }

  /// <summary>
  /// Resolves user auth levels based on available auth level options
  /// and user's numeric auth level.
  /// </summary>
  public class UserAuthorityLevelResolver : IValueResolver<UserInfoDto, UserInfoViewModelDetail, PanelConfig.Interfaces.Model.AuthorityLevel>
  {
    private readonly IReadOnlyCollection<PanelConfig.Interfaces.Model.AuthorityLevel> _authorityLevels;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="authorityLevels">List of available auth levels.</param>
    public UserAuthorityLevelResolver(IReadOnlyCollection<PanelConfig.Interfaces.Model.AuthorityLevel> authorityLevels)
    {
      _authorityLevels = authorityLevels;
    }

    public PanelConfig.Interfaces.Model.AuthorityLevel Resolve(UserInfoDto source, UserInfoViewModelDetail destination, PanelConfig.Interfaces.Model.AuthorityLevel destMember, ResolutionContext context)
    {
      // Two levels with the same number make SingleOrDefault throw rather than pick one.
      PanelConfig.Interfaces.Model.AuthorityLevel matchedAuthorityLevel =
            _authorityLevels.SingleOrDefault(x => x.Number == source.AuthorityLevelNumber);

      // An unknown number falls back to level zero. The list must hold exactly one level 0, or
      // Single throws here.
      if (matchedAuthorityLevel == null)
      {
        // use level 0 as default.
        matchedAuthorityLevel = _authorityLevels.Single(x => x.Number == 0);
      }
      return matchedAuthorityLevel;
    }
  }
}
