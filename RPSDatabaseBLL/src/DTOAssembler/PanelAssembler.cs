/*
 * Converts panel records between EF.Panel and PanelDTO, and can also enrich DTOs with a readable
 * panel type name. ToEntity and ToDTO copy the full set of panel properties one to one, and
 * ToEntities and ToDTOs project sequences through them. ToDTOExtend builds on ToDTO and adds
 * PanelTypeStr from an EF.PanelTypes row. ToDTOExtents pairs each panel with its type by joining
 * PanelType to PanelTypeID, then calls ToDTOExtend on each pair.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class PanelAssembler
    {
        public static EF.Panel ToEntity(this PanelDTO dto)
        {
            if (dto != null)
            {
                // Only the listed properties are copied. PanelTypeStr is never read from the DTO,
                // so a type name set on the DTO does not reach the entity.
                return new EF.Panel
                {
                    PanelID = dto.PanelID,
                    PanelType = dto.PanelType,
                    Name = dto.Name,
                    Description = dto.Description,
                    Alias = dto.Alias,
                    Address = dto.Address,
                    City = dto.City,
                    State = dto.State,
                    ZipCode = dto.ZipCode,
                    Contact = dto.Contact,
                    CreateDate = dto.CreateDate,
                    LastModified = dto.LastModified,
                    Active = dto.Active,
                    LastCommunication = dto.LastCommunication,
                    VoicePhone = dto.VoicePhone,
                    Dataphone = dto.Dataphone,
                    Template = dto.Template,
                    RomRevision = dto.RomRevision,
                    PIFDataFile = dto.PIFDataFile,
                    Locked = dto.Locked,
                    ModemID = dto.ModemID,
                    TempPassCode = dto.TempPassCode,
                    Category = dto.Category,
                    AccountID = dto.AccountID,
                    LastReceive = dto.LastReceive,
                    LastSend = dto.LastSend,
                    TwoFishKey = dto.TwoFishKey,
                    EncryptionType = dto.EncryptionType,
                    UnattendedStatus = dto.UnattendedStatus,
                    ZoneOffset = dto.ZoneOffset,
                    GUID = dto.GUID,
                    EncryptionKeyID = dto.EncryptionKeyID,
                    DatalockID = dto.DatalockID,
                    EntId = dto.EntId,
                    ConnectionType = dto.ConnectionType,
                    Destinationpath1 = dto.Destinationpath1,
                    is_remote_user_supported = dto.is_remote_user_supported
                };
            }

            return null;
        }

        public static PanelDTO ToDTO(this EF.Panel entity)
        {
            if (entity != null)
            {
                // The same thirty-seven properties are copied back. PanelTypeStr stays at its
                // default here and is set only by ToDTOExtend.
                return new PanelDTO
                {
                    PanelID = entity.PanelID,
                    PanelType = entity.PanelType,
                    Name = entity.Name,
                    Description = entity.Description,
                    Alias = entity.Alias,
                    Address = entity.Address,
                    City = entity.City,
                    State = entity.State,
                    ZipCode = entity.ZipCode,
                    Contact = entity.Contact,
                    CreateDate = entity.CreateDate,
                    LastModified = entity.LastModified,
                    Active = entity.Active,
                    LastCommunication = entity.LastCommunication,
                    VoicePhone = entity.VoicePhone,
                    Dataphone = entity.Dataphone,
                    Template = entity.Template,
                    RomRevision = entity.RomRevision,
                    PIFDataFile = entity.PIFDataFile,
                    Locked = entity.Locked,
                    ModemID = entity.ModemID,
                    TempPassCode = entity.TempPassCode,
                    Category = entity.Category,
                    AccountID = entity.AccountID,
                    LastReceive = entity.LastReceive,
                    LastSend = entity.LastSend,
                    TwoFishKey = entity.TwoFishKey,
                    EncryptionType = entity.EncryptionType,
                    UnattendedStatus = entity.UnattendedStatus,
                    ZoneOffset = entity.ZoneOffset,
                    GUID = entity.GUID,
                    EncryptionKeyID = entity.EncryptionKeyID,
                    DatalockID = entity.DatalockID,
                    EntId = entity.EntId,
                    ConnectionType = entity.ConnectionType,
                    Destinationpath1 = entity.Destinationpath1,
                    is_remote_user_supported = entity.is_remote_user_supported
                };
            }

            return null;
        }

        public static PanelDTO ToDTOExtend(this EF.Panel entity, EF.PanelTypes types)
        {
            // Both entity and types must be non-null, because dto (which ToDTO returns as null for
            // a null entity) and types are dereferenced on the next line.
            var dto = entity.ToDTO();
            // The DTO takes the Name of whichever type the caller passes. ToDTOExtents supplies
            // the type whose PanelTypeID equals the panel's PanelType.
            dto.PanelTypeStr = types.Name;
            return dto;
        }

        public static List<EF.Panel> ToEntities(this IEnumerable<PanelDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<PanelDTO> ToDTOs(this IEnumerable<EF.Panel> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }

        public static List<PanelDTO> ToDTOExtents(this IEnumerable<EF.Panel> entities, IEnumerable<EF.PanelTypes> types)
        {
            if (entities != null)
            {
                // This is an inner join: a panel whose PanelType matches no PanelTypeID is
                // dropped, and a panel matching several types appears once per match. For example,
                // panels with PanelType 3, 5, 3 and types with PanelTypeID 3 and 7 give two DTOs,
                // for the first and third panel, both named from type 3; the panel with 5 is left
                // out. Output follows the order of entities. types must not be null, since Join
                // throws on a null inner sequence.
                return entities.Join(types, ent => ent.PanelType, typ => typ.PanelTypeID, (ent, typ) => ent.ToDTOExtend(typ)).ToList();
            }

            return null;
        }
    }
}
