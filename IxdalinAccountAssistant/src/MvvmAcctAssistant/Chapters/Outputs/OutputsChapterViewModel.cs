/*
 * Holds the Outputs chapter's editable state: the three on-board output names, the list of output
 * details they write into, a baseline copy of that list for dirty checks, and the settings of area
 * one. HydrateFromModel loads outputs and areas from the builders when the object is built. Each
 * name setter updates its list entry and then refreshes the four area-wide output selections shown
 * on the assignments page. ValidateChapter compares the current outputs with the stored ones and,
 * when they differ and pass the builder's validation, stores outputs and areas. The indexer
 * validates each name field and tells the data page whether the wizard may move on.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;
using System;
using Ixdalin.PanelConfig.Builders;
using AutoMapper;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs
{
	public class OutputsChapterViewModel : ChapterViewModelBase, System.ComponentModel.IDataErrorInfo
	{
		private readonly IOutputCollectionBuilder _outputCollectionBuilder;
		private readonly IMapper _mapper;
		private readonly IAreaCollectionBuilder _areaCollectionBuilder;
		private readonly IPanelTextValidator _panelTextValidator;

		/// <summary>
		/// Page view models are added in wizard order: intro, data, then assignments.
		/// </summary>
		public OutputsChapterViewModel(IOutputCollectionBuilder outputCollectionBuilder, IMapper mapper, IAreaCollectionBuilder areaCollectionBuilder, OutputsIntroPageViewModel introPage, OutputsDataPageViewModel dataPage, OutputAssignmentsViewModel outputsPage, IPanelTextValidator panelTextValidator)
		{
			_outputCollectionBuilder = outputCollectionBuilder;
			_mapper = mapper;
			_areaCollectionBuilder = areaCollectionBuilder;
			_panelTextValidator = panelTextValidator;
			OutputIntroPgVm = introPage;
            PageViewModels.Add(OutputIntroPgVm);
            OutputDataPgVm = dataPage;
            PageViewModels.Add(OutputDataPgVm);
            AreaOutputAssignmentsPgVm = outputsPage;
            PageViewModels.Add(AreaOutputAssignmentsPgVm);
            // This must come after AreaOutputAssignmentsPgVm is assigned, because the last step of
            // HydrateFromModel writes the output selections into that page.
            HydrateFromModel();
        }

		public OutputAssignmentsViewModel AreaOutputAssignmentsPgVm { get; set; }

		public Area.AreaInfoViewModel AreaOneDataViewModel { get; set; }

		/// <summary>
		/// The setter compares references only, so changing entries inside the same list raises no
		/// notification here.
		/// </summary>
		public List<OutputInfoViewModelDetail> DataViewModelDetail
		{
			get { return _dataViewModel; }
			set
			{
				if (_dataViewModel == value)
				{
					return;
				}

				_dataViewModel = value;
				RaisePropertyChanged(() => DataViewModelDetail);
			}
		}

		/// <summary>
		/// Both lists are mapped to DTOs and compared in order with SequenceEqual, using
		/// OutputInfoDto's default equality. A change in length, order or any mapped value counts
		/// as dirty.
		/// </summary>
		public override bool IsChapterDirty()
		{
			var baseLineUnitDtos = _mapper.Map<List<OutputInfoDto>>(_baselineDataViewModel);
			var unitDtos = _mapper.Map<List<OutputInfoDto>>(_dataViewModel);
			return !baseLineUnitDtos.SequenceEqual(unitDtos);
		}

		public OutputsDataPageViewModel OutputDataPgVm { get; set; }

		public OutputsIntroPageViewModel OutputIntroPgVm { get; set; }

		/// <summary>
		/// Each name setter writes into a fixed index of DataViewModelDetail (0, 1 or 2). The list
		/// must therefore hold at least three entries, or the indexing throws.
		/// </summary>
		public string OnBoardOutput1Text
		{
			get { return _onBoardOutput1; }
			set
			{
				if (_onBoardOutput1 == value)
				{
					return;
				}

				_onBoardOutput1 = value;
				DataViewModelDetail[0].Name = value;
				RaisePropertyChanged(() => OnBoardOutput1Text);
                // The selections are found by number in the same list, so this refresh makes the
                // assignment page show the new name.
                UpdateSelectedAreaOutputNames();
            }
		}

		public string OnBoardOutput2Text
		{
			get { return _onBoardOutput2; }
			set
			{
				if (_onBoardOutput2 == value)
				{
					return;
				}

				_onBoardOutput2 = value;
				DataViewModelDetail[1].Name = value;
				RaisePropertyChanged(() => OnBoardOutput2Text);
                UpdateSelectedAreaOutputNames();
            }
		}

		public string OnBoardOutput3Text
		{
			get { return _onBoardOutput3; }
			set
			{
				if (_onBoardOutput3 == value)
				{
					return;
				}

				_onBoardOutput3 = value;
				DataViewModelDetail[2].Name = value;
				RaisePropertyChanged(() => OnBoardOutput3Text);
                UpdateSelectedAreaOutputNames();
            }
		}

		/// <summary>
		/// Outputs are mapped into both the current list and the baseline, so after hydration
		/// IsChapterDirty returns false. The name assignments that follow only fill the backing
		/// fields and raise notifications, because each one writes back the same name. During those
		/// assignments UpdateSelectedAreaOutputNames returns early, since AreaOneDataViewModel is
		/// still null on the first load.
		/// </summary>
		public override sealed void HydrateFromModel()
		{            
            var outputsModel = _outputCollectionBuilder.Get();
			_mapper.Map(outputsModel, DataViewModelDetail);
            _mapper.Map(outputsModel, _baselineDataViewModel);
            OnBoardOutput1Text = DataViewModelDetail[0].Name;
			OnBoardOutput2Text = DataViewModelDetail[1].Name;
			OnBoardOutput3Text = DataViewModelDetail[2].Name;
            // Takes the first area the builder returns as area one. First throws if the builder
            // returns no areas.
            var areaDto = _areaCollectionBuilder.Get().First();
            AreaOneDataViewModel = _mapper.Map<AreaInfoViewModel>(areaDto);

            _availableOutputsCollection = new List<OutputInfoViewModelDetail>(){DataViewModelDetail[0], DataViewModelDetail[1], DataViewModelDetail[2]};
            UpdateSelectedAreaOutputNames();
        }

        /// <summary>
        /// For each of the four area-wide functions, this finds the output whose Number equals the
        /// number that area one has set for it. Example: if AlarmBellOutputNumber is 2 and the
        /// entry numbered 2 is named "Siren", the burglary selection is that entry. If no entry
        /// matches, a new "Disabled" entry numbered 0 is used. SingleOrDefault throws if two
        /// entries share a number.
        /// </summary>
        private void UpdateSelectedAreaOutputNames()
        {
            if (AreaOneDataViewModel == null)
            {
                return;
            }
            AreaOutputAssignmentsPgVm.SelectedBurglaryAlarmOutput = DataViewModelDetail.SingleOrDefault(o => o.Number == AreaOneDataViewModel.AlarmBellOutputNumber)
                                                                    ?? new OutputInfoViewModelDetail { Name = "Disabled", Number = 0 };
            AreaOutputAssignmentsPgVm.SelectedFireAlarmOutput = DataViewModelDetail.SingleOrDefault(o => o.Number == AreaOneDataViewModel.FireBellOutputNumber)
                                                                ?? new OutputInfoViewModelDetail { Name = "Disabled", Number = 0 };
            AreaOutputAssignmentsPgVm.SelectedGasAlarmOutput = DataViewModelDetail.SingleOrDefault(o => o.Number == AreaOneDataViewModel.GasBellOutputNumber)
                                                               ?? new OutputInfoViewModelDetail { Name = "Disabled", Number = 0 };
            AreaOutputAssignmentsPgVm.SelectedResetSensorsOutput = DataViewModelDetail.SingleOrDefault(o => o.Number == AreaOneDataViewModel.ResetSensorsOutputNumber)
                                                                   ?? new OutputInfoViewModelDetail { Name = "Disabled", Number = 0 };
        }

        /// <summary>
        /// Dirtiness here is judged against the builder's currently stored outputs, not against
        /// _baselineDataViewModel. Unchanged data returns a new ValidationResultDto without calling
        /// the builder's validation. An invalid result is returned without storing anything. A
        /// valid one is returned only after SetChapterData has stored the data.
        /// </summary>
        public override ValidationResultDto ValidateChapter()
		{
			var unitDtos = _mapper.Map<IReadOnlyCollection<OutputInfoDto>>(DataViewModelDetail);
			var baseLineUnitDtos = _outputCollectionBuilder.Get();
			var isDirty = !unitDtos.SequenceEqual(baseLineUnitDtos);
			Log.Info($"Output Chapter IsDirty:{isDirty}");

			if (!isDirty)
			{
				return new ValidationResultDto();
			}

			var validationResult = _outputCollectionBuilder.Validate(unitDtos);

			if (!validationResult.IsValid)
			{
				return validationResult;
            }

			SetChapterData();

			return validationResult;
		}

		/// <summary>
		/// Copies area one's view model onto the stored area DTO whose Number is 1, inside the list
		/// returned by the builder. That whole list is then written back. First throws if no area
		/// is numbered 1.
		/// </summary>
		private void SetChapterData()
		{
			var updatedOutputDtos = _mapper.Map<IReadOnlyCollection<OutputInfoDto>>(DataViewModelDetail);
			var originalAreaDtos = _areaCollectionBuilder.Get();
			var originalAreaOneDto = originalAreaDtos.First(x => x.Number == 1);

			// update area one dto
			_mapper.Map(AreaOneDataViewModel, originalAreaOneDto);
			Log.Info($"Set Output Chapter Data");

			try
			{
				// The baseline is replaced only after the outputs are stored, so a failed Set
				// leaves the chapter dirty. Exceptions are logged and rethrown, so the caller
				// does not receive a valid result for data that was not stored.
				_outputCollectionBuilder.Set(updatedOutputDtos);
				_baselineDataViewModel = _mapper.Map<List<OutputInfoViewModelDetail>>(updatedOutputDtos);
				_areaCollectionBuilder.Set(originalAreaDtos);
			}
			catch (Exception e)
			{
				Log.Info("Error in Output Chapter Data: " + e.Message);
				throw;
			}
		}

		/// <summary>
		/// WPF calls this IDataErrorInfo indexer once for each bound property being checked. The
		/// column is removed from _columnErrors first, so a field that now passes clears its
		/// earlier error. Column names other than the three names return null but still send the
		/// navigation message.
		/// </summary>
		public string this[string columnName]
		{
			get
			{
				string result = null;
				_columnErrors.Remove(columnName);

				switch (columnName)
				{
					case nameof(OnBoardOutput1Text):
						var outputNameResult = _panelTextValidator.Validate(OnBoardOutput1Text);
                        Log.Info(String.Format("Validate output 1 name '{0}': {1}", OnBoardOutput1Text, outputNameResult));
						if (OnBoardOutput1Text.Length > 32 || !outputNameResult.IsValid)
						{
							// A result with CharacterSetReasons.None gets the extended-range
							// message (hex 20 - FF); any other reason gets the printable-range
							// message (hex 20 - 7E). A name over 32 characters fails even if the
							// validator accepts it.
							result = outputNameResult.CharacterSetReasons == CharacterSetReasons.None
							             ? "Must be 32 or less extended ascii characters(hex 20 - FF)."
							             : "Must be 32 or less printable ascii characters (hex 20 - 7E).";
							_columnErrors.Add(columnName);
						}
						break;
					case nameof(OnBoardOutput2Text):
						outputNameResult = _panelTextValidator.Validate(OnBoardOutput2Text);
						Log.Info(String.Format("Validate output 2 name '{0}': {1}", OnBoardOutput2Text, outputNameResult));
						if (OnBoardOutput2Text.Length > 32 || !outputNameResult.IsValid)
						{
							result = outputNameResult.CharacterSetReasons == CharacterSetReasons.None
							             ? "Must be 32 or less extended ascii characters(hex 20 - FF)."
							             : "Must be 32 or less printable ascii characters (hex 20 - 7E).";
							_columnErrors.Add(columnName);
						}
						break;
					case nameof(OnBoardOutput3Text):
						outputNameResult = _panelTextValidator.Validate(OnBoardOutput3Text);
						Log.Info(String.Format("Validate output 3 name '{0}': {1}", OnBoardOutput3Text, outputNameResult));
						if (OnBoardOutput3Text.Length > 32 || !outputNameResult.IsValid)
						{
							result = outputNameResult.CharacterSetReasons == CharacterSetReasons.None
								? "Must be 32 or less extended ascii characters(hex 20 - FF)."
								: "Must be 32 or less printable ascii characters (hex 20 - 7E).";
							_columnErrors.Add(columnName);
						}
						break;
				}

				// Error holds only the message for the column checked last, not a summary of every
				// field.
				Error = result;

				// True is sent only when none of the three names is recorded as failing.
				// OutputsDataPageViewModel sets its CanGoNextPage from this message.
				Messenger.Default.Send(new CanGoNextPageMessage(!_columnErrors.Any(), this));

				return result;
			}
		}

		public String Error
		{
            get; private set;
        }

        #region Fields
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Names of the fields that currently fail validation. A set keeps repeated failures of one
        /// field from being counted twice.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();
        private List<OutputInfoViewModelDetail> _availableOutputsCollection;
        private List<OutputInfoViewModelDetail> _dataViewModel = new List<OutputInfoViewModelDetail>();
        /// <summary>
        /// The values as last loaded or stored, which IsChapterDirty compares against.
        /// SetChapterData replaces it after the outputs are stored.
        /// </summary>
        private List<OutputInfoViewModelDetail> _baselineDataViewModel = new List<OutputInfoViewModelDetail>();
        /// <summary>
        /// These fields start empty and are filled from the loaded outputs in HydrateFromModel.
        /// </summary>
        private string _onBoardOutput1 = "";
        private string _onBoardOutput2 = "";
        private string _onBoardOutput3 = "";
        #endregion
    }
}
