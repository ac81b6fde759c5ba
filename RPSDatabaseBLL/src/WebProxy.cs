/*
 * Keeps a single proxy-settings row. Get returns the first row, or null when the table is empty.
 * Add inserts only while the table is empty and otherwise does nothing. Change overwrites the row
 * that matches the key carried in the DTO. Each method uses its own short-lived context, and Add
 * and Change notify EventThrower listeners after they save.
 */
using System.Linq;
using RPSDatabase.EF;
using System.Data.Entity;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.DTO;

namespace RPSDatabase.BLL
{
    public static partial class WebProxy
    {
        public static ProxyDTO Get()
        {
            ProxyDTO proxyDto = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                RPSDatabase.EF.Proxy entProxy = ctx.Proxy.FirstOrDefault();
                if (entProxy != null)
                {                   
                    proxyDto = ProxyAssembler.ToDTO(entProxy);
                }
            }
            return proxyDto;
        }

        public static void Change(ProxyDTO oneProxy)
        {
            RPSDatabase.EF.Proxy proxy = ProxyAssembler.ToEntity(oneProxy);
            using (RPSContext ctxRPS = new RPSContext(EFManager.ConnectionString()))
            {
                ctxRPS.Proxy.Attach(proxy);
                // Marking the entity Modified writes every mapped column from the DTO without
                // reading the stored row; the row is matched by the DTO's key.
                ctxRPS.Entry(proxy).State = (System.Data.Entity.EntityState.Modified);
                ctxRPS.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneProxy);
            }
        }

        public static void Add(ProxyDTO oneProxyDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                RPSDatabase.EF.Proxy proxy = ProxyAssembler.ToEntity(oneProxyDto);
                var entity = ctx.Proxy.FirstOrDefault();
                if (entity == null)
                {
                    ctx.Proxy.Add(proxy);
                    ctx.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, oneProxyDto);
                }
            }
        }
    }
}                
