/*
 * Manages DAT records keyed by GUID and publishes its own change notifications rather than going
 * through EventThrower. Add, Change and ThrowRefresh all route through the private ThrowOneEvent,
 * which wraps the item in a DBEventItems and invokes OnChangeStateData. Each data call opens and
 * disposes its own RPSContext, and events fire only after SaveChanges succeeds.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public static partial class RPSDat
    {
        public delegate void ChangeStateData(DBEventItems oneCSDE);
        /// <summary>
        /// Subscribers receive every Add, Change and RefreshAll notification. With no subscribers,
        /// nothing is raised.
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        static bool _throwEvents = true;
        public static bool ThrowEvents { set { _throwEvents = value; } }

        /// <summary>
        /// Raises RefreshAll with an empty DATDTO, so ListType still tells listeners that the
        /// notification concerns DAT data.
        /// </summary>
        public static void ThrowRefresh()
        {
            _throwEvents = true;
            DATDTO oneDat = new DATDTO();
            ThrowOneEvent(RPSEventType.RefreshAll, oneDat);
        }

        public static bool Add(DATDTO datToAdd)
        {
            bool retVal = false;
            using (var ctx = new EF.RPSContext(EFManager.ConnectionString()))
            {
                EF.DAT oneRecord = DATAssembler.ToEntity(datToAdd);
                // Find looks up the primary key using the DTO's GUID. An existing record leaves
                // the table untouched and raises no event.
                EF.DAT already = ctx.DAT.Find(datToAdd.GUID);
                if (already == null)
                {
                    ctx.DAT.Add(oneRecord);
                    ctx.SaveChanges();
                    ThrowOneEvent(RPSEventType.Add, datToAdd);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns null for a blank GUID or when no DAT row has it.
        /// </summary>
        public static DATDTO Get(string panelGUID)
        {
            DATDTO retval = null;

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new EF.RPSContext(EFManager.ConnectionString()))
                {
                    var oneRecord = ctx.DAT.Where(p => p.GUID.Equals(panelGUID))
                        .FirstOrDefault();
                    if (oneRecord != null)
                    {
                        retval = DATAssembler.ToDTO(oneRecord);
                    }
                }
            }

            return retval;
        }

        public static bool Change(DTO.DATDTO oneDat)
        {
            EF.DAT oneRecord = DATAssembler.ToEntity(oneDat);
            using (var ctx = new EF.RPSContext(EFManager.ConnectionString()))
            {
                // Attach plus Modified writes every column of the row with the DTO's key without
                // reading it first. SaveChanges throws if that row is missing.
                ctx.DAT.Attach(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();

                ThrowOneEvent(RPSEventType.Change, oneDat);
            }

            return false;
        }

        /// <summary>
        /// ListType comes from the item's runtime type, so a DATDTO yields typeof(DATDTO).
        /// </summary>
        private static void ThrowOneEvent(RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                DBEventItems diEvent = new DBEventItems();
                diEvent.ListType = item.GetType();
                diEvent.StateEventType = eventType;

                if (item != null)
                {
                    diEvent.Item = item;
                }

                OnChangeStateData(diEvent);

            }
        }

    }
}
