/*
 * Looks up one activity type by its integer ID through a short-lived RPSContext. It returns the
 * row as a DTO, or null when no row has that ID.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public class RPSActivityType
    {
        public static ActivityTypesDTO Get(int typeID)
        {
            ActivityTypesDTO retval = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // SingleOrDefault throws if more than one row shares the ID.
                var oneRecord = ctx.ActivityTypes.Where(p => p.ID == typeID)
                    .SingleOrDefault();
                if (oneRecord != null)
                {
                    retval = DTOAssembler.ActivityTypesAssembler.ToDTO(oneRecord);
                }
            }

            return retval;
        }
    }
}
