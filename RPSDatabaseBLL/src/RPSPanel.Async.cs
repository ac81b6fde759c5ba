/*
 * Data access for panels and their PIF data blobs. Lookups by name or GUID load a panel, then its
 * PanelTypes row, and merge both through PanelAssembler.ToDTOExtend. GetAllAsync loads all panels
 * and all types in one context and fills each DTO's type name from a dictionary. AddAsync inserts
 * a panel and can also insert a DAT row copied from DefaultDat. ChangeAsync and SetPIFByGUIDAsync
 * overwrite rows by key without reading them first. Every method opens its own RPSContext from
 * EFManager's string, and adds and changes raise events through ThrowOneEvent.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public partial class RPSPanel
    {
        /// <summary>
        /// A single-slot semaphore (initial and maximum count 1), so only one holder can be inside
        /// at a time across the process.
        /// </summary>
        private static SemaphoreSlim queryPanels = new SemaphoreSlim(1, 1);

        /// <summary>
        /// One single-slot semaphore per panel GUID, shared process-wide and created on first
        /// request through RetrieveSemaphoreByPanel.
        /// </summary>
        private static ConcurrentDictionary<string, SemaphoreSlim> panelSemaphores = new ConcurrentDictionary<string, SemaphoreSlim>();


        /// <summary>
        /// Address and port strings taken from a panel's comma-separated TempPassCode.
        /// </summary>
        public class NetworkInfo
        {
            public string IPAddress;
            public string Port;
        }

        public static async Task<int> GetCountAsync()
        {
            int count = 0;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                count = await ctx.Panels.CountAsync();
            }
            return count;
        }

        public static NetworkInfo GetNetworkInfoFromPanelDTO(PanelDTO panel)
        {
            if (panel == null) { throw new ArgumentNullException(nameof(panel)); }

            string[] tempPassCodeComponents = panel.TempPassCode.Split(',');

            // Check if tempPassCodeComponents has at least 3 elements
            if (tempPassCodeComponents.Length >= 3)
            {
                // Create and return a new NetworkInfo instance with parsed values
                return new NetworkInfo()
                {
                    IPAddress = tempPassCodeComponents[0],
                    Port = tempPassCodeComponents[1]
                };
            }

            // Return null if tempPassCodeComponents does not have enough elements
            return null;
        }

        /// <summary>
        /// A blank name returns null without touching the database. The name comparison runs in
        /// SQL, so case handling follows the database collation. Unlike GetPanelByNameAsync, the
        /// found panel is not reloaded.
        /// </summary>
        public static async Task<PanelDTO> GetAsync(string panelName, bool deepLoad)
        {
            PanelDTO onePanel = null;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                Panel panelToGet;
                PanelTypes panelT;
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    panelToGet = await ctx.Panels.FirstOrDefaultAsync(p => p.Name.Equals(panelName));
                    if (panelToGet != null)
                    {
                        // The type can be null when no PanelTypes row has the panel's PanelType
                        // ID; it is still passed to the assembler.
                        panelT = await ctx.PanelTypes.FirstOrDefaultAsync(t => t.PanelTypeID == panelToGet.PanelType);
                        onePanel = PanelAssembler.ToDTOExtend(panelToGet, panelT);
                    }
                }
            }

            return onePanel;
        }

        /// <summary>
        /// Retrieves a panel by its name asynchronously, reloading it from the database.
        /// </summary>
        /// <param name="panelName">The name of the panel.</param>
        /// <returns>
        /// The panel DTO with its panel type if found, otherwise null.
        /// </returns>
        public static async Task<PanelDTO> GetPanelByNameAsync(string panelName)
        {
            PanelDTO onePanel = null;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                Panel panelToGet;
                PanelTypes panelT;
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    panelToGet = await ctx.Panels.FirstOrDefaultAsync(p => p.Name.Equals(panelName));
                    if (panelToGet != null)
                    {
                        // Re-reads the panel so the DTO reflects the stored row at this moment,
                        // before its type ID is used for the next query.
                        await ctx.Entry(panelToGet).ReloadAsync();
                        panelT = await ctx.PanelTypes.FirstOrDefaultAsync(t => t.PanelTypeID == panelToGet.PanelType);
                        onePanel = PanelAssembler.ToDTOExtend(panelToGet, panelT);
                    }
                }
            }
            return onePanel;
        }

        private static SemaphoreSlim RetrieveSemaphoreByPanel(string guid)
        {
            // This GetOrAdd overload takes a ready value, so CreateSemaphore runs on every call
            // even when the GUID is already present. The extra semaphore is then discarded, and
            // concurrent callers for one GUID get the single stored instance.
            return panelSemaphores.GetOrAdd(guid, CreateSemaphore());
        }

        private static SemaphoreSlim CreateSemaphore()
        {
            return new SemaphoreSlim(1, 1);
        }

        /// <summary>
        /// Builds a DAT entity from the GUID and bytes and attaches it as Modified, so SaveChanges
        /// issues an update without reading the row. The result is true when at least one row
        /// changed. When no row matches the key, Entity Framework reports a concurrency exception,
        /// which becomes false. A blank GUID or null data also returns false and never opens a
        /// context.
        /// </summary>
        public static async Task<bool> SetPIFByGUIDAsync(string guid, byte[] pif)
        {
            bool retVal = false;
            if (!string.IsNullOrWhiteSpace(guid) && pif != null)
            {
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    DAT data = DATAssembler.ToEntity(new DATDTO() { GUID = guid, data = pif });
                    ctx.DAT.Attach(data);
                    ctx.Entry(data).State = System.Data.Entity.EntityState.Modified;

                    try
                    {
                        var t = await ctx.SaveChangesAsync();
                        retVal = t > 0;
                    }
                    catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
                    {
                        retVal = false;
                    }
                }
            }
            return retVal;
        }

        public static async Task<DATDTO> GetPIFByGUIDAsync(string panelGUID)
        {
            DATDTO dat = null;
            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                DAT dataset;
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    dataset = await ctx.DAT.FirstOrDefaultAsync(t => t.GUID == panelGUID);

                    if (dataset != null)
                    {
                        // Reloads before the context is disposed, so the mapping below, done after
                        // disposal, works only on values already read.
                        await ctx.Entry(dataset).ReloadAsync();
                    }
                }
                if (dataset != null)
                {
                    dat = DATAssembler.ToDTO(dataset);
                }
            }
            return dat;
        }

        public static async Task<PanelDTO> GetPanelByGUIDAsync(string panelGUID)
        {
            PanelDTO onePanel = null;
            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                Panel panelToGet;
                PanelTypes panelT;
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    // Same path as GetPanelByNameAsync but matched on the GUID column.
                    panelToGet = await ctx.Panels.FirstOrDefaultAsync(p => p.GUID.Equals(panelGUID));
                    if (panelToGet != null)
                    {
                        await ctx.Entry(panelToGet).ReloadAsync();
                        panelT = await ctx.PanelTypes.FirstOrDefaultAsync(t => t.PanelTypeID == panelToGet.PanelType);
                        onePanel = PanelAssembler.ToDTOExtend(panelToGet, panelT);
                    }
                }
            }
            return onePanel;
        }

        /// <summary>
        /// Retrieves the panel type based on the provided panel type ID asynchronously.
        /// </summary>
        /// <param name="panelType">The panel type ID.</param>
        /// <returns>The name of the panel type if found, otherwise "UNKNOW".</returns>
        private static async Task<string> GetPanelTypeAsync(int? panelType)
        {
            try
            {
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    PanelTypes data = await ctx.PanelTypes.FirstOrDefaultAsync(t => t.PanelTypeID == panelType);
                    // With no matching type, data is null and reading Name throws; the empty catch
                    // turns that, and any connection error, into "UNKNOW".
                    return data.Name;
                }
            }
            catch
            {
            }

            return "UNKNOW";
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. Load errors are written to the
        /// console and passed on to the caller. deepLoad does not affect the result.
        /// </summary>
        public static Task<System.Collections.Generic.List<PanelDTO>> GetAllAsync(bool deepLoad)
        {
            System.Collections.Generic.List<PanelDTO> retVal = null;
            System.Collections.Generic.Dictionary<int, string> panelTypes = null;

            try
            {
                using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    // AsEnumerable followed by ToList runs a blocking query and pulls every panel
                    // into memory before mapping.
                    retVal = PanelAssembler.ToDTOs(ctx.Panels.AsEnumerable().ToList());
                    // Type names are keyed by PanelTypeID for the lookup loop below; the lookup
                    // itself happens after the context is closed.
                    panelTypes = ctx.PanelTypes.AsEnumerable().ToDictionary(k => k.PanelTypeID, v => v.Name);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }

            foreach (PanelDTO panel in retVal)
            {
                // Panels with a null PanelType keep this empty string.
                string pType = "";
                if (panel.PanelType != null)
                {
                    // When the ID is absent from the dictionary, TryGetValue sets pType to null,
                    // so a panel with an unknown type ID gets null rather than "".
                    panelTypes?.TryGetValue(panel.PanelType.Value, out pType);
                }

                panel.PanelTypeStr = pType;
            }

            return Task.FromResult(retVal); ;
        }

        /// <summary>
        /// Adds the panel only when its GUID is new. With deepAdd, the default data matching the
        /// panel type's ID and PIFDataFile is copied into a DAT row under the same GUID, and both
        /// rows go in one SaveChanges. Returns true when the panel was inserted, else false.
        /// </summary>
        public static async Task<bool> AddAsync(PanelDTO panelToAdd, bool deepAdd)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                Panel onePanel = PanelAssembler.ToEntity(panelToAdd);
                // The entity is built first, but it joins the context only if no panel already has
                // this GUID; the check and the insert are separate database round trips.
                if (await ctx.Panels.FirstOrDefaultAsync(p => p.GUID.Equals(panelToAdd.GUID)) == null)
                {
                    ctx.Panels.Add(onePanel);
                    ctx.Entry(onePanel).State = EntityState.Added;
                    if (deepAdd)
                    {
                        // If the type row or the matching DefaultDat row is missing, the panel is
                        // still inserted, just without a DAT row.
                        PanelTypes types = await ctx.PanelTypes.FirstOrDefaultAsync(p => p.PanelTypeID == panelToAdd.PanelType);
                        if (types != null)
                        {
                            DefaultDat dat = await ctx.DefaultDat.FirstOrDefaultAsync(p => p.PIFDATAFILE.Equals(types.PIFDataFile) && p.PANELTYPEID.Equals(types.PanelTypeID));
                            if (dat != null)
                            {
                                DAT defaultDat = new DAT();
                                defaultDat.GUID = panelToAdd.GUID;
                                defaultDat.data = dat.data;
                                ctx.DAT.Add(defaultDat);
                                ctx.Entry(defaultDat).State = EntityState.Added;
                            }
                        }
                    }
                    await ctx.SaveChangesAsync();
                    // The Add event fires only after the save has succeeded.
                    ThrowOneEvent(RPSEventType.Add, panelToAdd);
                    return true;
                }
            }
            return false;
        }

        public static async Task<bool> ChangeAsync(PanelDTO onePanel)
        {
            var panel = PanelAssembler.ToEntity(onePanel);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Attaching as Modified overwrites every column of the panel with this key from
                // the DTO. The method returns true whenever the save completes, and failures reach
                // the caller as exceptions.
                ctx.Panels.Attach(panel);
                ctx.Entry(panel).State = System.Data.Entity.EntityState.Modified;

                await ctx.SaveChangesAsync();
                ThrowOneEvent(RPSEventType.Change, onePanel);
            }
            return true;
        }

    }
}
