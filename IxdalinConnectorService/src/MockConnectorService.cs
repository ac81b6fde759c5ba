using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixdalin.ConnectorService.Exceptions;

namespace Ixdalin.ConnectorService
{
    public class MockConnectorService : IConnectorService
    {
        public Task<CellularConnectionInfo> GetCellularInfoBySimIdAsync(string simId)
        {
            if(simId == "12345")
            {
                return Task.FromResult<CellularConnectionInfo>(
                    new CellularConnectionInfo()
                    {
                        ConnectionId = new Guid("51229770-426E-4091-951E-E53290E3FEC8"),
                        PhoneNumber = "+1585-555-1234",
                        IpAddress = "203.0.113.123",
                        SimId = simId,
                        Apns = new List<string>() { "apn11.aeriscloud.com", "apn12.aeriscloud.com" },
                        MobileVirtualNetworkOperator = "Aeris",
                        MobileNetworkOperator = "TMobile",
                        VpnGateway = "Aeris",
                        VpnUser = "CID_00000_user1_SwVPN",
                        VpnPassword = "<vpn-password-1>",
                        ActiveState = "Activated"
                    });
            }
            else if(simId == "12347")
            {
                return Task.FromResult<CellularConnectionInfo>(
                    new CellularConnectionInfo()
                    {
                        ConnectionId = new Guid("BD816224-D73D-4EE2-B16C-F3727ADC2CA8"),
                        PhoneNumber = "+1585-555-1237",
                        IpAddress = "203.0.113.127",
                        SimId = simId,
                        Apns = new List<string>() { "apn31.aeriscloud.com", "apn32.aeriscloud.com", "apn33.aeriscloud.com" },
                        MobileVirtualNetworkOperator = "Wyless",
                        MobileNetworkOperator = "Rogers",
                        VpnGateway = "Aeris",
                        VpnUser = "CID_00000_user3_SwVPN",
                        VpnPassword = "<vpn-password-3>",
                        ActiveState = "Deactivated"
                    });
            }
            else
            {
                throw new ApiException()
                {
                    Content   = "Device with SimId '" + simId + "' not found",
                    StatusCode = 404
                };
            }
        }

        public Task<CellularConnectionInfo> GetCellularInfoAsync(Guid connectorId)
        {
            if(connectorId == new Guid("51229770-426E-4091-951E-E53290E3FEC8"))
            {
                return GetCellularInfoBySimIdAsync("12345");
            }
            else if(connectorId == new Guid("BD816224-D73D-4EE2-B16C-F3727ADC2CA8"))
            {
                return GetCellularInfoBySimIdAsync("12347");
            }
            else
            {
                throw new ApiException()
                {
                    Content   = $"Device with Id {connectorId} was not found.",
                    StatusCode = 404
                };
            }
        }
    }
}
