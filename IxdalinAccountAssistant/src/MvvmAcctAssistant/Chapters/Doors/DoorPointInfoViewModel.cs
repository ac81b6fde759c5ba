using GalaSoft.MvvmLight;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors
{
    /// <summary>
    /// A point a door's contact can be wired to, as the door page lists it.
    /// </summary>
    public class DoorPointInfoViewModel : ViewModelBase
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public PointSources PointSource { get; set; }

        public string DisplayName => $"{Number} {Name}";
    }
}
