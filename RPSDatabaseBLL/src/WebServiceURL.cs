/*
 * Reads and writes the WebServices row for each service type, using the integer value of the
 * ServiceType enum as the row ID. Get looks the row up by that ID, Add inserts only when the ID is
 * free, and Change overwrites the row keyed by the DTO. Each call opens its own context and
 * notifies EventThrower listeners after a save.
 */
using System.Linq;
using RPSDatabase.EF;
using System.Data.Entity;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.DTO;

namespace RPSDatabase.BLL
{
    public static partial class WebServiceURL
    {
        public static WebServicesDTO Get(WebServiceCredentials.ServiceType serviceType)
        {
            WebServicesDTO webServicesDto = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // For ServiceType.Basic or CBS this is 2.
                int serviceID = (int)serviceType;
                // First throws InvalidOperationException when no row has the ID, so a missing row
                // surfaces as an exception rather than as a null result.
                WebServices webServices = ctx.WebServices.Where(p => p.ID == serviceID).First();
                if (webServices != null)
                {
                    webServicesDto = WebServicesAssembler.ToDTO(webServices);
                }
            }
            return webServicesDto;
        }

        public static void Change(WebServicesDTO oneWebServices)
        {
            WebServices proxy = WebServicesAssembler.ToEntity(oneWebServices);
            using (RPSContext ctxRPS = new RPSContext(EFManager.ConnectionString()))
            {
                ctxRPS.WebServices.Attach(proxy);
                // Overwrites every column of the row that has the DTO's ID, without reading that
                // row first.
                ctxRPS.Entry(proxy).State = (System.Data.Entity.EntityState.Modified);
                ctxRPS.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneWebServices);
            }
        }

        public static void Add(WebServicesDTO oneWebServicesDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                WebServices webServices = WebServicesAssembler.ToEntity(oneWebServicesDto);
                // Only an existing row with the same ID blocks the insert.
                var entity = ctx.WebServices.FirstOrDefault(p => p.ID == webServices.ID);
                if (entity == null)
                {
                    ctx.WebServices.Add(webServices);
                    ctx.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, oneWebServicesDto);
                }
            }
        }
    }
}
