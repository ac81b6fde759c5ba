/*
 * Renames the dealer linked to the panel whose GUID the DTO carries. The dealer entity tracked by
 * this context gets the new Name, only that change is saved, and the Change event carries the
 * panel DTO.
 */
using System;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public class RPSDealer
	{
		public static async Task ChangeAsync(SimpleDealerDTO simpleDealerDto)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{ 
				var thePanelToChange = await RPSPanel.GetPanelByGUIDAsync(simpleDealerDto.GUID, false);
				if (thePanelToChange != null)
				{
					var theDealer = await ctx.Dealer.FindAsync(thePanelToChange.Dealer.GUID);
					theDealer.Name = simpleDealerDto.Name;
					
					await ctx.SaveChangesAsync();
					EventThrower.ThrowOneEvent(RPSEventType.Change, thePanelToChange);
				}
			}
		}
	}
}
