/*
 * Reads, updates and inserts an operator's web-service credentials, looked up by service type and
 * OperatorGUID. Each call uses a fresh RPSContext and converts with
 * OperatorWSCredentialsAssembler. Each successful save raises an EventThrower event carrying the
 * DTO.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;


namespace RPSDatabase.BLL
{
    public static partial class WebServiceCredentials
    {
        public static async Task<OperatorWSCredentialsDTO> GetAsync(ServiceType serviceType, string operatorGuid)
        {
            OperatorWSCredentialsDTO oneCredentials = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Casting serviceType to int lets the query compare it with the int WebServiceType
                // property. Both conditions must match, and if no row matches, the method returns
                // null.
                OperatorWSCredentials userToGet = await ctx.OperatorWSCredentials
                                            .FirstOrDefaultAsync(p => p.WebServiceType == (int)serviceType 
                                                                    && p.OperatorGUID.Equals(operatorGuid));
                if (userToGet != null)
                {
                    // We still need to refresh the data.
                    await ctx.Entry(userToGet).ReloadAsync();
                    oneCredentials = OperatorWSCredentialsAssembler.ToDTO(userToGet);
                }
            }
            return oneCredentials;
        }

        public static async Task ChangeAsync(OperatorWSCredentialsDTO oneCredentials)
        {

            OperatorWSCredentials e = OperatorWSCredentialsAssembler.ToEntity(oneCredentials);

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.OperatorWSCredentials.Attach(e);
                // Every property is written from the DTO without reading the row first. If no row
                // matches the key, SaveChangesAsync throws and the Change event is skipped.
                ctx.Entry(e).State = System.Data.Entity.EntityState.Modified; 

                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneCredentials);
            }
        }

        public static async Task AddAsync(OperatorWSCredentialsDTO oneCredentialsDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorWSCredentials e = OperatorWSCredentialsAssembler.ToEntity(oneCredentialsDto);

                // Unlike WebProxyOperator.AddAsync, this method does not look for an existing row
                // first. The insert is sent as given, and the Add event follows only a successful
                // save.
                ctx.OperatorWSCredentials.Add(e);
                ctx.Entry(e).State = System.Data.Entity.EntityState.Added;
                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Add, oneCredentialsDto);

            }
        }
    }
}
