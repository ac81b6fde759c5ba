/*
 * Stores web-service credentials per operator and service type. Get matches both the integer
 * service type and OperatorGUID and returns the first match or null. Change overwrites the row
 * keyed by the DTO. Add inserts without first looking for an existing row. Each call uses its own
 * context and notifies EventThrower listeners after saving.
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
    public static partial class WebServiceCredentials
    {
        /// <summary>
        /// Values are stored as integers in WebServiceType, and WebServiceURL also uses them as
        /// WebServices row IDs. Aliases share values: WYLESS equals Wyless (1), and X720Portal and
        /// Basic equal CBS (2). So Get(ServiceType.Basic, g) and Get(ServiceType.CBS, g) query the
        /// same rows.
        /// </summary>
        public enum ServiceType : int
        {
            Wyless = 1,
            CBS = 2,
            WYLESS = Wyless,
            X720Portal = CBS,
            Basic = CBS
        }

        public static OperatorWSCredentialsDTO Get(ServiceType serviceType, string operatorGuid)
        {
            OperatorWSCredentialsDTO operatorWSCredentialsDto = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorWSCredentials operatorWSCredentials = ctx.OperatorWSCredentials.Where(p => p.WebServiceType == (int)serviceType && p.OperatorGUID.Equals(operatorGuid)).FirstOrDefault();
                if (operatorWSCredentials != null)
                {
                    operatorWSCredentialsDto = OperatorWSCredentialsAssembler.ToDTO(operatorWSCredentials);
                }
            }
            return operatorWSCredentialsDto;
        }

        public static void Change(OperatorWSCredentialsDTO oneCredentials)
        {
            OperatorWSCredentials credentials = OperatorWSCredentialsAssembler.ToEntity(oneCredentials);
            using (RPSContext ctxRPS = new RPSContext(EFManager.ConnectionString()))
            {
                ctxRPS.OperatorWSCredentials.Attach(credentials);
                ctxRPS.Entry(credentials).State = (System.Data.Entity.EntityState.Modified);
                ctxRPS.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneCredentials);
            }
        }

        public static void Add(OperatorWSCredentialsDTO oneCredentialsDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorWSCredentials credentials = OperatorWSCredentialsAssembler.ToEntity(oneCredentialsDto);              
                ctx.OperatorWSCredentials.Add(credentials);
                ctx.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, oneCredentialsDto);
            }
        }
    }
}                
