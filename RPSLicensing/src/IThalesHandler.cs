using System;
using System.Threading.Tasks;

namespace RPSLicensing
{
    /// <summary>
    /// Interface to declare Thales methods.
    /// </summary>
    interface IThalesHandler
    {
        /// <summary>
        /// Redeem Code 
        /// </summary>
        /// <param name="license"></param>
        /// <returns></returns>
        Task<Tuple<bool, string>> RedeemLicenseAsync(string license);

        /// <summary>
        /// Get feature info
        /// </summary>
        /// <returns>featurecedeInfo</returns>
        string GetFeatureInfo();
    }
}
