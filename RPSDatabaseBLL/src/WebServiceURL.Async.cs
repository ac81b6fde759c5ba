using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    /// <summary>
    /// Static class for web service address settings. Each service type is a row whose ID is the
    /// enum's integer value.
    /// </summary>
    public static partial class WebServiceURL
    {
        #region Get

        /// <summary>
        /// Get the web service url setting for service type.
        /// </summary>
        /// <param name="serviceType">service type</param>
        /// <returns>The web service url dto.</returns>
        public static async Task<WebServicesDTO> GetAsync(WebServiceCredentials.ServiceType serviceType)
        {
            WebServicesDTO oneWebServices = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // The row ID is the integer value of the enum member, so the enum values and the
                // stored IDs must stay in step.
                int serviceID = (int)serviceType;

                // First throws when there is no row for this service type, so the null check below
                // never catches a missing row.
                var userToGet = ctx.WebServices.Where(p => p.ID == serviceID).First();
                if (userToGet != null)
                {
                    // The reload reads the row again from the store in place of any copy the
                    // context already holds.
                    await ctx.Entry(userToGet).ReloadAsync();
                    oneWebServices = WebServicesAssembler.ToDTO(userToGet);
                }
            }

            return oneWebServices;
        }

        #endregion

        #region Change
        /// <summary>
        /// Change
        /// </summary>
        /// <param name="oneWebServices">The one WebServices dto</param>
        public static async Task ChangeAsync(WebServicesDTO oneWebServices)
        {
            // Every column is written from the DTO, and the Change event is raised even when no
            // row changed.
            WebServices changedWebServices = WebServicesAssembler.ToEntity(oneWebServices);

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.WebServices.Attach(changedWebServices);
                ctx.Entry(changedWebServices).State = System.Data.Entity.EntityState.Modified;
                await ctx.SaveChangesAsync();

                EventThrower.ThrowOneEvent(RPSEventType.Change, oneWebServices);
            }

        }
        #endregion

        #region Add

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oneWebServicesDto">The one WebServices dto</param>
        public static async Task AddAsync(WebServicesDTO oneWebServicesDto)
        {
            // Adds the DTO only when no row with its ID exists. When one does, the call does
            // nothing and raises no event.
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                WebServices oneDealerinfo = WebServicesAssembler.ToEntity(oneWebServicesDto);
                var forceFirst = await ctx.WebServices.FirstOrDefaultAsync(p => p.ID == oneDealerinfo.ID);

                if (forceFirst == null)
                {
                    ctx.WebServices.Add(oneDealerinfo);
                    ctx.Entry(oneDealerinfo).State = EntityState.Added;
                    await ctx.SaveChangesAsync();

                    EventThrower.ThrowOneEvent(RPSEventType.Add, oneWebServicesDto);
                }

            }

        }
        #endregion
    }
}
