/*
 * Reads, updates and inserts a panel's cellular data row, each call opening its own RPSContext
 * from EFManager's connection string and disposing it before returning. PanelCellularDataAssembler
 * maps between DTOs and entities. Both writes raise an Add or Change event through EventThrower
 * only after SaveChangesAsync completes, so a save that throws raises no event.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public static partial class PanelCellular
	{
		/// <summary>
		/// Returns null for a blank GUID or when no row matches; a found row is re-read from the
		/// database with ReloadAsync before it is mapped.
		/// </summary>
		public static async Task<PanelCellularDataDTO> GetAsync(string panelGUID)
		{
			PanelCellularData panelToGet = null;
			if (!string.IsNullOrWhiteSpace(panelGUID))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					panelToGet = await ctx.PanelCellularData.FirstOrDefaultAsync(p => p.PanelGUID.Equals(panelGUID));
					if (panelToGet != null)
					{
						await ctx.Entry(panelToGet).ReloadAsync();
					}
				}

			}

			if (panelToGet != null)
			{
				return PanelCellularDataAssembler.ToDTO(panelToGet);
			}

			return null;
		}

		public static async Task ChangeAsync(PanelCellularDataDTO panelCellular, string panelGUID)
		{
			var entity = PanelCellularDataAssembler.ToEntity(panelCellular);
			// The argument replaces whatever PanelGUID the DTO carried, so the stored row always
			// gets the caller's GUID.
			entity.PanelGUID = panelGUID;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.PanelCellularData.Attach(entity);
				ctx.Entry(entity).State = EntityState.Modified;
				await ctx.SaveChangesAsync();
				EventThrower.ThrowOneEvent(RPSEventType.Change, panelCellular);
			}
		}

		public static async Task AddAsync(PanelCellularDataDTO panelCellular, string panelGUID)
		{
			var entity = PanelCellularDataAssembler.ToEntity(panelCellular);
			entity.PanelGUID = panelGUID;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.PanelCellularData.Add(entity);
				ctx.Entry(entity).State = EntityState.Added;
				await ctx.SaveChangesAsync();
				EventThrower.ThrowOneEvent(RPSEventType.Add, panelCellular);
			}
		}
	}
}
