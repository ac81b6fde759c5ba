/*
 * Converts the RPS manager configuration record between EF.RPSManager and RPSManagerDTO. ToEntity
 * and ToDTO copy fourteen properties one to one, among them CIAMEnabled,
 * UseDeviceConnectionService, OnlineServiceKey, CustomerID and DealerID. ToEntities and ToDTOs
 * project a sequence through them into a new list. Null input returns null rather than an
 * exception.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class RPSManagerAssembler
    {
        public static EF.RPSManager ToEntity(this RPSManagerDTO dto)
        {
            if (dto != null)
            {
                // Nothing is derived or defaulted here. For example, OnlineServiceKey and
                // OSKMapped are copied independently, and no check ties one to the other.
                return new EF.RPSManager
                {
                    ID = dto.ID,
                    RPSGUID = dto.RPSGUID,
                    CIAMEnabled = dto.CIAMEnabled,
                    ServicePortalOnboarded = dto.ServicePortalOnboarded,
                    UseDeviceConnectionService = dto.UseDeviceConnectionService,
                    AllowCBSAuthCloudPanelConnections = dto.AllowCBSAuthCloudPanelConnections,
                    OnlineServiceKey = dto.OnlineServiceKey,
                    CustomerID = dto.CustomerID,
                    DealerID = dto.DealerID,
                    OSKMapped = dto.OSKMapped,
                    AllowRPSUploadPanelInfo = dto.AllowRPSUploadPanelInfo,
                    ServicePortalURL = dto.ServicePortalURL,
                    CIAMSwitchtoUserHub = dto.CIAMSwitchtoUserHub,
                    SSOMyProfilePageURL = dto.SSOMyProfilePageURL
                };
            }

            return null;
        }

        public static RPSManagerDTO ToDTO(this EF.RPSManager entity)
        {
            if (entity != null)
            {
                // Must stay in step with ToEntity. A property dropped from only one side makes a
                // round trip from entity to DTO and back lose that value.
                return new RPSManagerDTO
                {
                    ID = entity.ID,
                    RPSGUID = entity.RPSGUID,
                    CIAMEnabled = entity.CIAMEnabled,
                    ServicePortalOnboarded = entity.ServicePortalOnboarded,
                    UseDeviceConnectionService = entity.UseDeviceConnectionService,
                    AllowCBSAuthCloudPanelConnections = entity.AllowCBSAuthCloudPanelConnections,
                    OnlineServiceKey = entity.OnlineServiceKey,
                    CustomerID = entity.CustomerID,
                    DealerID = entity.DealerID,
                    OSKMapped = entity.OSKMapped,
                    AllowRPSUploadPanelInfo = entity.AllowRPSUploadPanelInfo,
                    ServicePortalURL = entity.ServicePortalURL,
                    CIAMSwitchtoUserHub = entity.CIAMSwitchtoUserHub,
                    SSOMyProfilePageURL = entity.SSOMyProfilePageURL
                };
            }

            return null;
        }

        public static List<EF.RPSManager> ToEntities(this IEnumerable<RPSManagerDTO> dtos)
        {
            if (dtos != null)
            {
                // A null element in dtos yields null in the same position of the result, so the
                // list's count always equals the input's.
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<RPSManagerDTO> ToDTOs(this IEnumerable<EF.RPSManager> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
