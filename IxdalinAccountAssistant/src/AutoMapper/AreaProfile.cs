using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.AccountAssistant.AutoMapper
{
  /// <summary>
  /// Adds Area profile to AutoMapper.
  /// </summary>
  public class AreaProfile : Profile
  {
    /// <summary>
    /// Adds required mapping rules for <see cref="AreaInfoDto"/> -> <see cref="AreaInfoViewModel"/>
    /// and vice versa.
    /// </summary>
    public AreaProfile()
    {
      // InstanceNumber and Error are not taken from the DTO and keep their current values.
      CreateMap<AreaInfoDto, AreaInfoViewModel>()
        .ForMember(
          x => x.InstanceNumber,
          opt =>
          {
            opt.Ignore();
          }
        ).
        ForMember(
          x => x.Error,
          opt =>
          {
            opt.Ignore();
          }
        );

      CreateMap<AreaInfoViewModel, AreaInfoDto>();

      // AreaData is a one-way target with no mapping back to AreaInfoDto.
      CreateMap<AreaInfoDto, AreaData>();
    }
  }
}
