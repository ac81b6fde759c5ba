/*
 * Loads every role and every right into one context, then maps the tracked rights to DTOs before
 * the context is disposed, so the assembler reads entities that context still holds.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public class RPSRights
	{
		public static async Task<List<RightsDTO>> GetAllRightsAsync()
		{
			List<RightsDTO> rights = null;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				await ctx.Roles.LoadAsync();
				await ctx.Rights.LoadAsync();

				rights = RightsAssembler.ToDTOs(ctx.Rights);
			}

			return rights;
		}
	}
}
