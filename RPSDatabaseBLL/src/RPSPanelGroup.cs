/*
 * Updates a group found by its GUID: its name, its company's name through the navigation property,
 * and its dealer foreign key. Change tracking saves just those edits, then a Change event fires
 * with the DTO. An unknown GUID changes nothing and raises no event.
 */
using System;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public class RPSPanelGroup
    {
        public static async Task ChangeAsync(SimpleGroupDTO simpleGroupDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var theGroup = await ctx.Groups.FindAsync(simpleGroupDto.GUID);
                if (theGroup != null)
                {
                    theGroup.Name = simpleGroupDto.Name;
                    theGroup.Company.Name = simpleGroupDto.Company.Name;
                    theGroup.Dealer_GUID = simpleGroupDto.DealerGUID;

                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Change, simpleGroupDto);
                }
            }
        }
    }
}
