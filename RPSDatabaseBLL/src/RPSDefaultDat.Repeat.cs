/*
 * Returns the first default DAT row for a panel type ID as a DTO, or null when that type has none;
 * the read is synchronous and not reloaded.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public class RPSDefaultDat
	{
		public static DefaultDatDTO Get(int panelType)
		{
			DefaultDatDTO retVal = null;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				DefaultDat dat = ctx.DefaultDat.FirstOrDefault(p => p.PANELTYPEID == panelType);
				if (dat != null)
				{
					retVal = DefaultDatAssembler.ToDTO(dat);
					
				}
			}

			return retVal;
		}
	}
}
