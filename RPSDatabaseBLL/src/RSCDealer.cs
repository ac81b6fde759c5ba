/*
 * Manages a single dealer information record. Add inserts only while the table is empty, Get reads
 * the row whose ID is 1, and Change overwrites a row by attaching the converted DTO as Modified.
 * Each method uses its own RPSContext, and Add and Change raise events through EventThrower after
 * saving.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class RSCDealer
    {
        public static void Add(RSCDealerinfoDTO dealerinfoDto)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var dealerInfoDB = dealerinfoDto.ToEntity();
                // Any existing row, whatever its ID, blocks the insert, so Add creates at most the
                // first record.
                var dealerInfo = db.RSCDealerinfo.FirstOrDefault();
                if (dealerInfo == null)// nếu chưa có thì insert
                {
                    db.RSCDealerinfo.Add(dealerInfoDB);
                    db.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, dealerinfoDto);
                }
            }
        }
        public static void Change(RSCDealerinfoDTO dealerinfoDto)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var dealerInfoDB = dealerinfoDto.ToEntity();
                db.RSCDealerinfo.Attach(dealerInfoDB);
                db.Entry(dealerInfoDB).State = EntityState.Modified;
                db.SaveChanges();
                // Unlike Add, this event carries the entity rather than the DTO.
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, dealerInfoDB);
            }
        }
        public static RSCDealerinfoDTO Get()
        {
            RSCDealerinfoDTO returnDTO = null;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                // Returns null when no row has ID 1.
                var dealerInfo = db.RSCDealerinfo.FirstOrDefault(p => p.ID.Equals(1));
                if (dealerInfo != null)
                {
                    returnDTO = dealerInfo.ToDTO();
                }
            }
            return returnDTO;
        }
    }
}
