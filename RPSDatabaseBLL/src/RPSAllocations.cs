/*
 * Creates, reads, updates and deletes allocation rows and ties them to accounts through the panels
 * those accounts own. Panel-based methods first find the account whose Panels collection contains
 * the given panel GUID, then work on allocations whose Account_GUID points to that account. Each
 * method opens and disposes its own RPSContext, and the add and update paths raise an event only
 * after SaveChangesAsync returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.StaticResources;

namespace RPSDatabase.BLL
{
	public class RPSAllocations
	{
		public static async Task AddAsync(AllocationsDTO allocationsDto)
		{
			Allocations newAllocations = AllocationsAssembler.ToEntity(allocationsDto);

			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.Allocations.Add(newAllocations);
				ctx.Entry(newAllocations).State = EntityState.Added;
				await ctx.SaveChangesAsync();

				EventThrower.ThrowOneEvent(RPSEventType.Add, allocationsDto);
			}
		}

		/// <summary>
		/// Returns null for a blank GUID or a missing row; a found row is reloaded from the
		/// database before mapping.
		/// </summary>
		public static async Task<AllocationsDTO> GetAllocationsAsync(string guid)
		{
			AllocationsDTO retVal = null;
			if (!string.IsNullOrWhiteSpace(guid))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					var theAllocationsToGet = await ctx.Allocations.FirstOrDefaultAsync(p => p.GUID.Equals(guid));
					if (theAllocationsToGet != null)
					{
						await ctx.Entry(theAllocationsToGet).ReloadAsync();
						retVal = AllocationsAssembler.ToDTO(theAllocationsToGet);
					}
				}
			}
			return retVal;
		}

		public static async Task UpdateAllocationsAsync(AllocationsDTO allocation)
		{
			Allocations allocationsToUpdate = AllocationsAssembler.ToEntity(allocation);

			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				// Attaching and marking Modified writes every mapped column from the DTO, so DTO
				// fields left at defaults replace stored values; SaveChangesAsync throws if no row
				// has the entity's key.
				ctx.Allocations.Attach(allocationsToUpdate);
				ctx.Entry(allocationsToUpdate).State = EntityState.Modified;
				await ctx.SaveChangesAsync();

				EventThrower.ThrowOneEvent(RPSEventType.Change, allocation);
			}
		}

		public static async Task AssignPanelAllocationAsync(string panelGuid, string allocationGuid)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var theAccount = await ctx.Accounts.Include(p => p.Panels).Where(p => p.Panels.Any(c => c.GUID == panelGuid)).FirstOrDefaultAsync();

				if (theAccount != null)
				{
					var thePanel = await ctx.Panels.FirstOrDefaultAsync(p => p.GUID == panelGuid);
					if (thePanel != null)
					{
						await ctx.SaveChangesAsync();
						
					}                  
				}
			}
		}

		/// <summary>
		/// Returns an empty list rather than null when the GUID is blank, no account owns the
		/// panel, the panel row is missing or the account has no allocations.
		/// </summary>
		public static async Task<List<AllocationsDTO>> GetAllocationsFromPanelAsync(string panelGuid)
		{
			var retVal = new List<AllocationsDTO>();
			if (!string.IsNullOrWhiteSpace(panelGuid))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					// The first account whose Panels include this GUID is taken; allocations are
					// then selected by that account's GUID, not by the panel.
					var theAccount = await ctx.Accounts.Include(p => p.Panels).Where(p => p.Panels.Any(c => c.GUID == panelGuid)).FirstOrDefaultAsync();

					if (theAccount != null)
					{
						var thePanel = await ctx.Panels.FirstOrDefaultAsync(p => p.GUID == panelGuid);
						if (thePanel != null)
						{
							var allocations = await ctx.Allocations.Where(p => p.Account_GUID == theAccount.GUID).ToListAsync();
							if (allocations != null && allocations.Count > 0)
							{
								retVal = AllocationsAssembler.ToDTOs(allocations);
							}
						}
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Builds a default allocation with a new GUID, linked to the account that owns the panel.
		/// </summary>
		public static async Task AddAllocationsFromAlarm(string panelGuid)
		{
			// Defaults for a new allocation: a fresh GUID, port 1, Steady allocation, transaction
			// type 1, zero size and empty SIA fields.
			AllocationsDTO model = new AllocationsDTO
			{
				GUID = Guid.NewGuid().ToString(),
				SIAAccountID = "",
				SurgardPort = 1,
				Allocation = (int)PanelAllocations.Steady,
				TransactionTypeID = 1,
				Size = 0,
				SiaIsEventInLog = false,
				LastEventPacket = ""
			};

			Allocations newAllocations = AllocationsAssembler.ToEntity(model);

			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var theAccount = await ctx.Accounts.Include(p => p.Panels).Where(p => p.Panels.Any(c => c.GUID == panelGuid)).FirstOrDefaultAsync();
				// When no account owns the panel, the allocation is still inserted with whatever
				// Account_GUID the assembler produced.
				if (theAccount != null)
					newAllocations.Account_GUID = theAccount.GUID;

				ctx.Allocations.Add(newAllocations);
				ctx.Entry(newAllocations).State = EntityState.Added;
				await ctx.SaveChangesAsync();

				// The event payload is rebuilt from the saved entity, so it includes the
				// Account_GUID set above.
				EventThrower.ThrowOneEvent(RPSEventType.Add, AllocationsAssembler.ToDTO(newAllocations));
			}
		}
		public static async Task DeleteAllocationsFromAlarm(string guid)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				// SingleOrDefaultAsync throws when more than one allocation shares the GUID.
				Allocations allocationsToDelete = await ctx.Allocations.Where(p => p.GUID == guid).SingleOrDefaultAsync();

				ctx.Allocations.Remove(allocationsToDelete);
				ctx.Entry(allocationsToDelete).State = EntityState.Deleted;
				await ctx.SaveChangesAsync();
			}
		}
		/// <summary>
		/// Synchronous check that returns true only when some allocation's own GUID equals the
		/// argument.
		/// </summary>
		public static bool CheckAllocationsFromAlarm(string panelGuid)
		{
			
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var allocations = ctx.Allocations.FirstOrDefault(p => p.GUID == panelGuid);
				if (allocations == null)
					return false;
			}
			return true;
		}
	}
}
