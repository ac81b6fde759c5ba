/*
 * Asynchronously turns a cloud identifier string into a CbsClientResult.
 */
using System.Threading.Tasks;

namespace Ixdalin.AccountAssistant.Providers
{
    public interface ICbsServiceClientResolver
    {
        Task<CbsClientResult> Resolve(string cloudId);
    }
}
