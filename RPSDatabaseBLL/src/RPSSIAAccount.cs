/*
 * Copies IP, port, type, prefix and number from a DTO onto the SIA account with the same GUID and
 * saves only those changes. An unknown GUID leaves everything untouched, and no event is raised in
 * either case.
 */
using System;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.StaticResources;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public class RPSSIAAccount
	{
		public static async Task ChangeAsync(SiaAccountDTO siaAccount)
		{
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				var theSIAAccountToChange = await ctx.SiaAccounts.FindAsync(siaAccount.GUID);
				if (theSIAAccountToChange != null)
				{
					theSIAAccountToChange.IP = siaAccount.IP;
					theSIAAccountToChange.Port = siaAccount.Port;
					theSIAAccountToChange.Type = siaAccount.Type;
					theSIAAccountToChange.Prefix = siaAccount.Prefix;
					theSIAAccountToChange.Number = siaAccount.Number;
					await ctx.SaveChangesAsync();

				}

			}
		}
	}
}
