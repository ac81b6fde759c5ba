/*
 * Fetches the default DAT for a panel type number through a new RPSContext. It returns the first
 * DefaultDat row whose PANELTYPEID matches, as a DTO, or null when no row does.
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
            DefaultDatDTO retval = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneRecord = ctx.DefaultDat.Where(p => p.PANELTYPEID == panelType)
                    .FirstOrDefault();
                if (oneRecord != null)
                {
                    retval = DefaultDatAssembler.ToDTO(oneRecord);
                }
            }

            return retval;
        }
    }
}
