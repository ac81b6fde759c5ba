/*
 * Maps a history DTO to an entity, inserts it in its own context and raises an Add event with the
 * original DTO once SaveChangesAsync has succeeded; a save that throws raises no event.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
	public partial class RPSHistory
	{
		public static async Task AddAsync(HistoryDTO historyDto, string panelGuid)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{ 
				var history = HistoryAssembler.ToEntity(historyDto);
				ctx.Histories.Add(history);
				ctx.Entry(history).State = EntityState.Added;
				await ctx.SaveChangesAsync();

				EventThrower.ThrowOneEvent(RPSEventType.Add, historyDto);
			}
		}
	}
}
