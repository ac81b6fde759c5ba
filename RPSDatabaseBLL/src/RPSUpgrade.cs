/*
 * Reads and inserts software-upgrade records keyed by filename, each call using its own context;
 * an insert raises an Add event only after the save succeeds.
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
    public class RPSUpgrade
    {
		/// <summary>
		/// Returns null when no row has this exact Filename; a found row is reloaded before
		/// mapping.
		/// </summary>
		public static async Task<SoftwareUpgradeDTO>GetUpgradeSoftware(string filename)
		{
			SoftwareUpgradeDTO retVal = null;
			using(RPSContext ctx=new RPSContext(EFManager.ConnectionString()))
			{
				var theSoftwareUpgradeToGet = await ctx.SoftwareUpgrade.FirstOrDefaultAsync(p => p.Filename.Equals(filename));
				if(theSoftwareUpgradeToGet!=null)
				{
					await ctx.Entry(theSoftwareUpgradeToGet).ReloadAsync();
					retVal = SoftwareUpgradeAssembler.ToDTO(theSoftwareUpgradeToGet);
				}
			}
			return retVal;
		}

		public static async Task AddAsync(SoftwareUpgradeDTO upgradeDto,string filename)
		{
			using(RPSContext ctx=new RPSContext(EFManager.ConnectionString()))
			{
				// The duplicate check uses the filename argument, not a field of the DTO; an
				// existing row skips the insert and the Add event without error.
				var softwareUpgrade = await ctx.SoftwareUpgrade.FirstOrDefaultAsync(x => x.Filename.Equals(filename));
				if (softwareUpgrade == null)
				{
					var upgrade = SoftwareUpgradeAssembler.ToEntity(upgradeDto);
					ctx.SoftwareUpgrade.Add(upgrade);
					ctx.Entry(upgrade).State = EntityState.Added;
					await ctx.SaveChangesAsync();
					EventThrower.ThrowOneEvent(RPSEventType.Add, upgradeDto);
				}
			}
		}
    }
}
