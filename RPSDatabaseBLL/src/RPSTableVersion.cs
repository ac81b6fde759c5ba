/*
 * Reads the first tblVersions row, converts it with tblVersionAssembler and returns its VersionNo,
 * closing the context before returning.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static class RPSTableVersion
    {
        public static string GetVersion()
        {
            string vNo = string.Empty;
            tblVersionDTO vDTO = new tblVersionDTO();
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                // First throws when tblVersions is empty, so an empty table shows up as an
                // exception rather than an empty string.
                tblVersion v = RPSContext.tblVersions.First();
                if (v != null)
                {
                    vDTO = tblVersionAssembler.ToDTO(v);
                    vNo = vDTO.VersionNo;
                }
            }

            return vNo;
        }
    }
}
