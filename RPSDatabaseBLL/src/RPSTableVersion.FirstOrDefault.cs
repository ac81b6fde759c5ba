/*
 * Returns the VersionNo of the first row in the version table, or an empty string when the table
 * is empty.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public static class RPSTableVersion
    {
        public static string GetVersion()
        {
            var retVal = string.Empty;

            var one_tblVersion = new tblVersionDTO();
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // No ordering is applied, so with several rows the one returned is whichever the
                // database yields first.
                var getVersion = ctx.tblVersions.FirstOrDefault();
                if (getVersion != null)
                {
                    one_tblVersion = tblVersionAssembler.ToDTO(getVersion);
                    retVal = one_tblVersion.VersionNo;
                }
            }
            return retVal;
        }
    }
}
