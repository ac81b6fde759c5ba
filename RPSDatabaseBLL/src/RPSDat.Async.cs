/*
 * Inserts, reads and updates DAT rows keyed by GUID, raising Add and Change events after each
 * successful save.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
	public static partial class RPSDat
	{
		public static async Task<bool> AddAsync(DATDTO datToAdd)
		{
			bool retVal = false;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{ 
				DAT newDat = DATAssembler.ToEntity(datToAdd);
				// Find checks entities this context already tracks before querying; a GUID already
				// present skips both the insert and the event without error.
				var oneDat = ctx.DAT.Find(datToAdd.GUID);
				if (oneDat == null)
				{
					ctx.DAT.Add(newDat);
					ctx.Entry(newDat).State = EntityState.Added;
					await ctx.SaveChangesAsync();

					ThrowOneEvent(RPSEventType.Add, datToAdd);
				}
			}
			return retVal;
		}

		/// <summary>
		/// The argument is compared with the DAT row's own GUID; a blank value or no match returns
		/// null, and a match is reloaded before mapping.
		/// </summary>
		public static async Task<DATDTO> GetAsync(string panelGUID)
		{
			DATDTO oneDat = null;
			if (!string.IsNullOrWhiteSpace(panelGUID))
			{
				using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
				{
					DAT datToGet = await ctx.DAT.FirstOrDefaultAsync(p => p.GUID.Equals(panelGUID));
					if(datToGet != null)
					{
						await ctx.Entry(datToGet).ReloadAsync();
						oneDat = DATAssembler.ToDTO(datToGet);
					}
				}

			}
			return oneDat;
		}

		public static async Task<bool> ChangeAsync(DATDTO oneDat)
		{
			var datEF = DATAssembler.ToEntity(oneDat);
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				ctx.DAT.Attach(datEF);
				// Modified state writes every mapped column from the DTO to the row with the same
				// key.
				ctx.Entry(datEF).State = EntityState.Modified;
				await ctx.SaveChangesAsync();
				ThrowOneEvent(RPSEventType.Change, oneDat);
			}

			return false;
		}
	}
}
