/*
 * Provides a shared access point for SQL connection settings and panel lookups against the RPS
 * database. GetInstance creates the shared instance on first use, copying settings from the
 * service configuration and checking the database connection. The panel queries write activity
 * entries. All-panel and by-GUID results get their account ID and address fields normalised in
 * place. GetPanelExAsync sits in front of the GUID lookup with a cache that is reloaded when the
 * entry is missing, more than ten seconds old, or a refresh is forced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Ixdalin.RPS.ServicesDef;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using NLog;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class StateData
    {
        #region Properties

        public string SQLServer { get; set; }
        public string RPSDB { get; set; }
        public bool UseWindowsAuth { get; set; }
        public string SQLUser { get; set; }
        public string SQLPassword { get; set; }
        #endregion

        #region Private Fields
        /// <summary>
        /// Shared instance returned by GetInstance, created on its first call.
        /// </summary>
        private static StateData m_StateData;

        private string registryEntry = @"SOFTWARE\Ixdalin\RPS\Setup";
        private ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Defers fetching the UtilityHelper instance until an activity entry first needs a reason
        /// text.
        /// </summary>
        private Lazy<UtilityHelper> _utilityHelper = new Lazy<UtilityHelper>(() =>
        {
            return UtilityHelper.GetInstance();
        });
        #endregion

        /// <summary>
        /// The constructor is public, so instances besides the shared one can be made. Each copies
        /// the service configuration as it stands at construction.
        /// </summary>
        public StateData()
        {
            ReadSettings();
        }

        public void ReadSettings()
        {
           

            SQLServer = ServicesDef.ServiceConfig.SQLServer;
            SQLUser = ServicesDef.ServiceConfig.SQLUser;
            SQLPassword = ServicesDef.ServiceConfig.SQLPassword;
            RPSDB = ServicesDef.ServiceConfig.RPSDB;
            UseWindowsAuth = ServicesDef.ServiceConfig.UseWindowsAuth;
        }


        
        

        
        #region Public Methods
        /// <summary>
        /// Construction and the database connection check happen only when no instance exists yet.
        /// Later calls return the same object without checking again.
        /// </summary>
        public static StateData GetInstance()
        {
            if (m_StateData == null)
            {
                m_StateData = new StateData();
                DBHelper.CheckDBConnection(LogManager.GetCurrentClassLogger());

            }
            return m_StateData;
        }


        public async Task<List<PanelDTO>> GetAllPanelsAsync()
        {

            var list = (await RPSPanel.GetAllAsync(false)).Where(w => w.Category == "U").OrderBy(x => x.CreateDate).ToList();

            // Each returned DTO is changed in place, so callers see the trimmed account ID and the
            // split address.
            foreach (var panel in list)
            {
                MassagePanelDTO(panel);
            }

            return list;

        }

        /// <summary>
        /// Treats id as a zero-based position among all panels ordered by CreateDate, without the
        /// Category filter used by GetAllPanelsAsync, so the same id can select different panels in
        /// the two lists. Returns null when id is past the end, and a negative id throws when
        /// indexing. The result is not passed through MassagePanelDTO.
        /// </summary>
        public async Task<PanelDTO> GetPanelAsync(string operatorName, int id)
        {
            var list = await RPSPanel.GetAllAsync(false);

            var pnList = list.OrderBy(x => x.CreateDate).ToList();

            if (pnList.Count() > id)
            {
                await DBHelper.WriteActivityAsync(ActivityCategory.StateDataLog, operatorName, _utilityHelper.Value.Reason(ActivityCategory.StateDataLog), pnList[id].Name,
                    pnList[id].AccountID, pnList[id].PanelTypeStr);

                return pnList[id];
            }

            return null;
        }

        public async Task<PanelDTO> GetPanelAsync(string operatorName, string guid)
        {
            // Spaces are removed only for the GUID lookup. The name fallback uses the string as
            // given, so "AB CD" is tried as GUID "ABCD" and then as name "AB CD".
            var onePanel = await RPSPanel.GetPanelByGUIDAsync(guid.Replace(" ",""));

            //If we can't find the panel by GUID we should try by name
            if(onePanel == null)
            {
                onePanel = await RPSPanel.GetPanelByNameAsync(guid);
            }

            if(onePanel != null)
            {
                await DBHelper.WriteActivityAsync(ActivityCategory.StateDataLog, operatorName, _utilityHelper.Value.Reason(ActivityCategory.StateDataLog),
                    onePanel.Name, onePanel.AccountID, onePanel.PanelTypeStr);

                MassagePanelDTO(onePanel);
            }

            return onePanel;
        }

        /// <summary>
        /// Normalises a DTO in place. AccountID "1234,5678" becomes "1234", and a null AccountID is
        /// logged as an error and left null. City, State and ZipCode are overwritten with the split
        /// result, while Address keeps its original text when no street is found.
        /// </summary>
        private void MassagePanelDTO(PanelDTO panel)
        {           
            //Panel account ID can be separated by a comma. Take everything before the comma and throw away everything after it
            if (panel.AccountID != null)
            {
                var array = panel.AccountID.Split(',');
                panel.AccountID = array[0];
            }
            else
            {
                var e = new Exception(string.Format("[{0}], Account ID should not be NULL in the DB", panel.Name));

                var eventArg = new ErrorEventArgs(MsgTypes.Unknown, ErrorCode.DBPanelAccountMissing, e);

                _logger.Error(e, eventArg.Message);
            }

            //Temp fix. If the address, city, state, and zipcode aren't split by a , then at least split the address by \r\n
            var physicalAddress = PhysicalAddressHelper.Split(panel.Address);
            panel.Address = physicalAddress.Street ?? panel.Address;
            panel.City = physicalAddress.City;
            panel.State = physicalAddress.State;
            panel.ZipCode = physicalAddress.Zip;
        }

        /// <summary>
        /// Returns the cached DTO for obj, which must be a string GUID or name. It reloads from the
        /// database when the entry is missing, was updated more than ten seconds ago, or
        /// forceUpdate is set. An entry updated 12 seconds ago is reloaded, while one updated 5
        /// seconds ago is returned as is. If the reload finds no panel, null is returned.
        /// </summary>
        public async Task<PanelDTO> GetPanelExAsync(string operatorName, object obj, bool forceUpdate = false)
        {
            PanelCache panel;

            try
            {
                panel = await PanelDtoManager.GetInstance().QueryAsync((string)obj);               

                if (((DateTime.Now - panel?.LastUpdate)?.TotalSeconds > 10 || panel == null) || forceUpdate)
                {
                    panel = panel == null ? new PanelCache() : panel;
                    var one = await GetPanelAsync(operatorName, (string)obj);
                    
                    if (one != null)
                    {
                        // Only the local PanelCache gets the new DTO. Storing it back in the cache
                        // is left to UpdateAsync.
                        panel.Dto = one;
                        try
                        {
                            await PanelDtoManager.GetInstance().UpdateAsync(panel.Dto);
                        }
                        catch (AggregateException e)
                        {
                            throw e.Flatten();
                        }
                        
                    }
                    else
                    {
                        return null;
                    }
                }


                return panel.Dto;
            }
            catch (Exception e)
            {
                // Any failure, including a non-string obj, is rethrown as a plain Exception whose
                // message carries the original message, stack trace, source and panel key. The
                // original exception is not attached as InnerException.
                StringBuilder sb = new StringBuilder();

                sb.AppendFormat("{0} \n {1} \n {2} \n Panel: {3}", e.Message, e.StackTrace, e.Source, obj);

                throw new Exception(sb.ToString());
            }
        }
        #endregion
    }
}
