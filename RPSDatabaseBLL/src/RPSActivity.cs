/*
 * Records and queries activity log rows, opening its own RPSContext for each call. Add raises an
 * Add event after saving, while SetActivity does the same insert without any event. GetActivities
 * joins each activity to a panel by name, applies the optional filters of an ActivityQuery and
 * returns the results newest first.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL
{
    public partial class RPSActivity
    {
        public static void Add(ActivityDTO activityDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var one = DTOAssembler.ActivityAssembler.ToEntity(activityDto);
                ctx.Activity.Add(one);
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Add, activityDto);
            }
        }

        /// <summary>
        /// ToDTOs builds the List while the context is still open, so the result stays usable after
        /// the context is disposed.
        /// </summary>
        public static List<ActivityDTO> GetAll()
        {
            List<ActivityDTO> retval = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                retval = ctx.Activity.ToDTOs();
            }

            return retval;
        }

        /// <summary>
        /// Any filter field of model that is null is skipped. Text fields match as substrings, so a
        /// panelName of "12" keeps "Panel123". The date range includes startDate and excludes
        /// endDate.
        /// </summary>
        public static List<ActivityResult> GetActivities(ActivityQuery model)
        {
            List<ActivityResult> retval = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // SelectMany with DefaultIfEmpty works as a left outer join on PanelName. An
                // activity whose panel name matches no panel still appears, with a null panelGUID.
                retval = ctx.Activity.SelectMany(t => ctx.Panels.Where(p => t.PanelName == p.Name).DefaultIfEmpty(),
                      (t, p) => new ActivityResult
                      {
                          activityGUID = t.GUID,
                          panelGUID = p.GUID,
                          panelName = t.PanelName,
                          panelType = t.PanelType,
                          createDate = t.CreateDate,
                          category = t.Category,
                          operatorUser = t.Group,
                          accountNum = t.AccountNum,
                          details = t.Details
                      }).Where(a => a.panelName.Contains(model.panelName) || model.panelName == null)
                      .Where(b => model.startDate == null || b.createDate.Value >= model.startDate)
                      .Where(c => model.endDate == null || c.createDate.Value < model.endDate)
                      .Where(d => d.panelGUID.Contains(model.panelGUID) || model.panelGUID == null)
                      .Where(e => e.operatorUser.Contains(model.operatorUser) || model.operatorUser == null)
                      .OrderByDescending(x => x.createDate.Value).ToList();
            }

            return retval;
        }

        /// <summary>
        /// Inserts the same way as Add but raises no event.
        /// </summary>
        public static void SetActivity(ActivityDTO model)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.Activity.Add(ActivityAssembler.ToEntity(model));
                ctx.SaveChanges();
            }
        }

    }
}
