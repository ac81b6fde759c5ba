/*
 * Fetches one PrepareServerRegister row by its GUID and maps it to a DTO. A blank GUID or a
 * missing row yields null; a found row is reloaded from the database before mapping.
 */
using System;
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
	public class RPSPrepareServerRegister
	{
		public static async Task<PrepareServerRegisterDTO> GetPrepareServerAsync(string guid)
		{
			PrepareServerRegisterDTO retVal = null;
			if (!string.IsNullOrWhiteSpace(guid))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					var theRegisterToGet = await ctx.PrepareServerRegister.FirstOrDefaultAsync(p => p.GUID.Equals(guid));
					if (theRegisterToGet != null)
					{
						await ctx.Entry(theRegisterToGet).ReloadAsync();
						retVal = PrepareServerRegisterAssembler.ToDTO(theRegisterToGet);
					}
				}
			}
			return retVal;
		}
	}

}
