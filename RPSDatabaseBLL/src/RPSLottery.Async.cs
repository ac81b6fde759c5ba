/*
 * Reads and updates the lottery row and hands out sequential .dat file names. GetAsync takes the
 * first row, re-reads it and maps it to a DTO. GetNextDatAsync uses that row's OperatorID to bump
 * FileID in the database and build the name. ChangeAsync overwrites the row from a DTO. Each
 * method opens its own context from EFManager's connection string, and both writing methods raise
 * a Change event afterwards.
 */
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Data.Entity;

namespace RPSDatabase.BLL
{
    public partial class RPSLottery
    {
        public static async Task<tblLotteryDTO> GetAsync()
        {
            tblLotteryDTO lotteryDto = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                tblLottery lottery = await ctx.tblLottery.FirstOrDefaultAsync();
                if (lottery != null)
                {
                    // Re-reads the row's stored values before mapping, so the DTO reflects what is
                    // in the database at this moment.
                    await ctx.Entry(lottery).ReloadAsync();
                    lotteryDto = tblLotteryAssembler.ToDTO(lottery);
                }
            }
            return lotteryDto;
        }

        public static async Task<string> GetNextDatAsync()
        {
            // Stays empty when the table has no row, and no event is raised then.
            string datFile = string.Empty;
            var lottery = await GetAsync();
            if (lottery != null)
            {
                // The counter is incremented in the database and read back in one transaction, so
                // overlapping callers each get their own number.
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                using (var tran = ctx.Database.BeginTransaction())
                {
                    await ctx.Database.ExecuteSqlCommandAsync("UPDATE tblLottery SET FileID = FileID + 1 WHERE OperatorID = @p0", lottery.OperatorID);
                    // The DTO's FileID is replaced with the value read back inside the
                    // transaction, so the file name and the event carry the new number.
                    lottery.FileID = (await ctx.tblLottery.FindAsync(lottery.OperatorID)).FileID;
                    tran.Commit();
                }
                // The name uses the incremented value padded to eight digits, e.g. FileID 42
                // becomes "00000042.dat".
                datFile = $"{lottery.FileID:00000000}.dat";
                EventThrower.ThrowOneEvent(RPSEventType.Change, lottery);
            }
            return datFile;
        }

        public static async Task<bool> ChangeAsync(tblLotteryDTO lotteryDto)
        {
            bool retVal = false;
            tblLottery lottery = tblLotteryAssembler.ToEntity(lotteryDto);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.tblLottery.Attach(lottery);
                // Marking the attached entity Modified makes SaveChanges update every mapped
                // column of the row with this key from the DTO, without reading it first.
                ctx.Entry(lottery).State = System.Data.Entity.EntityState.Modified;
                await ctx.SaveChangesAsync();

                EventThrower.ThrowOneEvent(RPSEventType.Change, lotteryDto);
            }
            return retVal;
        }
    }
}
