/*
 * Works with the first lottery record, whose FileID counter names successive .dat files.
 * GetNextDat reads that record through Get, increments FileID in the database inside a
 * transaction, reads the new value back and formats it as an eight-digit file name. Change
 * overwrites the record from a DTO. Both writes raise a Change event through EventThrower.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public partial class RPSLottery
    {

        public static tblLotteryDTO Get()
        {
            tblLotteryDTO retval = null;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // First throws when tblLottery has no rows, so an empty table surfaces as an
                // exception.
                var oneRec = ctx.tblLottery.First();
                if (oneRec != null)
                {
                    retval = tblLotteryAssembler.ToDTO(oneRec);
                }
            }

            return retval;
        }

        public static string GetNextDat()
        {
            string retval = string.Empty;

            var oneRec = Get();

            if (oneRec != null)
            {
                // Increment the counter in the database and read it back in one transaction, so
                // overlapping callers each get their own number
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                using (var tran = ctx.Database.BeginTransaction())
                {
                    // The increment runs as SQL in the database rather than on the DTO, so the
                    // value read back includes every committed increment. OperatorID is passed as
                    // parameter @p0.
                    ctx.Database.ExecuteSqlCommand("UPDATE tblLottery SET FileID = FileID + 1 WHERE OperatorID = @p0", oneRec.OperatorID);
                    // This fresh context has nothing cached, so Find queries the row just updated
                    // within the same transaction.
                    oneRec.FileID = ctx.tblLottery.Find(oneRec.OperatorID).FileID;
                    tran.Commit();
                }

                // Pads to eight digits, so a FileID of 42 gives "00000042.dat". Values past
                // 99999999 simply grow longer.
                retval = string.Format("{0:00000000}.dat", oneRec.FileID);

                // Raised after the commit and carries the DTO with its FileID set to the new
                // value.
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneRec);
            }

            return retval;
        }

        /// <summary>
        /// Overwrites every column of the row keyed by the DTO, using Attach and Modified, then
        /// raises a Change event.
        /// </summary>
        public static bool Change(tblLotteryDTO lotteryDto)
        {
            bool retval = false;

            var oneRecord = tblLotteryAssembler.ToEntity(lotteryDto);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.tblLottery.Attach(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Change, lotteryDto);
            }

            return retval;
        }

    }
}
