using System.Net.NetworkInformation;

namespace Ixdalin.AccountAssistant.Providers
{
    /// <summary>
    /// Interface to allow us to dig into certain network information in some abstracted, flexible way.
    /// </summary>
    public interface INetworkInfoProvider
    {
        /// <summary>
        /// Synchronous check, so the caller's thread waits until the implementation returns.
        /// </summary>
        bool IsInternetReachable();
    }
}
