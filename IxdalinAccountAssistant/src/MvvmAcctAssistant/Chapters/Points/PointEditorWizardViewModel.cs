/*
 * Holds everything a point editor wizard binds to: the working copy of the point being edited,
 * plus the lookup collections and providers that the pages draw their choices from. The
 * constructor stores each of these as given. The Next button state lives in CanGoNextPage, which
 * is fed through the default MVVM Light messenger rather than by direct calls, so a
 * PointInfoViewModelDetail that sends a CanGoNextPageMessage steers it.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{   
   
    public class PointEditorWizardViewModel : ViewModelBase
    {
        private bool _canGoNextPage;
        public PointEditorWizardViewModel(PointInfoViewModelDetail workingCopy,
            ObservableCollection<RadionDeviceTypesUi> availableRadionDeviceTypes, 
            IValidPointSourceProvider validPointSourceProvider, 
            IRadionInputFunctionProvider radionInputFunctionProvider,
            ObservableCollection<PointIndexDescription> availablePointIndexDescriptionCollection, 
            ObservableCollection<AreaData> availableAreasList)
        {
            // Registration happens before the properties are set, so the handler is live from
            // construction. The filter checks the sender's type, not workingCopy itself, so a
            // message from any PointInfoViewModelDetail instance changes this wizard's state.
            Messenger.Default.Register<CanGoNextPageMessage>(this, (message) =>
            {
                if (message.Sender is PointInfoViewModelDetail)
                {
                    CanGoNextPage = message.CanGoToNextPage;
                }
            });

            SelectedPointInfoViewModelDetail = workingCopy;
            AvailablePointIndexDescriptionCollection = availablePointIndexDescriptionCollection;
            AvailableAreasList = availableAreasList;
            ValidPointSourceProvider = validPointSourceProvider;
            RadionInputFunctionProvider = radionInputFunctionProvider;
            AvailableRadionDeviceTypes = availableRadionDeviceTypes;
        }

        public PointInfoViewModelDetail SelectedPointInfoViewModelDetail { get; set; }
        public ObservableCollection<RadionDeviceTypesUi> AvailableRadionDeviceTypes { get; set; }
        public ObservableCollection<AreaData> AvailableAreasList { get; set; }
        public IValidPointSourceProvider ValidPointSourceProvider { get; set; }
        public IRadionInputFunctionProvider RadionInputFunctionProvider { get; set; }
        public ObservableCollection<PointIndexDescription> AvailablePointIndexDescriptionCollection { get; set; }

        public bool CanGoNextPage
        {
            get
            {
                return _canGoNextPage;
            }

            set
            {
                // Equal values are skipped, so bindings only hear about real changes.
                if (_canGoNextPage == value)
                {
                    return;
                }
                _canGoNextPage = value;
                RaisePropertyChanged(nameof(CanGoNextPage));
            }
        }
    }  
}
