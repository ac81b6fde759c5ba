/*
 * Aggregates one panel's full configuration: type, panel info, each connection method, and the
 * lists of areas, points, users, doors, outputs, reports, authority levels, point indexes, keypads
 * and rights. It only holds data and has no behavior.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class PanelConfiguration
    {
        /// <summary>
        /// The identifier is untyped, so callers must know which concrete type the source uses.
        /// </summary>
        public object ConfigurationId { get; set; }
        /// <summary>
        /// The nested type is written fully qualified, PanelTypes.PanelType.
        /// </summary>
        public Enumeration.PanelTypes.PanelType PanelType { get; set; }
        public PanelInfo PanelInfo { get; set; }
        public EthernetConnectionInfo EthernetConnectionInfo { get; set; }
        public CloudConnectionInfo CloudConnectionInfo { get; set; }
        public CellularConnectionInfo CellularConnectionInfo { get; set; }
        public PhoneConnectionInfo PhoneConnectionInfo { get; set; }
        /// <summary>
        /// There is no constructor, so every collection and reference property stays null until it
        /// is assigned.
        /// </summary>
        public IEnumerable<AreaInfo> AreaInfoCollection { get; set; }
        public IEnumerable<PointInfo> PointInfoList { get; set; }
        public IEnumerable<UserInfo> UserInfoList { get; set; }
        public IEnumerable<DoorInfo> DoorInfoList { get; set; }
        public IEnumerable<OutputInfo> OutputInfoList { get; set; }
        public ReportingInfo ReportingInfo { get; set; }
        public IEnumerable<Report> CentralStationReports { get; set; }
        public IEnumerable<AuthorityLevel> AuthorityLevels { get; set; }
        public IEnumerable<PointIndexDescription> PointIndexList { get; set; }
        public IEnumerable<KeypadDescription> KeypadDescriptionList { get; set; }
        public IEnumerable<AuthorityLevelRight> AuthorityLevelRights { get; set; }

    }
}
