/*
 * Groups what is needed to work on one panel configuration: its panel type, metadata and
 * identifier, plus one builder for each section. The sections run from panel info and the four
 * connection kinds through users, areas, points, doors and outputs to reporting. ConfigurationId
 * and the result of Commit are typed as object, so callers must cast them to the identifier type
 * the implementation uses.
 */
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig
{
    public interface IConfigurationBuilderApi
    {
        PanelType PanelType { get; }
        ConfigurationMetadata ConfigurationMetadata { get; }
        IPanelInfoBuilder PanelInfoBuilder { get; }
        IEthernetConnectionBuilder EthernetConnectionBuilder { get; }
        ICloudConnectionBuilder CloudConnectionBuilder { get; }
        ICellularConnectionBuilder CellularConnectionBuilder { get; }
        IPhoneConnectionBuilder PhoneConnectionBuilder { get; }
        IUserCollectionBuilder UserCollectionBuilder { get; }
        object ConfigurationId { get; }
        IAreaCollectionBuilder AreaCollectionBuilder { get; }
        IPointCollectionBuilder PointCollectionBuilder { get; }
        IDoorCollectionBuilder DoorCollectionBuilder { get; }
        IOutputCollectionBuilder OutputCollectionBuilder { get; }
        IReportingInfoBuilder ReportingInfoBuilder { get; }
        object Commit();
        bool IsDirty();
    }
}
