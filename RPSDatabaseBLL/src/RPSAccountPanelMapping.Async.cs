/*
 * Reads, updates and conditionally inserts account-to-panel mapping rows, each method in its own
 * RPSContext. Rows are matched on AccountGUID: GetAsync compares it with its argument, ChangeAsync
 * writes the argument into it, and AddAsync uses the DTO's own value as the Find key. Events fire
 * only after a save completes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public partial class RPSAccountPanelMapping
	{
		/// <summary>
		/// Returns null for a blank argument or when no mapping's AccountGUID equals it.
		/// </summary>
		public static async Task<AccountPanelMappingDTO> GetAsync(string panelGUID)
		{
			AccountPanelMappingDTO mapping = null;
			if (!string.IsNullOrWhiteSpace(panelGUID))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					var panelToGet = await ctx.AccountPanelMapping.FirstOrDefaultAsync(p => p.AccountGUID.Equals(panelGUID));
					if (panelToGet != null)
					{
						await ctx.Entry(panelToGet).ReloadAsync();
						mapping = AccountPanelMappingAssembler.ToDTO(panelToGet);
					}
				}

			}
			return mapping;
		}

		public static async Task ChangeAsync(AccountPanelMappingDTO accountPanelMapping, string panelGUID)
		{
			// The argument is written into the caller's DTO before mapping, so both the saved row
			// and the event payload carry it.
			accountPanelMapping.AccountGUID = panelGUID;
			var entity = AccountPanelMappingAssembler.ToEntity(accountPanelMapping);
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.AccountPanelMapping.Attach(entity);
				ctx.Entry(entity).State = EntityState.Modified;
				await ctx.SaveChangesAsync();
				EventThrower.ThrowOneEvent(RPSEventType.Change, accountPanelMapping);
			}
		}

		public static async Task AddAsync(AccountPanelMappingDTO accountPanelMappingDto, string panelGuid)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var mapping = AccountPanelMappingAssembler.ToEntity(accountPanelMappingDto);
				// Find checks entities already tracked by this context before querying; an
				// existing mapping makes the call a silent no-op with no event.
				var panelData = ctx.AccountPanelMapping.Find(mapping.AccountGUID);
				if (panelData == null)
				{
					ctx.AccountPanelMapping.Add(mapping);
					ctx.Entry(mapping).State = EntityState.Added;
					await ctx.SaveChangesAsync();
					EventThrower.ThrowOneEvent(RPSEventType.Add, accountPanelMappingDto);
				}
			}
		}
	}
}
