/*
 * Stores the mapping between an account and a panel, one row per AccountGUID, with its own
 * RPSContext for each call. Change forces the AccountGUID onto the DTO before converting and
 * saving it. Add inserts only when no row with that key exists yet. Each successful write raises
 * an event through EventThrower.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public partial class RPSAccountPanelMapping
    {
        /// <summary>
        /// The row is looked up by its AccountGUID column, compared with the panelGUID argument.
        /// Null comes back for a blank argument or when nothing matches.
        /// </summary>
        public static AccountPanelMappingDTO Get(string panelGUID)
        {
            AccountPanelMappingDTO retval = null;

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var oneRecord = ctx.AccountPanelMapping
                        .Where(p => p.AccountGUID.Equals(panelGUID))
                        .FirstOrDefault();
                    if (oneRecord != null)
                    {
                        retval = AccountPanelMappingAssembler.ToDTO(oneRecord);
                    }
                }
            }

            return retval;
        }

        public static void Change(AccountPanelMappingDTO accountPanelMapping, string panelGUID)
        {
            // This writes onto the caller's DTO, so the caller sees the new AccountGUID and the
            // raised event carries it as well.
            accountPanelMapping.AccountGUID = panelGUID;
            var oneRecord = AccountPanelMappingAssembler.ToEntity(accountPanelMapping);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.AccountPanelMapping.Attach(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Change, accountPanelMapping);
            }
        }

        public static void Add(AccountPanelMappingDTO accountPanelMappingDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var one = AccountPanelMappingAssembler.ToEntity(accountPanelMappingDto);

                // Find treats AccountGUID as the primary key. When a row already exists nothing is
                // written and no event is raised, so a repeated Add is silently ignored.
                var check = ctx.AccountPanelMapping.Find(one.AccountGUID);

                if (check == null)
                {
                    ctx.AccountPanelMapping.Add(one);
                    ctx.SaveChanges();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, accountPanelMappingDto);
                }
            }
        }
    }
}
