/*
 * Holds one editable point for the points chapter and validates it for WPF through IDataErrorInfo.
 * Setters raise change notifications only on real changes, and some update dependent state: the
 * point source toggles the wireless RFID controls, the device type rebuilds the input function
 * list, and the profile sets IsNonDisabledProfileSelected. The indexer checks the RFID range and
 * check digit and the name's length and characters. It records failing columns in a set and
 * broadcasts through the MVVM Light messenger whether the point has any errors, so wizard
 * navigation can follow.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;
  using System.Reflection;
  using System.Windows;
  using Autofac;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
  using Ixdalin.AccountAssistant.Shared.Messages;
  using Ixdalin.PanelConfig.Builders;
  using Ixdalin.PanelConfig.Interfaces.Enumeration;
  using Ixdalin.PanelConfig.Interfaces.Interfaces;
  using Ixdalin.PanelConfig.Interfaces.Model;
  using Ixdalin.PanelConfig.Providers;
  using Ixdalin.PanelConfig.Validation;
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Messaging;
  using ServiceStack.Logging;

  #region Using Directives
  #endregion

  /// <summary>
  /// Class to support a ViewModel view of data model Dto<see cref="Ixdalin.PanelConfig.Dtos.PointInfoDto"/>.
  /// </summary>
  public class PointInfoViewModelDetail
      : ViewModelBase, IDataErrorInfo
  {
    /// <summary>
    /// Inclusive bounds for RadionRfid, checked before the check digit.
    /// </summary>
    private const int MinRadionRfid = 11;
    private const int MaxRadionRfid = 167772156;

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private ObservableCollection<InputFunctionVm> _availableInputFunctions;
    private string _name;
    private int _number;
    private PointSources _pointSource;
    private string _areaName;
    private int _areaNumber;
    private int _radionRfId;

    /// <summary>
    /// Whether or not RFID and point source UI elements are visible.
    /// </summary>
    private Visibility _isRadionWireless = Visibility.Hidden;

    private readonly IValidPointSourceProvider _validPointSourceProvider;
    private PointIndexDescription _selectedPointProfile;
    private ObservableCollection<string> _activePointProfileElementCollection;
    private bool _isNonDisabledProfileSelected;
    private IRadionInputFunctionProvider _radionInputFunctionProvider;

    private WirelessPointTypes _wirelessPointType;
    private readonly IPanelTextValidator _panelTextValidator;
    private string _pointProfileName = "";
    private RadionDeviceTypesUi _radionDeviceTypeUi;

    public IRadionInputFunctionProvider RadionInputFunctionProvider
    {
      get
      {
        return _radionInputFunctionProvider;
      }
      set
      {
        _radionInputFunctionProvider = value;
      }
    }

    public PointInfoViewModelDetail()
    {
      // A new provider instance is created here rather than resolved; the public setter lets
      // callers replace it.
      RadionInputFunctionProvider = new RadionInputFunctionProvider();
      AvailableInputFunctions = new ObservableCollection<InputFunctionVm>();
      // Dependencies come from the bootstrapper's static container and scope, so those must be
      // built before any point is constructed.
      _validPointSourceProvider = AssistantBootstrapper.Container.Resolve<IValidPointSourceProvider>();
      var panelInfoBuilder = AssistantBootstrapper.Container.Resolve<IPanelInfoBuilder>();
      // Read once per instance; the PointSource setter uses it to decide IsRadionWireless.
      _wirelessPointType = panelInfoBuilder.Get().WirelessPointType;
      _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
    }

    public ObservableCollection<InputFunctionVm> AvailableInputFunctions
    {
      get
      {
        return this._availableInputFunctions;
      }

      set
      {
        if (this._availableInputFunctions == value)
        {
          return;
        }

        this._availableInputFunctions = value;
        this.RaisePropertyChanged(() => this.AvailableInputFunctions);
      }
    }

    public string Name
    {
      get
      {
        return this._name;
      }

      set
      {
        if (this._name == value)
        {
          return;
        }

        this._name = value;
        this.RaisePropertyChanged(() => this.Name);
      }
    }

    public PointIndexDescription SelectedPointProfile
    {
      get
      {
        return _selectedPointProfile;
      }
      set
      {
        if (_selectedPointProfile == value)
        {
          return;
        }

        _selectedPointProfile = value;
        // Profile number 0 counts as disabled; any other number sets IsNonDisabledProfileSelected
        // to true.
        IsNonDisabledProfileSelected = _selectedPointProfile.Number != 0;
        RaisePropertyChanged(() => this.SelectedPointProfile);
      }
    }

    public int Number
    {
      get
      {
        return this._number;
      }

      set
      {
        if (this._number == value)
        {
          return;
        }

        this._number = value;
        this.RaisePropertyChanged(() => this.Number);
      }
    }

    public int PointIndexNumber
    {
      get
      {
        return this._pointIndexNumber;
      }

      set
      {
        if (this._pointIndexNumber == value)
        {
          return;
        }

        this._pointIndexNumber = value;
        this.RaisePropertyChanged(() => this.PointIndexNumber);
      }
    }

    public string PointProfileName
    {
      get
      {
        return _pointProfileName;
      }
      set
      {
        if (_pointProfileName == value)
        {
          return;
        }

        _pointProfileName = value;
        RaisePropertyChanged(() => this.PointProfileName);
      }
    }

    public PointSources PointSource
    {
      get
      {
        return this._pointSource;
      }

      set
      {
        if (this._pointSource == value)
        {
          return;
        }

        this._pointSource = value;

        // RFID controls show only when the panel uses Radion wireless and this point's source is
        // Radion; every other combination hides them.
        this.IsRadionWireless = (this._wirelessPointType == WirelessPointTypes.Radion && value == PointSources.Radion) ? Visibility.Visible : Visibility.Hidden;
        // Raising RadionRfid makes a bound view re-read it and its validation, since whether the
        // RFID is checked depends on PointSource.
        this.RaisePropertyChanged(() => this.RadionRfid);
        this.RaisePropertyChanged(() => this.PointSource);
      }
    }

    public RadionDeviceTypesUi RadionDeviceTypeUi
    {
      get
      {
        return _radionDeviceTypeUi;
      }
      set
      {
        if (_radionDeviceTypeUi == value)
        {
          return;
        }

        _radionDeviceTypeUi = value;
        
        // The input function list is rebuilt for the new device type with every function marked
        // selected; the old list is replaced, not merged.
        var availableFunction = RadionInputFunctionProvider.GetInputFunctions(_radionDeviceTypeUi.Value)
          .ToList()
          .Select(x => new InputFunctionVm { IsSelected = true, RadionInputFunction = x });
        
        AvailableInputFunctions = new ObservableCollection<InputFunctionVm>(availableFunction);
  
        RaisePropertyChanged(() => this.RadionDeviceTypeUi);
      }
    }

    public int RadionRfid
    {
      get
      {
        return _radionRfId;
      }

      set
      {
        if (_radionRfId == value)
        {
          return;
        }

        _radionRfId = value;
        this.RaisePropertyChanged(() => this.RadionRfid);
      }
    }

    public Visibility IsRadionWireless
    {
      get
      {
        return this._isRadionWireless;
      }

      set
      {
        if (this._isRadionWireless == value)
        {
          return;
        }

        this._isRadionWireless = value;
        this.RaisePropertyChanged(() => this.IsRadionWireless);
      }
    }

    /// <summary>
    /// Computed on each read from PointSource and Number, so it reflects the current values without
    /// a stored copy.
    /// </summary>
    public ObservableCollection<PointSources> ValidPointSourceCollection
    {
      get
      {
        switch (PointSource)
        {
          // A new point may take any source the provider allows for its number.
          case PointSources.New:
            return new ObservableCollection<PointSources>(_validPointSourceProvider.GetSourcesForPoint(Number));
          // An unused point can only stay unused.
          case PointSources.Unused:
            return new ObservableCollection<PointSources> { PointSources.Unused };
          // Configured points get the provider's sources without New, so they cannot be set back
          // to New.
          default:
            return new ObservableCollection<PointSources>(_validPointSourceProvider.GetSourcesForPoint(Number).Except(new[] { PointSources.New }));
        }
      }
    }

    public int AreaNumber
    {
      get { return this._areaNumber; }

      set
      {
        if (this._areaNumber == value)
        {
          return;
        }

        this._areaNumber = value;
        this.RaisePropertyChanged(() => this.AreaNumber);
      }
    }

    public string AreaName
    {
      get { return this._areaName; }

      set
      {
        if (this._areaName == value)
        {
          return;
        }

        this._areaName = value;
        this.RaisePropertyChanged(() => this.AreaName);
      }
    }

    public ObservableCollection<string> ActivePointProfileElementCollection
    {
      get
      {
        return _activePointProfileElementCollection;
      }

      set
      {
        if (_activePointProfileElementCollection == value)
        {
          return;
        }

        _activePointProfileElementCollection = value;
        RaisePropertyChanged(() => ActivePointProfileElementCollection);
      }
    }

    /// <summary>
    /// MemberwiseClone copies field values, so the copy shares collections, providers and the error
    /// set with this instance.
    /// </summary>
    public PointInfoViewModelDetail ShallowCopy()
    {
      return (PointInfoViewModelDetail)this.MemberwiseClone();
    }

    public PointInfoViewModelDetail DeepCopy()
    {
      var other = (PointInfoViewModelDetail)this.MemberwiseClone();
      return other;
    }

    public bool IsNonDisabledProfileSelected
    {
      get { return _isNonDisabledProfileSelected; }
      set
      {
        if (_isNonDisabledProfileSelected == value)
        {
          return;
        }

        _isNonDisabledProfileSelected = value;
        RaisePropertyChanged(() => this.IsNonDisabledProfileSelected);
      }
    }

    /// <summary>
    /// Called by WPF for each bound column; returns the error text or null and keeps _columnErrors,
    /// Error and the navigation message in line with the latest check.
    /// </summary>
    public string this[string columnName]
    {
      get
      {
        string result = null;
        // The column's earlier error is cleared first so a corrected value drops out of HasErrors;
        // it is added again below only if the check fails.
        this._columnErrors.Remove(columnName);
        switch (columnName)
        {
          case nameof(PointInfoViewModelDetail.RadionRfid):
            // RFIDs are checked only for Radion points; this early return also skips updating
            // Error and sending the navigation message.
            if (PointSource != PointSources.Radion)
            {
              return result;
            }

            // Values outside 11 to 167772156 fail without computing the check digit.
            if (RadionRfid < MinRadionRfid || RadionRfid > MaxRadionRfid)
            {
              result = $"Please check value. Must be in the range {MinRadionRfid} - {MaxRadionRfid}.";
              this._columnErrors.Add(columnName);
              break; // No point in doing checksum 
            }

            // The last decimal digit must equal the check digit of the others: 123 passes because
            // 1 + 2 = 3, while 124 fails.
            if (CalculateRadionCheckDigit(this.RadionRfid) != this.RadionRfid % 10)
            {
              result = "Bad RFId";
              this._columnErrors.Add(columnName);
            }

            break;
          case nameof(PointInfoViewModelDetail.Name):
            // A null name is validated as an empty string.
            var pointName = Name ?? string.Empty;
            var validationResult = _panelTextValidator.Validate(pointName);
            Log.Info($"Validate point name '{pointName}': {validationResult}");
            // Fails when longer than 32 characters or when the panel text validator rejects it; a
            // 33-character name fails even if every character is accepted.
            if (pointName.Length > 32 
                || !validationResult.IsValid)
            {
              result = "Must be 32 or less printable ascii characters (hex 20 - 7E).";
              _columnErrors.Add(columnName);
            }
            break;
        }

        // Error holds the result of the most recent column checked, not a summary of all columns.
        this.Error = result;

        var hasErrors = HasErrors;
        // Sent on every evaluation that reaches here, carrying true only when no column has a
        // recorded error, so listeners can enable or block the next page.
        Messenger.Default.Send(new CanGoNextPageMessage(!hasErrors, this));
        return result;
      }
    }

    /// <summary>
    /// Sums every decimal digit except the last and keeps the sum's last digit, e.g. 45678 gives 4
    /// + 5 + 6 + 7 = 22, so 2; the indexer calls it only for values already inside the positive
    /// range.
    /// </summary>
    private int CalculateRadionCheckDigit(int radionRfid)
    {
      var sum = 0;
      for (var remaining = radionRfid / 10; remaining != 0; remaining /= 10)
      {
        sum += remaining % 10;
      }

      var checkDigit = sum % 10;
      return checkDigit;
    }

    public string Error { get; private set; }

    /// <summary>
    /// True while any column's latest check failed; the set holds one entry per failing column, so
    /// repeated failures are not counted twice.
    /// </summary>
    public bool HasErrors
    {
      get
      {
        return this._columnErrors.Any();
      }
    }

    /// <summary>
    /// Names of columns whose latest validation failed; only the indexer adds or removes entries.
    /// </summary>
    private readonly HashSet<string> _columnErrors =
      new HashSet<string>();

    private int _pointIndexNumber;
  }
}
