/*
 * Wraps one RadionInputFunction value for a selectable list. DisplayName turns the enum value into
 * a localized label from the project resources, and IsSelected holds the selection state with
 * change notification for bindings.
 */
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.Properties;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
    public class InputFunctionVm : ViewModelBase
    {
        private bool _isSelected;
        public RadionInputFunction RadionInputFunction { get; set; }

        public string DisplayName
        {
            get
            {
                // The enum's name is the resource key, so a value named Foo is looked up as the
                // resource string Foo.
                var resourceKey = RadionInputFunction.ToString();
                var resourceTranslation = Resources.ResourceManager.GetString(resourceKey);
                // A missing or empty resource falls back to the raw enum name, so an untranslated
                // value still shows its name.
                if (string.IsNullOrEmpty(resourceTranslation))
                {
                    resourceTranslation = resourceKey;
                }
                return resourceTranslation;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value)
                {
                    return;
                }
                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }
    }
}
