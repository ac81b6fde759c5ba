/*
 * Implements IRpsSystemDataRepository with hard-coded values, so code that depends on the
 * repository interface can run without any stored system data. Each Get method builds a new object
 * on every call, so a caller that changes a returned object does not change what later calls
 * return. The Save overloads take the same types the Get methods return, so each pair can be
 * called in either order.
 */
using System;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using System.Collections.Generic;
using Ixdalin.RpsSystemData.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Models
{
    /// <summary>
    /// Fixed sample data for offline testing. The Save methods discard their input, so each Get
    /// returns the same values no matter what was saved.
    /// </summary>
    public class MockSystemDataRepository : IRpsSystemDataRepository
    {
        public CbsPortalInfo GetCbsPortalInfo()
        {
            return new CbsPortalInfo
            {
                Email = "a@b.example",
                Password = "123456"
            };
        }

        public void Save(CbsPortalInfo cbsPortalInfo)
        {
        }

        public DealerInfo GetDealerInfo()
        {
            return new DealerInfo
            {
                DealerName = "Dealer Name",
                PhoneNumber = "123 456-7890"
            };
        }

        public void Save(DealerInfo dealerInfo)
        {
        }

        public RpsCallbackInfo GetRpsCallbackInfo()
        {
            return new RpsCallbackInfo
            {
                CallbackHostAddress = "203.0.113.123",
                CallbackPort = 1475
            };
        }
 
        public void Save(RpsCallbackInfo rpsCallbackInfo)
        {
        }

        public WebProxyInfo GetWebProxyInfo()
        {
            // No properties are set, so every field of the returned proxy info keeps its default
            // value.
            return new WebProxyInfo
            {
            };

        }

        public void Save(WebProxyInfo webProxyInfo)
        {
        }

        public WylessPortalInfo GetWylessPortalInfo()
        {
            return new WylessPortalInfo
            {
                Password = "passwd",
                PartnerId = 123456,
                Username = "user"
            };
        }

        public void Save(WylessPortalInfo wylessPortalInfo)
        {
        }

        /// <summary>
        /// Each call builds a new list of exactly two entries, and every field of each entry is
        /// filled.
        /// </summary>
        public IEnumerable<VpnInfo> GetVpnInfo()
        {
            // Guid.NewGuid runs on every call, so Ids differ between calls for the same entries.
            return new List<VpnInfo> { new VpnInfo { Id = Guid.NewGuid(), Password = "asdf", Username = "user1", ConnectionName = "First VPN", VpnName = "My VPN" },
                                       new VpnInfo { Id = Guid.NewGuid(), Password = "qwerty", Username = "user2", ConnectionName = "Second VPN", VpnName = "Another VPN" } };
        }

        public void Save(IEnumerable<VpnInfo> vpnInfo)
        {
        }

        public OperatorPermissions GetCurrentOperatorPermissions()
        {
            // The same permission value is returned on every call, with no lookup of any operator.
            return OperatorPermissions.AnyAccess;
        }
    }
}
