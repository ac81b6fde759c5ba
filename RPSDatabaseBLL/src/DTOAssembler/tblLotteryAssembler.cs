/*
 * Maps tblLottery to tblLotteryDTO and back by assigning its eighteen ID fields, from OperatorID
 * through UserGrpPnlAcctsId. Both directions use the same field list, so a round trip keeps every
 * value. A null input gives null. The list helpers apply the single-object methods to each element
 * and return a new List.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class tblLotteryAssembler
    {
        /// <summary>
        /// Each field is assigned straight across with no arithmetic, so the entity holds exactly
        /// the numbers carried in the DTO.
        /// </summary>
        public static tblLottery ToEntity(this tblLotteryDTO dto){
            if (dto == null){
                return null;
            }
            return new tblLottery{
                OperatorID = dto.OperatorID,
PanelID = dto.PanelID,
TemplateID = dto.TemplateID,
GroupID = dto.GroupID,
HistoryID = dto.HistoryID,
AccountID = dto.AccountID,
ActivityID = dto.ActivityID,
LinkID = dto.LinkID,
FileID = dto.FileID,
TimeWindowID = dto.TimeWindowID,
WorkListID = dto.WorkListID,
WorkActionID = dto.WorkActionID,
EntID = dto.EntID,
UserID = dto.UserID,
HolidayID = dto.HolidayID,
ScheduleID = dto.ScheduleID,
UserGrpID = dto.UserGrpID,
UserGrpPnlAcctsId = dto.UserGrpPnlAcctsId
            };
        }

        /// <summary>
        /// To add a field, the same line must go into both ToEntity and ToDTO, or round trips will
        /// lose that field.
        /// </summary>
        public static tblLotteryDTO ToDTO(this tblLottery entity){
            if (entity == null){
                return null;
            }

            return new tblLotteryDTO{
                OperatorID = entity.OperatorID,
PanelID = entity.PanelID,
TemplateID = entity.TemplateID,
GroupID = entity.GroupID,
HistoryID = entity.HistoryID,
AccountID = entity.AccountID,
ActivityID = entity.ActivityID,
LinkID = entity.LinkID,
FileID = entity.FileID,
TimeWindowID = entity.TimeWindowID,
WorkListID = entity.WorkListID,
WorkActionID = entity.WorkActionID,
EntID = entity.EntID,
UserID = entity.UserID,
HolidayID = entity.HolidayID,
ScheduleID = entity.ScheduleID,
UserGrpID = entity.UserGrpID,
UserGrpPnlAcctsId = entity.UserGrpPnlAcctsId
            };
        }

        public static List<tblLottery> ToEntities(this IEnumerable<tblLotteryDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// A null element inside entities gives a null DTO in the result rather than an exception.
        /// </summary>
        public static List<tblLotteryDTO> ToDTOs(this IEnumerable<tblLottery> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
