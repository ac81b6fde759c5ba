/*
 * Gathers the reporting state: route groups, phone settings, receiver supervision time presets and
 * the reports collection. The constructor creates each of these as an empty, non-null object so
 * callers can fill them straight away. AutomationDeviceUsesSdi2Address1 starts false.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Ixdalin.PanelConfig.Interfaces.Model;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class ReportingInfoViewModel : ViewModelBase
    {
        public ReportingInfoViewModel()
        {
            RouteGroups = new List<RouteGroup>();
            PhoneDeviceSettings = new PhoneSettingsViewModel();
            AvailableReceiverSupervisionTimes = new ObservableCollection<ReceiverSupervisionTime>();
            AllReports = new AllReportsCollection();
        }

        public List<RouteGroup> RouteGroups { get; set; }
        public PhoneSettingsViewModel PhoneDeviceSettings { get; set; }
        public ObservableCollection<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes { get; set; }
        public AllReportsCollection AllReports { get; set; }
        public bool AutomationDeviceUsesSdi2Address1 { get; set; }
    }
}
