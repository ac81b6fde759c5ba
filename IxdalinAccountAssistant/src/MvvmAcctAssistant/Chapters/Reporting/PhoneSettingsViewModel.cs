/*
 * Holds telephone reporting options as plain properties. None of them raises change notification,
 * so a bound view sees later changes only when it reads the values again.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class PhoneSettingsViewModel : ViewModelBase
    {
        public bool DtmfDialing { get; set; }
        public bool AlarmOnFile { get; set; }
        public bool BuzzOnFail { get; set; }
        public bool ExpandTestReport { get; set; }
        public int PanelSupervisionTime { get; set; }
        public PstnCompatibilities PstnCompatibility { get; set; }
    }
}
