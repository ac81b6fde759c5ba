/*
 * Configures AutoMapper conversion between point DTOs and point detail view models in both
 * directions. The forward map fills the profile name and selected profile from the index
 * descriptions and the valid sources from a per-point provider. Two resolvers build selectable
 * input-function items for the device type and look up the area name. The reverse map turns the
 * selected items and the device-type wrapper back into plain DTO values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using ServiceStack;

namespace Ixdalin.AccountAssistant.AutoMapper
{
    public class PointsProfile : Profile
    {
        /// <summary>
        /// These are kept in fields because the mapping lambdas read them each time a map runs, not
        /// only when the profile is built.
        /// </summary>
        private readonly IReadOnlyCollection<RadionDeviceTypes> _radionDeviceTypes;
        private readonly IReadOnlyCollection<PointIndexDescription> _pointIndexDescriptions;
        private readonly IRadionInputFunctionProvider _radionInputFunctionProvider;
        private readonly IValidPointSourceProvider _validPointSourceProvider;

        public PointsProfile(IReadOnlyCollection<RadionDeviceTypes> radionDeviceTypes, IReadOnlyCollection<PointIndexDescription> pointIndexDescriptions,
            IRadionInputFunctionProvider radionInputFunctionProvider, IValidPointSourceProvider validPointSourceProvider)
        {
            _radionDeviceTypes = radionDeviceTypes;
            _pointIndexDescriptions = pointIndexDescriptions;
            _radionInputFunctionProvider = radionInputFunctionProvider;
            _validPointSourceProvider = validPointSourceProvider;

            // Ignored members are not set by this map and are left to the view model.
            CreateMap<PointInfoDto, PointInfoViewModelDetail>()
                .ForMember(dest => dest.PointProfileName, MapPointProfileName)
                .ForMember(dest => dest.ValidPointSourceCollection,
                    opts => { opts.MapFrom(src => _validPointSourceProvider.GetSourcesForPoint(src.Number)); })
                .ForMember(dest => dest.IsRadionWireless, opt => opt.Ignore())
                .ForMember(dest => dest.AvailableInputFunctions, opt => opt.MapFrom<InputFunctionsResolver>())
                .ForMember(dest => dest.IsNonDisabledProfileSelected, opt => opt.Ignore())
                .ForMember(dest => dest.ActivePointProfileElementCollection, opt => opt.Ignore())
                .ForMember(dest => dest.AreaName, opt => opt.MapFrom<AreaNameResolver>())
                .ForMember(dest => dest.SelectedPointProfile, MapSelectedPointProfile)
                .ForMember(dest => dest.RadionInputFunctionProvider, opt => opt.MapFrom(src => _radionInputFunctionProvider))
                .ForMember(dest => dest.RadionDeviceTypeUi,
                    opt => opt.MapFrom(src => new RadionDeviceTypesUi
                    {
                        DisplayName = string.Format("{0}",src.RadionDeviceType).SplitCamelCase(),
                        Value = src.RadionDeviceType
                    }))

                .ForMember(x => x.Error, opt => opt.Ignore());

            // This direction sends back only items marked selected. If the offered functions are
            // A, B and C and only B is ticked, InputFunctions becomes just B.
            CreateMap<PointInfoViewModelDetail, PointInfoDto>()
                .ForMember(dest => dest.InputFunctions,
                    opt => opt.MapFrom(src => src.AvailableInputFunctions.Where(x => x.IsSelected).Select(x => x.RadionInputFunction)))
                .ForMember(dest => dest.RadionDeviceType, opt => opt.MapFrom(src => src.RadionDeviceTypeUi.Value));
        }

        /// <summary>
        /// If no description has the point's PointIndexNumber, First throws and the map fails
        /// rather than leaving the name empty.
        /// </summary>
        private void MapPointProfileName(IMemberConfigurationExpression<PointInfoDto, PointInfoViewModelDetail, string> opts)
        {
            opts.MapFrom(src => _pointIndexDescriptions.First(x => x.Number == src.PointIndexNumber).Name);
        }

        /// <summary>
        /// This uses the same lookup as the profile name, so both members come from one description
        /// and fail together when no number matches.
        /// </summary>
        private void MapSelectedPointProfile(IMemberConfigurationExpression<PointInfoDto, PointInfoViewModelDetail, PointIndexDescription> opt)
        {
            opt.MapFrom(src => _pointIndexDescriptions.First(x => x.Number == src.PointIndexNumber));
        }
    }

    /// <summary>
    /// Computes the checkbox-style list of input functions for a point from its device type and
    /// current selections.
    /// </summary>
    public class InputFunctionsResolver : IValueResolver<PointInfoDto, PointInfoViewModelDetail, ObservableCollection<InputFunctionVm>>
    {
        private readonly IRadionInputFunctionProvider _radionInputFunctionProvider;

        public InputFunctionsResolver(IRadionInputFunctionProvider radionInputFunctionProvider)
        {
            _radionInputFunctionProvider = radionInputFunctionProvider;
        }
        public ObservableCollection<InputFunctionVm> Resolve(PointInfoDto source, PointInfoViewModelDetail destination, ObservableCollection<InputFunctionVm> destMember, ResolutionContext context)
        {
            // There is one item per function the provider offers for the device type, ticked when
            // the DTO already lists it. Offered A, B, C with DTO holding B gives A off, B on, C
            // off. A function the DTO lists but the provider does not offer gets no item.
            return new ObservableCollection<InputFunctionVm>(_radionInputFunctionProvider.GetInputFunctions(source.RadionDeviceType).ToList().Select(x => new InputFunctionVm
            {
                IsSelected = source.InputFunctions.Contains(x), RadionInputFunction = x
            }));
        }
    }

    public class AreaNameResolver : IValueResolver<PointInfoDto, PointInfoViewModelDetail, string>
    {
        private readonly IReadOnlyCollection<AreaInfoDto> _areaCollection;

        public AreaNameResolver(IAreaCollectionBuilder areaCollectionBuilder)
        {
            // The area collection is fetched once per resolver instance, and every Resolve call
            // searches that same collection.
            _areaCollection = areaCollectionBuilder.Get();
        }

        public string Resolve(PointInfoDto source, PointInfoViewModelDetail destination, string destMember, ResolutionContext context)
        {
            // An area number with no matching area yields an empty string instead of null.
            var area = _areaCollection.FirstOrDefault(x => x.Number == source.AreaNumber);
            return area != null ? area.Name : "";
        }
    }
}
