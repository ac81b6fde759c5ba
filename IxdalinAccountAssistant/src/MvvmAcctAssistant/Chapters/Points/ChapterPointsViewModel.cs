/*
 * Drives the points chapter: it loads point, area and wireless device-type data from the injected
 * builders, maps it through AutoMapper into bindable collections, and writes edits back.
 * HydrateFromModel runs once from the constructor and fills both the editable DataViewModel and a
 * baseline copy, which IsChapterDirty compares as DTO lists. ValidateChapter compares the edits
 * with the builder's current data. It validates through the point builder only when they differ,
 * and stores them with SetChapterData only when that validation passes.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Reflection;
  using System.Windows;
  using global::AutoMapper;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages;
  using Ixdalin.PanelConfig.Builders;
  using Ixdalin.PanelConfig.Dtos;
  using Ixdalin.PanelConfig.Interfaces.Interfaces;
  using Ixdalin.PanelConfig.Interfaces.Model;
  using GalaSoft.MvvmLight;
  using ServiceStack;
  using ServiceStack.Logging;
  using Syncfusion.Windows.Tools.Controls;

  #region Using Directives
  #endregion

  public class ChapterPointsViewModel
      : ChapterViewModelBase
  {
    private readonly IAreaCollectionBuilder _areaCollectionBuilder;
    private readonly IMapper _mapper;
    private readonly IPointCollectionBuilder _pointCollectionBuilder;
    private readonly IPanelInfoBuilder _panelInfoBuilder;
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private ObservableCollection<AreaData> _availableAreaDataList;
    private ObservableCollection<RadionDeviceTypesUi> _availableRadionDeviceTypes;
    private PointInfoViewModelDetail _SelectedPointInfoViewModelDetail;
    /// <summary>
    /// Items bound to and edited by the view; HydrateFromModel fills this collection in place.
    /// </summary>
    private ObservableCollection<PointInfoViewModelDetail> _dataViewModel = new ObservableCollection<PointInfoViewModelDetail>();
    /// <summary>
    /// Mapped from the builder at hydration and not edited by this class; IsChapterDirty uses it as
    /// the reference for unsaved changes.
    /// </summary>
    private ObservableCollection<PointInfoViewModelDetail> _baselineDataViewModel = new ObservableCollection<PointInfoViewModelDetail>();

    public ChapterPointsViewModel(IPointCollectionBuilder pointCollectionBuilder, IPanelInfoBuilder panelInfoBuilder, IAreaCollectionBuilder areaCollectionBuilder, IMapper mapper, PointsIntroPageViewModel introPage)
    {
      _pointCollectionBuilder = pointCollectionBuilder;
      _panelInfoBuilder = panelInfoBuilder;
      _areaCollectionBuilder = areaCollectionBuilder;
      _mapper = mapper;
      PointIntroPgVm = introPage;
      // The intro page is registered as a page view model of this chapter.
      PageViewModels.Add(PointIntroPgVm);
      // The panel's wireless point type is read once here, so this instance does not see later
      // changes to the panel info.
      WirelessPointType = _panelInfoBuilder.Get().WirelessPointType;

      // Runs after every builder and the mapper are assigned, since hydration uses all of them.
      HydrateFromModel();
    }

    public Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes WirelessPointType
    {
      get;
    }

    public override bool IsChapterDirty()
    {
      // Both sides become PointInfoDto lists so SequenceEqual compares them in order by the DTO's
      // equality; a reordered list or one of a different length counts as dirty.
      var baseLine = _mapper.Map<List<PointInfoDto>>(_baselineDataViewModel);
      var current = _mapper.Map<List<PointInfoDto>>(_dataViewModel);
      var isDirty = !baseLine.SequenceEqual(current);
      return isDirty;
    }

    public PointInfoViewModelDetail SelectedPointInfoViewModelDetail
    {
      get
      {
        return _SelectedPointInfoViewModelDetail;
      }
      set
      {
        if (_SelectedPointInfoViewModelDetail == value)
        {
          return;
        }

        _SelectedPointInfoViewModelDetail = value;
        RaisePropertyChanged(() => this.SelectedPointInfoViewModelDetail);
      }
    }

    public IValidPointSourceProvider ValidPointSourceProvider
    {
      get;
      set;
    }

    public IRadionInputFunctionProvider RadionInputFunctionProvider
    {
      get;
      set;
    }

    public PointsIntroPageViewModel PointIntroPgVm { get; set; }

    public ObservableCollection<RadionDeviceTypesUi> AvailableRadionDeviceTypes
    {
      get
      {
        return _availableRadionDeviceTypes;
      }
      set
      {
        if (_availableRadionDeviceTypes == value)
        {
          return;
        }

        _availableRadionDeviceTypes = value;
        RaisePropertyChanged(() => this.AvailableRadionDeviceTypes);
      }
    }

    public ObservableCollection<AreaData> AvailableAreasList
    {
      get
      {
        return _availableAreaDataList;
      }
      set
      {
        if (_availableAreaDataList == value)
        {
          return;
        }

        _availableAreaDataList = value;
        RaisePropertyChanged(() => this.AvailableAreasList);
      }
    }

    public override sealed void HydrateFromModel()
    {
      var dtoModelData = _pointCollectionBuilder.Get();
      // Maps into the existing collection instance, so the DataViewModel property keeps the same
      // object and raises no change notification here.
      _mapper.Map(dtoModelData, DataViewModel);
      // A second mapping from the same DTOs, kept as the unedited reference for IsChapterDirty.
      _mapper.Map(dtoModelData, this._baselineDataViewModel);

      var areaData = _areaCollectionBuilder.Get().ToList();
      var areaToAdd = new List<AreaData>();
      _mapper.Map(areaData, areaToAdd);
      // A new collection is assigned so the AvailableAreasList setter raises its change
      // notification.
      AvailableAreasList = new ObservableCollection<AreaData>(areaToAdd);

      var radionDeviceTypes = _pointCollectionBuilder.RadionDeviceTypes;
      var radionDeviceTypesUi = new ObservableCollection<RadionDeviceTypesUi>();
      foreach (var types in radionDeviceTypes)
      {
        // The label is the enum value's name split at capitals, e.g. a value named FooBar shows as
        // Foo Bar, while Value keeps the enum itself.
        radionDeviceTypesUi.Add(new RadionDeviceTypesUi { DisplayName = string.Format("{0}", types).SplitCamelCase(), Value = types });
      }

      AvailableRadionDeviceTypes = new ObservableCollection<RadionDeviceTypesUi>(radionDeviceTypesUi);

      ValidPointSourceProvider = _pointCollectionBuilder.ValidPointSourceProvider;
      RadionInputFunctionProvider = _pointCollectionBuilder.RadionInputFunctionProvider;
      AvailablePointIndexDescriptionCollection = new ObservableCollection<PointIndexDescription>(_pointCollectionBuilder.PointIndexDescriptions);

      // Selects the first point; with an empty point list this index throws, so at least one point
      // must be mapped.
      SelectedPointInfoViewModelDetail = DataViewModel[0];
    }

    public ObservableCollection<PointIndexDescription> AvailablePointIndexDescriptionCollection { get; set; }

    public ObservableCollection<PointInfoViewModelDetail> DataViewModel
    {
      get
      {
        return this._dataViewModel;
      }
      set
      {
        if (_dataViewModel == value)
        {
          return;
        }

        this._dataViewModel = value;
        RaisePropertyChanged(() => this.DataViewModel);
      }
    }

    public override ValidationResultDto ValidateChapter()
    {
      // Edits are compared with the builder's current data rather than the baseline.
      var dataViewModelCollection = _mapper.Map<ObservableCollection<PointInfoViewModelDetail>, IReadOnlyCollection<PointInfoDto>>(DataViewModel);
      var dataControllerCollection = _pointCollectionBuilder.Get();
      var isDirty = !dataViewModelCollection.SequenceEqual(dataControllerCollection);

      Log.Info(string.Format("Point Chapter IsDirty:{0}", isDirty));
      if (!isDirty)
      {
        // Nothing changed, so validation is skipped and an empty result is returned.
        return new ValidationResultDto();
      }

      // Only changed data reaches the builder's validator, and its result goes back to the caller
      // whether valid or not.
      ValidationResultDto validationResult = this._pointCollectionBuilder.Validate(dataViewModelCollection);

      // Was not valid so return result to caller
      if (!validationResult.IsValid)
      {
        return validationResult;
      }

      // Valid so set data and return
      SetChapterData();
      return validationResult;
    }

    /// <summary>
    /// Pushes the edited points to the builder. An exception from Set is logged and rethrown,
    /// so ValidateChapter does not return a valid result for data that was not stored.
    /// </summary>
    private void SetChapterData()
    {
      // Mapped again from the current edits so the stored DTOs match DataViewModel at the time of
      // the call.
      var dataViewModelCollection = _mapper.Map<ObservableCollection<PointInfoViewModelDetail>, IReadOnlyCollection<PointInfoDto>>(DataViewModel);
      Log.Info("Set Panel Info Chapter Data:");
      try
      {
        _pointCollectionBuilder.Set(dataViewModelCollection);
      }
      catch (Exception exception)
      {
        Log.Error("Error in Point Chapter Data: " + exception.Message, exception);
        throw;
      }
    }
  }
}
