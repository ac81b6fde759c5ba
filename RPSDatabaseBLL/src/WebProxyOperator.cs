/*
 * Stores proxy credentials per operator, looked up by OperatorGUID. Get returns the first match or
 * null. Add inserts only when no row has the DTO's OperatorGUID and otherwise does nothing, with
 * no return value to tell the caller. Change overwrites an existing row. Each call opens and
 * disposes its own context and notifies EventThrower listeners after a save.
 */
using System;
using System.Linq;
using RPSDatabase.EF;
using System.Data.Entity;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.DTO;

namespace RPSDatabase.BLL
{
    public static partial class WebProxyOperator
    {
        public static OperatorProxyCredentialsDTO Get(string operatorGUID)
        {
            OperatorProxyCredentialsDTO proxyDto = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Entity Framework translates the Equals call into an SQL equality test; if
                // several rows share the GUID, FirstOrDefault picks one of them.
                OperatorProxyCredentials entProxy = ctx.OperatorProxyCredentials.Where(p => p.OperatorGUID.Equals(operatorGUID)).FirstOrDefault();
                if (entProxy != null)
                {
                    proxyDto = OperatorProxyCredentialsAssembler.ToDTO(entProxy);
                }
            }
            return proxyDto;
        }

        public static void Change(OperatorProxyCredentialsDTO oneProxy)
        {
            OperatorProxyCredentials proxy = OperatorProxyCredentialsAssembler.ToEntity(oneProxy);
            using (RPSContext ctxRPS = new RPSContext(EFManager.ConnectionString()))
            {
                ctxRPS.OperatorProxyCredentials.Attach(proxy);
                // All columns are written from the DTO without the row being read first.
                ctxRPS.Entry(proxy).State = (System.Data.Entity.EntityState.Modified);
                ctxRPS.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneProxy);
            }
        }

        public static void Add(OperatorProxyCredentialsDTO oneProxyDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorProxyCredentials proxy = OperatorProxyCredentialsAssembler.ToEntity(oneProxyDto);
                // The check uses OperatorGUID rather than the primary key, so a second DTO for the
                // same operator is dropped even when its key differs.
                var entity = ctx.OperatorProxyCredentials.Where(p => p.OperatorGUID.Equals(oneProxyDto.OperatorGUID)).FirstOrDefault();
                if (entity == null)
                {
                    ctx.OperatorProxyCredentials.Add(proxy);
                    ctx.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, oneProxyDto);
                }
            }
        }
    }
} 
