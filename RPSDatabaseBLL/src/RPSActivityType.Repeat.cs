/*
 * Looks up one activity type by numeric ID and maps it to a DTO, returning null when no row has
 * that ID.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public class RPSActivityType
	{
		public static ActivityTypesDTO Get(int typeID)
		{
			ActivityTypesDTO retVal = null;
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				// SingleOrDefault throws if more than one row shares the ID.
				ActivityTypes type = ctx.ActivityTypes.Where(p => p.ID == typeID).SingleOrDefault();
				if (type != null)
				{
					retVal = ActivityTypesAssembler.ToDTO(type);

				}
			}

			return retVal;
		}
	}
}
