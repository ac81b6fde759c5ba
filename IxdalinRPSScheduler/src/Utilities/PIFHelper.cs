/*
 * Answers requests about one alarm panel by loading its configuration into a cached STBasePanel
 * and then reading from it, checking against it, or writing to it. Every public method that takes
 * an optional stPanel first calls GetSTPanelAsync when none is passed. That call holds the control
 * panel's semaphore, reuses the cached instance from PanelInstanceManager, and reloads its PIF
 * bytes when the instance is stale. Write methods change the in-memory items, rebuild the PIF with
 * Items.ToPIF, then push the instance back through PanelInstanceManager or save it to the database
 * and record an activity. Lock helpers around RPSPanelLock allow only one operator per panel GUID.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BasePanel;
using BasePanel.Database.PIF;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using NLog;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// Holds no per-panel state of its own, because panel objects live in PanelInstanceManager and
    /// PanelManager, so one helper can serve any number of panels and operators.
    /// </summary>
    public class PIFHelper
    {
        /// <summary>
        /// Used only by HandlePanelStatusChangedAsync to log status events.
        /// </summary>
        readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The UtilityHelper singleton is first fetched when a write method asks it for an activity
        /// reason text.
        /// </summary>
        private readonly Lazy<UtilityHelper> _utilityHelper = new Lazy<UtilityHelper>(() => UtilityHelper.GetInstance());

        /// <summary>
        /// The stateData argument is ignored, and each call returns a new PIFDBEF, the same
        /// database type GetSTPanelAsync attaches to new panel instances.
        /// </summary>
        public IPIFDB CreatePIF(StateData stateData = null)
        {
            return new PIFDBEF();
        }

        /// <summary>
        /// Passing an stPanel already obtained from GetSTPanelAsync skips a second semaphore wait
        /// and staleness check, and this applies to every getter below.
        /// </summary>
        public async Task<List<RPSPoint>> GetAllPointsAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            //-- check Base
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // No try block here, so any failure from the panel object reaches the caller as it was
            // thrown, not wrapped as an RPSApiException.
            return stPanel.GetAllPoints<RPSPoint>();
        }

        /// <summary>
        /// Gets a single point by ID, and any failure in the lookup becomes an RPSApiException that
        /// keeps the original message.
        /// </summary>
        public async Task<BasePanel.PanelAbstractions.RPSPoint> GetPointAsync(string operatorID, PanelDTO panel, int pointID, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetPoint<RPSPoint>(pointID);

            }
            catch (Exception pex)
            {
                // Only the exception message survives the wrap, and the original exception is not
                // kept as an inner exception.
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Point_Invaild_Message);
            }
        }

        /// <summary>
        /// Returns every point profile of the panel with no exception wrapping, unlike
        /// GetProfileAsync.
        /// </summary>
        public async Task<List<RPSPointProfile>> GetAllProfilesAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            return stPanel.GetAllPointProfiles();
        }

        /// <summary>
        /// Looks up one profile by its index, and a failed lookup becomes an RPSApiException
        /// carrying the profile error code.
        /// </summary>
        public async Task<RPSPointProfile> GetProfileAsync(string operatorID, PanelDTO panel, int profileIndex, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetPointProfile(profileIndex);

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Profile_Invalid_Message);
            }
        }

        /// <summary>
        /// User groups, authority levels, supported languages and the language setting below all
        /// map their failures to the same error code.
        /// </summary>
        public async Task<List<RPSUserGroup>> GetAllUserGroupsAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetAllUserGroups();

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Area_Failed);
            }
        }

        public async Task<List<RPSAuthorityLevel>> GetAllAuthorityLevelsAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetAllAuthorityLevels();

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Area_Failed);
            }
        }

        public async Task<RPSSupportedLang> GetAllSupportedLanguageAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetSupportedLanguages();

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Area_Failed);
            }
        }

        public async Task<RPSLanguage> GetLanguageSettingAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetLanguageSetting();
            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Area_Failed);
            }
        }

        /// <summary>
        /// T must derive from RPSArea and have a parameterless constructor, so the panel can build
        /// area objects of the caller's chosen subtype.
        /// </summary>
        public async Task<List<T>> GetAllAreasAsync<T>(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
            where T : BasePanel.PanelAbstractions.RPSArea, new()
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get area
            return stPanel.GetAllAreas<T>();
        }

        /// <summary>
        /// Same pattern as GetAreaAsync's siblings: the lookup by areadID is wrapped, and errors
        /// carry the area error code.
        /// </summary>
        public async Task<T> GetAreaAsync<T>(string operatorID, PanelDTO panel, int areadID, STBasePanel stPanel = null)
            where T : BasePanel.PanelAbstractions.RPSArea, new()
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetArea<T>(areadID);

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_Area_Invalid_Message);
            }
        }

        //--
        public async Task<List<PanelUserModel>> GetAllUsersAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get control panel
            var cp = await PanelManager.GetInstance().GetControlPanelAsync(panel.GUID, stPanel).ConfigureAwait(false);

            // -- request users
            var apiUsers = new List<PanelUserModel>();
            // User records come from the control panel object in PanelManager, not from stPanel
            // directly. GetSTPanelAsync pushes stPanel's users into that object with
            // UpdateUsersAsync when it reloads.
            var users = await cp.GetAllRPSlUsersAsync().ConfigureAwait(false);

            // Each RPSUser is wrapped in an RPSApiUser, and the model's index is taken from the
            // wrapped user, so the list order is whatever the control panel returns.
            foreach (var user in users)
            {
                var apiUser = new RPSApiUser(user);
                var apiUserModel = new PanelUserModel { index = apiUser.Index, user = apiUser };

                apiUsers.Add(apiUserModel);
            }
            return apiUsers;
        }

        /// <summary>
        /// Same source as GetAllUsersAsync, but it returns the raw RPSUser list without conversion
        /// to API models.
        /// </summary>
        public async Task<List<RPSUser>> GetAllRPSUsersAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get control panel
            var cp = await PanelManager.GetInstance().GetControlPanelAsync(panel.GUID, stPanel).ConfigureAwait(false);

            // -- request users
            return await cp.GetAllRPSlUsersAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Reads no user data at all, only the panel's MaxUsers, and builds placeholder entries
        /// that carry just an index.
        /// </summary>
        public async Task<List<PanelUserBasicModel>> GetAllBasicUsersAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            var panelAttrs = stPanel.GetAttributes();
            var apiUsers = new List<PanelUserBasicModel>();

            // The bound is inclusive, so indices 0 through MaxUsers are produced. With MaxUsers of
            // 32 the list holds 33 entries.
            for (int i = 0; i <= panelAttrs.MaxUsers; i++)
            {
                var userAPI = new RPSApiUserBasic() { Index = i };
                var um = new PanelUserBasicModel { index = i, user = userAPI };

                apiUsers.Add(um);
            }

            return apiUsers;
        }

        /// <summary>
        /// A missing user raises an RPSApiException inside the try. The catch below re-wraps it
        /// with the same message and code, so callers always receive the User error code.
        /// </summary>
        public async Task<RPSUser> GetRPSUserAsync(string operatorID, PanelDTO panel, int index, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get control panel
            try
            {
                var cp = await PanelManager.GetInstance().GetControlPanelAsync(panel.GUID, stPanel).ConfigureAwait(false);
                var user = await cp.GetUserAsync(index).ConfigureAwait(false);

                if (user == null)
                    throw new RPSApiException(string.Format("User {0} not exists", index), ErrorCode._ErrorCode_Get_User_Invalid_Message);

                return user;
            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_User_Invalid_Message);
            }
        }

        /// <summary>
        /// Same lookup as GetRPSUserAsync, but the found RPSUser is returned wrapped in an
        /// RPSApiUser.
        /// </summary>
        public async Task<RPSApiUser> GetUserAsync(string operatorID, PanelDTO panel, int index, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get control panel
            try
            {
                var cp = await PanelManager.GetInstance().GetControlPanelAsync(panel.GUID, stPanel).ConfigureAwait(false);
                var user = await cp.GetUserAsync(index).ConfigureAwait(false);
                if (user == null)
                    throw new RPSApiException(string.Format("User {0} not found.", index), ErrorCode._ErrorCode_Get_User_Invalid_Message);

                return new RPSApiUser(user);
            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_User_Invalid_Message);
            }
        }

        /// <summary>
        /// Returns the card data type from the panel attributes. GetDefaultUserAsync uses the same
        /// value to choose the default site code.
        /// </summary>
        public async Task<BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes> GetCardTypeAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetAttributes().CardDataType;
            }
            catch (Exception ex)
            {
                throw new RPSApiException(ex.Message, ErrorCode._ErrorCode_Get_User_Invalid_Message);
            }

        }

        /// <summary>
        /// Builds a new user in memory from panel attributes without reading or writing the panel,
        /// as a template for the given index.
        /// </summary>
        public async Task<RPSApiUser> GetDefaultUserAsync(string operatorID, PanelDTO panel, int index, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                var panelAttrs = stPanel.GetAttributes();

                var user = new RPSUser();
                // Card types other than these three leave SiteCode and AccessCode at whatever a
                // new RPSUser holds.
                switch (panelAttrs.CardDataType)
                {
                    case PanelAttributes.CardDataTypes._13BitCardDataType:
                        user.SiteCode = 255;
                        user.AccessCode = 0;
                        break;
                    case PanelAttributes.CardDataTypes._16BitCardDataType:
                        user.SiteCode = 0;
                        user.AccessCode = 0;
                        break;
                    case PanelAttributes.CardDataTypes._26BitIndCardDataType:
                        user.SiteCode = 65535;
                        user.AccessCode = 0;
                        break;
                }

                // The array has one slot per area, from MaxArea, and int defaults make every level
                // 0 for ordinary users.
                user.AreaLevels = new int[panelAttrs.MaxArea];
                // Index 0 is named Installer and gets level 15 in every area. Array.ConvertAll
                // returns a new array of the same length filled with 15.
                if (index == 0)
                {
                    user.UserNameFirstLanguage = "Installer";
                    user.AreaLevels = Array.ConvertAll(user.AreaLevels, x => 15);
                }
                else
                {
                    user.UserNameFirstLanguage = "User " + index;
                }

                // KeyFob "0" matches the value ValidUserAttributeAsync substitutes when a
                // submitted key fob is blank.
                user.KeyFob = "0";
                user.RemoteAccess = RPSEnums.RemoteAccessTypes.Enabled;

                return new RPSApiUser(user);

            }
            catch (Exception pex)
            {
                throw new RPSApiException(pex.Message, ErrorCode._ErrorCode_Get_User_Invalid_Message);
            }
        }

        /// <summary>
        /// Limits mostly come from GetAttributes, except the user group limit, which is read from
        /// the panel object's MAX_USER_GROUP member.
        /// </summary>
        public async Task<PanelCapability> GetCapabilityAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- get pany attr
            var panelAttrs = stPanel.GetAttributes();

            return new PanelCapability
            {
                MaxUser = panelAttrs.MaxUsers,
                MaxArea = panelAttrs.MaxArea,
                MaxPoint = panelAttrs.MaxPoint,
                MaxPointProfile = panelAttrs.MaxPointProfile,
                MaxUserGroup = stPanel.MAX_USER_GROUP
            };
        }

        /// <summary>
        /// Saves the panel's current configuration to the RPS database, logs an export activity,
        /// then stamps and saves the panel record. The final result comes from
        /// RPSPanel.ChangeAsync.
        /// </summary>
        public async Task<bool> SetPifToDbAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            if (stPanel == null)
                throw new Exception("unable to create base panel object.");

            var result = false;

            try
            {

                // ToPIF runs before RawPIF is read, so that the bytes passed to SetPifAsync are
                // produced from the current Items.
                stPanel.Items.ToPIF();

                result = await stPanel.DBSource.SetPifAsync(stPanel.PanelGUID, stPanel.Items.RawPIF).ConfigureAwait(false);
                if (result == false)
                    throw new RPSApiException("The database library returns failed of set configuration to RPS database.", ErrorCode._ErrorCode_Set_PIF_To_DB_Failed);

                // The activity is written only after the PIF save succeeded, because a false
                // result throws just above.
                await DBHelper.WriteActivityAsync(ActivityCategory._ActivityCategory_Export_PanelConfiguration, operatorID, _utilityHelper.Value.Reason(ActivityCategory._ActivityCategory_Export_PanelConfiguration)).ConfigureAwait(false);

                // Moving LastModified forward makes a cached instance whose LastUpdate is older
                // count as outdated in GetSTPanelAsync, so the next request reloads it.
                panel.LastModified = DateTime.Now;
                result = await RPSPanel.ChangeAsync(panel).ConfigureAwait(false);
            }
            catch (AggregateException aex)
            {
                // Only AggregateException is caught and flattened, and every other exception
                // reaches the caller unchanged.
                throw aex.Flatten();
            }

            return result;
        }

        /// <summary>
        /// Applies automation device settings to the panel object, rebuilds the PIF, and pushes the
        /// instance back to PanelInstanceManager while logging the change. It returns true whenever
        /// nothing throws.
        /// </summary>
        public async Task<bool> SetAutomationDeviceToPIFAsync(string operatorID, PanelDTO panel, PanelAutomation automationInfo, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            if (stPanel == null)
                throw new Exception("unable to create base panel object.");

            var result = true;

            try
            {
                // A false return from SetAutomationDeviceInfo stops the method before ToPIF, so a
                // rejected setting is never written into the PIF.
                if (stPanel.SetAutomationDeviceInfo(automationInfo) == false)
                    throw new Exception("Unable to set automation device into panel.");

                stPanel.Items.ToPIF();

                // The instance update is started first and awaited only after the activity record
                // is written, so the two run concurrently. An update failure surfaces at the later
                // await.
                var updateTask = PanelInstanceManager.GetInstance().UpdateAsync(panel.GUID, stPanel);
            await DBHelper.WriteActivityAsync(ActivityCategory._ActivityCategory_Export_PanelConfiguration, operatorID, _utilityHelper.Value.Reason(ActivityCategory._ActivityCategory_Export_PanelConfiguration)).ConfigureAwait(false);

                await updateTask;
            }
            catch (AggregateException aex)
            {
                throw aex.Flatten();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Converts each submitted user model and stores it in the panel object in parallel. It
        /// rebuilds the PIF only if every user was accepted, then pushes the instance back while
        /// logging the activity.
        /// </summary>
        public async Task<bool> SetUserClassToPIFAsync(string operatorID, PanelDTO panel, List<PanelUserModel> users, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            if (stPanel == null)
                throw new Exception("unable to create base panel object.");

            var result = true;

            try
            {
                var rmHelper = new ResourceModelHelper();
                // A ConcurrentQueue collects failures because the ForEach body runs on several
                // threads at once. One bad user does not stop the others from being processed.
                var exceptions = new ConcurrentQueue<Exception>();

                // An empty list runs no iterations and still goes on to ToPIF and the instance
                // update.
                Parallel.ForEach(users, um =>
                {
                    var user = rmHelper.ConvertToRPSUser(stPanel, um.index, um.user);

                    // -- set user
                    if (stPanel.SetUser(um.index, user) == false)
                    {
                        var uex = new Exception("Object parameter might be incorrect, set user has failed.");

                        exceptions.Enqueue(uex);
                    }
                });

                // Any failed SetUser aborts before ToPIF and the update. The AggregateException is
                // caught below and rethrown flattened, so all failures reach the caller together.
                if (exceptions.Count > 0)
                    throw new AggregateException(exceptions);

                stPanel.Items.ToPIF();

                // Same overlap as in SetAutomationDeviceToPIFAsync: the update runs while the
                // activity is written, and it is awaited afterwards.
                var updateTask = PanelInstanceManager.GetInstance().UpdateAsync(panel.GUID, stPanel);
            await DBHelper.WriteActivityAsync(ActivityCategory._ActivityCategory_Export_PanelConfiguration, operatorID, _utilityHelper.Value.Reason(ActivityCategory._ActivityCategory_Export_PanelConfiguration)).ConfigureAwait(false);

                await updateTask;
            }
            catch (AggregateException aex)
            {
                throw aex.Flatten();
            }

            return result;
        }

        //--
        public async Task<string> LockedByAsync(PanelDTO panel)
        {
            // An empty GUID from RPSPanelLock means no lock is held, and an empty string is also
            // returned when the locking operator cannot be found.
            var operatorGuid = await RPSPanelLock.LockedByAsync(panel.GUID).ConfigureAwait(false);
            if (operatorGuid != string.Empty)
            {
                var Operator = RPSOperator.GetOperatorByGUID(operatorGuid);
                if (Operator != null)
                {
                    return Operator.UserName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Lets the caller proceed if it already holds the panel lock or if the lock is free, in
        /// which case the lock is taken for it. A lock held by another operator raises the
        /// Panel_Is_Syncing error.
        /// </summary>
        public async Task SettingLockPanelAsync(string operatorID, PanelDTO panel, string operatorGUID)
        {
            // -- check panel was locked?
            var res = false;
            var pk = await RPSPanelLock.LockedByAsync(panel.GUID).ConfigureAwait(false);
            // Re-entry by the same operator is allowed and does not lock again.
            if (operatorGUID.Equals(pk))  // My self
            {
                res = true;
            }
            else if (string.IsNullOrEmpty(pk))
            {
                await RPSPanelLock.LockPanelAsync(operatorGUID, panel.GUID).ConfigureAwait(false);
                res = true;
            }
            else
            {
                res = false;
            }

            if (res == false)
                throw new RPSApiException(ErrorCode._ErrorCode_Panel_Is_Syncing);
        }

        /// <summary>
        /// Unlocks by panel GUID only, with no check of which operator holds the lock, and it does
        /// nothing for a null panel.
        /// </summary>
        public async Task ClearLockPanelAsync(PanelDTO panel)
        {
            if (panel != null)
                await RPSPanelLock.UnlockAsync(panel.GUID).ConfigureAwait(false);
        }

        /// <summary>
        /// Checks every pair of entries whose first member has a passcode, using the panel's
        /// ValidatePasscode. It returns false at the first pair the panel rejects.
        /// </summary>
        public async Task<bool> ValidUserListAsync(string operatorID, List<PanelUserModel> list, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // Only pairs with i < j are compared, so each pair is checked once. With three entries
            // where only the first has a passcode, the pairs (0,1) and (0,2) are checked.
            for (var i = 0; i < list.Count(); i++)
            {
                if (!string.IsNullOrEmpty(list[i].user.Passcode))
                {
                    for (var j = i + 1; j < list.Count(); j++)
                    {
                        // Entries that share the same user index are skipped, so two models for
                        // one user are not compared against each other.
                        if (list[i].index == list[j].index)
                            continue;

                        if (!stPanel.ValidatePasscode(list[i].user.Passcode, list[j].user.Passcode))
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the checks in a fixed order, with the invalid-value checks first, then range, then
        /// conflict, and each failure has its own error code. The first failing check decides the
        /// exception and the rest are not run.
        /// </summary>
        public async Task ValidUserAttributeAsync(string operatorID, PanelDTO panel, int index, RPSApiUser apiUser, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- read invalid exception warning
            string message = null;
            try
            {
                var helper = new ResourceModelHelper();

                // The API model is converted with the same ResourceModelHelper call that
                // SetUserClassToPIFAsync uses, so validation sees the user in the form that will
                // be stored.
                var user = helper.ConvertToRPSUser(stPanel, index, apiUser);

                // KeyFob default is "0" if it's empty string
                if (string.IsNullOrWhiteSpace(user.KeyFob))
                    user.KeyFob = "0";

                // -- invalid exception
                if (stPanel.Check_Invalid_UserAttribute(index, user, out message) == false)
                    throw new RPSApiException(message, ErrorCode._ErrorCode_Set_User_Invalid_Message);

                // -- invalid exception - additional
                if (apiUser.CheckLangType(apiUser.Language) == false)
                {
                    message = string.Format("Invalid exception. Setting [language] to [{0}].", apiUser.Language);

                    throw new RPSApiException(message, ErrorCode._ErrorCode_Set_User_Invalid_Message);
                }

                // -- read out of range exception warning
                if (stPanel.Check_OutOfRange_UserAttribute(index, user, out message) == false)
                    throw new RPSApiException(message, ErrorCode._ErrorCode_Set_User_Out_Of_Range);

                // -- read conflict exception warning
                if (stPanel.Check_Conflict_UserAttribute(index, user, out message) == false)
                    throw new RPSApiException(message, ErrorCode._ErrorCode_Set_User_Conflict_Message);
            }
            catch (Exception pex)
            {
                throw pex;
            }
        }

        /// <summary>
        /// This overload checks a removal request: the index must be valid for the panel, and any
        /// supplied passcode must equal the one stored for that user.
        /// </summary>
        public async Task ValidUserAttributeAsync(string operatorID, PanelDTO panel, int index, RPSApiUserBasic apiUser, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            // -- check user index
            string message = null;
            try
            {
                // The index check comes first, so GetUser below is only called with an index the
                // panel accepts.
                if (stPanel.Check_Index_UserAttribute(index, out message) == false)
                    throw new RPSApiException(message, ErrorCode._ErrorCode_Set_User_Out_Of_Range);

                // A null apiUser skips the passcode comparison, so only the index is checked.
                if (apiUser != null && stPanel.GetUser(index).Passcode != apiUser.Passcode)
                {
                    message = string.Format("No match exception. Delete User's passcode [{0}] incorrect.", apiUser.Passcode);
                    throw new RPSApiException(message, ErrorCode._ErrorCode_Delete_User_NoMatch_Passcode_Message);
                }
            }
            catch (Exception pex)
            {
                throw pex;
            }
        }

        /// <summary>
        /// Returns the panel's own verdict on the automation settings. Exceptions thrown while
        /// checking become Parameter_Invalid errors rather than a false result.
        /// </summary>
        public async Task<bool> ValidateAutomationInfoAsync(string operatorID, PanelDTO panel, PanelAutomation panelAutomation, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.ValidateAutomationInfo(panelAutomation);

            }
            catch (Exception ex)
            {
                throw new RPSApiException(ex.Message, ErrorCode._ErrorCode_Parameter_Invalid_Message);
            }
        }

        /// <summary>
        /// Reads the current automation device settings from the panel object.
        /// </summary>
        public async Task<PanelAutomation> GetAutomationInfoAsync(string operatorID, PanelDTO panel, STBasePanel stPanel = null)
        {
            // -- create base object
            if (stPanel == null)
                stPanel = await this.GetSTPanelAsync(operatorID, panel).ConfigureAwait(false);

            try
            {
                return stPanel.GetAutomationDeviceInfo();
            }
            catch (NotSupportedException ns)
            {
                throw ns;
            }
            catch (Exception ex)
            {
                throw new RPSApiException(ex.Message, ErrorCode._ErrorCode_Get_Area_Failed);
            }
        }

        //--
        public async Task<STBasePanel> GetSTPanelAsync(string operatorID, PanelDTO panel, bool refresh = false, string guid = "")
        {

            ControlPanel cp = null;
            STBasePanel stPanel;

            try
            {
                // When only a GUID is given, the panel record is looked up for this operator.
                // Lookup failures are reported as Server_Busy with the inner message appended on a
                // new line.
                if (panel == null && !string.IsNullOrWhiteSpace(guid))
                {
                    try
                    {
                        panel = await StateData.GetInstance().GetPanelExAsync(operatorID, guid, false).ConfigureAwait(false);
                    }
                    catch (Exception innerEx)
                    {
                        string message = innerEx.Message;
                        if (innerEx.InnerException != null)
                        {
                            message += "\n" + innerEx.InnerException.Message;
                        }
                        throw new RPSApiException(message, ErrorCode._ErrorCode_Server_Busy);
                    }
                }

                // A record that still cannot be found is reported as permission denied.
                if (panel == null)
                    throw new RPSApiException(ErrorCode._ErrorCode_Operator_Permission_Denied);

                // 先 obtain control panel，更新 panel instance 動作要在 cp semaphore 完成後才能發送同次下次 request。不然同個 panel instance 可能重複更新
                cp = await PanelManager.GetInstance().GetControlPanelAsync(panel.GUID, null).ConfigureAwait(false);
                // From here to the finally block only one caller per control panel proceeds. The
                // finally releases the semaphore on every exit once cp has been assigned.
                await cp.semaphore.WaitAsync().ConfigureAwait(false);

                // -- create panel object
                bool needCreate = false;
                try
                {
                    stPanel = await PanelInstanceManager.GetInstance().QueryAsync(panel.GUID).ConfigureAwait(false);
                }
                catch (AggregateException ex)
                {
                    // The message collects each inner exception's message and stack trace into a
                    // single Server_Busy error.
                    string exMsg = "Query exist panel instance failed: ";
                    ex.Flatten();
                    foreach (var innerEx in ex.InnerExceptions)
                    {
                        exMsg += innerEx.Message + " " + innerEx.StackTrace + "\n";
                    }

                    throw new RPSApiException(exMsg, ErrorCode._ErrorCode_Server_Busy);
                }


                //-- check panel sync and check panel unknown                 
                if (stPanel == null)
                {
                    needCreate = true;
                }
                else if (!stPanel.IsSyncing)
                {
                    // With no LastModified on the record, lastModified falls back to LastUpdate,
                    // so the first test is false and only age can make the instance outdated.
                    var lastModified = panel.LastModified ?? stPanel.LastUpdate;
                    // Outdated means older than the record's LastModified or last updated more
                    // than 60 seconds ago. LastUpdate 10:00:00 checked at 10:01:05 gives 65
                    // seconds and forces a reload.
                    if (DateTime.Compare(stPanel.LastUpdate, lastModified) < 0 || (DateTime.Now - stPanel.LastUpdate).TotalSeconds > 60) //outdated
                    {
                        needCreate = true;
                    }
                }


                if (needCreate)
                {
                    if (panel == null)
                    {
                        throw new RPSApiException(ErrorCode._ErrorCode_Panel_Info_Action_Is_Busy);
                    }
                    // A stale instance is reused and only reloaded. A new one is built from the
                    // record's panel type and wired to the database, operator and status handler.
                    if (stPanel == null)
                    {
                        stPanel = STPanelFactory.CreatePanel((RPSEnums.DBPanelTypes)panel.PanelType);
                        IPIFDB db = new PIFDBEF();

                        stPanel.PanelInfo = panel;
                        stPanel.RomRevision = panel.RomRevision;
                        stPanel.PanelGUID = panel.GUID;
                        stPanel.DBSource = db;
                        stPanel.OperatorID = operatorID;
                        // The status handler is attached only at creation, so a reused instance
                        // keeps its single subscription.
                        stPanel.OnStatusChanged += HandlePanelStatusChangedAsync;
                    }

                    if (stPanel != null)
                    {
                        if (!stPanel.IsSyncing)
                        {
                            try
                            {
                                // The PIF bytes are fetched and then parsed into Items. Both
                                // happen before the instance update, so the cache and the user
                                // list both get the fresh data.
                                await stPanel.GetPIFBytesAsync(false).ConfigureAwait(false);
                                stPanel.Items.FromPIF(true);

                                //------------------------------------------------------ Use asnc avoid deadlock
                                var update = PanelInstanceManager.GetInstance().UpdateAsync(panel.GUID, stPanel);

                                // -- update users
                                await cp.UpdateUsersAsync(stPanel.GetAllUsers()).ConfigureAwait(false);
                                await update;
                                //------------------------------------------------------
                            }
                            catch (AggregateException ex)
                            {
                                string exMsg = "Create panel instance failed: ";
                                ex.Flatten();
                                foreach (var innerEx in ex.InnerExceptions)
                                {
                                    exMsg += innerEx.Message + " " + innerEx.StackTrace + "\n";
                                }

                                throw new RPSApiException(exMsg, ErrorCode._ErrorCode_Server_Busy);
                            }
                            catch (System.ComponentModel.DataAnnotations.ValidationException ve)
                            {
                                throw ve;
                            }
                        }
                    }
                    else
                    {
                        // Reached when STPanelFactory returned null for the panel type.
                        throw new RPSApiException("Create STBasePanel Failed:" + panel.GUID, ErrorCode._ErrorCode_Server_Busy);
                    }
                }
            }
            catch (Exception pex)
            {
                throw pex;
            }
            finally
            {
                if (cp != null)
                    cp.semaphore.Release();
            }

            return stPanel;
        }

        /// <summary>
        /// Subscribed to OnStatusChanged for each newly created panel object. It only logs the
        /// event at debug level, with a second line that adds the status type, and then returns a
        /// completed task.
        /// </summary>
        private Task HandlePanelStatusChangedAsync(PanelEventArgs e)
        {
            _logger.Debug("Panel Status Changed: Panel:{0}  PanelName: {1}\t Message:{2}", e.PanelGUID, e.PanelName, e.Message);
            _logger.Debug("Panel Status Changed: Panel:{0}  PanelName: {1}\t Message:{2} StatusType {3}", e.PanelGUID, e.PanelName, e.Message, e.StatusType);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Compares dotted numeric versions part by part up to the length of baseVersion. It
        /// returns true when version is greater or equal and false when it is lower.
        /// </summary>
        private bool CheckVersion(string version, string baseVersion)
        {
            try
            {
                var dataItems = version.Split(new char[] { '.' });
                var baseItems = baseVersion.Split(new char[] { '.' });

                var result = true;
                // Extra parts of version beyond baseVersion are ignored. For example "1.2.3"
                // against "1.2" gives true, and "1.10" against "1.9" gives true because 10 > 9 as
                // numbers.
                for (int i = 0; i < baseItems.Length; i++)
                {
                    // A version with fewer parts than the base, a non-numeric part, or a part
                    // above 65535 throws here. The empty catch below turns that into false.
                    var first = Convert.ToUInt16(dataItems[i]);
                    var second = Convert.ToUInt16(baseItems[i]);

                    if (first > second)
                    {
                        return true;
                    }
                    else if (first < second)
                    {
                        return false;
                    }
                }
                return result;
            }
            catch { }

            return false;
        }
    }
}
