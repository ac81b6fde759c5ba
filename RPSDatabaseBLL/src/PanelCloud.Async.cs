/*
 * Reads and updates a panel's cloud settings row through short-lived RPSContext instances, mapping
 * with PanelCloudDataAssembler and raising a Change event after a successful update.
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
	public partial class PanelCloud
	{
		/// <summary>
		/// A blank GUID or a missing row yields a new, empty PanelCloudDataDTO rather than null, so
		/// callers always receive an object.
		/// </summary>
		public static async Task<PanelCloudDataDTO> GetAsync(string panelGUID)
		{
			PanelCloudDataDTO cloudData = new PanelCloudDataDTO();
			if (!string.IsNullOrWhiteSpace(panelGUID))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					var panelToGet = await ctx.PanelCloudData.FirstOrDefaultAsync(p => p.PanelGUID.Equals(panelGUID));
					if (panelToGet != null)
					{
						await ctx.Entry(panelToGet).ReloadAsync();
						cloudData = PanelCloudDataAssembler.ToDTO(panelToGet);
					}
				}

			}
			return cloudData;
		}

		public static async Task ChangeAsync(PanelCloudDataDTO panelCloud, string panelGUID)
		{
			var entity = PanelCloudDataAssembler.ToEntity(panelCloud);
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.PanelCloudData.Attach(entity);
				// Marking the attached entity Modified makes SaveChangesAsync write every mapped
				// column from the DTO; it throws when no row matches the entity's key.
				ctx.Entry(entity).State = EntityState.Modified;
				await ctx.SaveChangesAsync();
				EventThrower.ThrowOneEvent(RPSEventType.Change, panelCloud);
			}
		}
	}
}
