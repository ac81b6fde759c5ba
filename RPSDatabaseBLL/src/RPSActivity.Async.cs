/*
 * Writes activity log rows and runs the filtered activity search. AddAsync keeps the DTO's GUID
 * and raises an Add event, while SetActivityAsync stamps a new GUID and raises none.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public partial class RPSActivity
	{
		public static async Task AddAsync(ActivityDTO activityDto, string panelGuid)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var activity = ActivityAssembler.ToEntity(activityDto);
				ctx.Activity.Add(activity);
				ctx.Entry(activity).State = EntityState.Added;
				await ctx.SaveChangesAsync();
				EventThrower.ThrowOneEvent(RPSEventType.Add, activityDto);
			}
		}

		/// <summary>
		/// Builds the query, runs it with ToList and post-processes the rows inside the using
		/// block, then wraps the list in an already completed task, so all the work runs
		/// synchronously on the caller's thread.
		/// </summary>
		public static Task<List<ActivityResult>> GetActivitiesAsync(ActivityQuery model)
		{
			IQueryable<ActivityResult> query;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				// Left join on panel name: an activity with no panel of that name still appears
				// with a null panelGUID, and one matching several panels appears once per panel.
				query = (from t in ctx.Activity
						 from p in ctx.Panels.Where(p => t.PanelName == p.Name).DefaultIfEmpty()
						 select new ActivityResult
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
						 });
				// Each filter is added only when its field is set; text filters are substring
				// matches, so a panelName of "ab" also matches "Cab".
				if (!string.IsNullOrEmpty(model.panelName))
				{
					query = query.Where(a => a.panelName.Contains(model.panelName));
				}

				if (model.startDate != null)
				{
					query = query.Where(b => b.createDate.Value >= model.startDate);
				}

				if (model.endDate != null)
				{
					query = query.Where(c => c.createDate.Value <= model.endDate);
				}
				if (!string.IsNullOrEmpty(model.panelGUID))
				{
					query = query.Where(d => d.panelGUID.Contains(model.panelGUID));
				}

				if (!string.IsNullOrEmpty(model.operatorUser))
				{
					query = query.Where(e => e.operatorUser.Contains(model.operatorUser));
				}

				// After filtering, only the 500 newest rows by createDate are kept.
				var list = query.OrderByDescending(x => x.createDate).Take(500).ToList();
				foreach (var item in list)
				{
					if (string.IsNullOrEmpty(item.accountNum))
					{
						item.accountNum = "";
						continue;
					}

					// A comma-separated list keeps only its first entry, so "1001,1002" becomes
					// "1001"; a single number is left unchanged.
					var accounts = item.accountNum.Split(',');
					if (accounts.Length>1)
					{
						item.accountNum = accounts[0];
					}
				}
				return Task.FromResult(list);
			}
		}

		public static async Task SetActivityAsync(ActivityDTO model)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var activity = ActivityAssembler.ToEntity(model);
				activity.GUID = Guid.NewGuid().ToString();
				ctx.Activity.Add(activity);
				ctx.Entry(activity).State = EntityState.Added;
				await ctx.SaveChangesAsync();
			}
		}
	}

}
