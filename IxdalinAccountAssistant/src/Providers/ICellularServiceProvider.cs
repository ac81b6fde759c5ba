using Ixdalin.ConnectorService;
using System.Threading.Tasks;

namespace Ixdalin.AccountAssistant.Providers
{
    /// <summary>
    /// Provides services around access to basic cellular connectivity and
    /// determining which provider to use.
    /// </summary>
    public interface ICellularServiceProvider
    {
        /// <summary>
        /// Both calls take the same meid string and run asynchronously. Await them before choosing
        /// a carrier or reading connection info.
        /// </summary>
        Task<bool> ShouldUseWyless(string meid);
        Task<CellularConnectionInfo> GetCellularConnectionInfo(string meid);
    }
}
