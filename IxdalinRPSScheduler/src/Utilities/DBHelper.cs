/*
 * Tracks whether the scheduler can reach the RPS database and writes activity records to it. The
 * logger-only CheckDBConnection re-checks at most once every 30 seconds by calling ReadVersions.
 * ReadVersions sets the connection string from StateData if EFManager is not already connected,
 * tests the connection, and reads both version strings. The static _isConnected flag is shared:
 * ReadVersions sets it, and the IsConnected property exposes it. The WriteActivityAsync overloads
 * build an ActivityDTO with a new GUID and the current time, pass it to RPSActivity, and wrap any
 * failure in an RPSApiException with DBException.
 */
using System;
using System.Threading.Tasks;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using NLog;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public static class DBHelper
    {
        private static bool _isConnected = false;
        public static bool IsConnected
        {
            get => _isConnected;
            private set => _isConnected = value;
        }
        /// <summary>
        /// Starts at DateTime's default value, so the first call to the throttled CheckDBConnection
        /// always passes the 30-second test and reads the database.
        /// </summary>
        private static DateTime lastCheckDb = new DateTime();
        /// <summary>
        /// Filled only by the throttled CheckDBConnection, which passes this field and dbVersion as
        /// the out arguments of ReadVersions.
        /// </summary>
        public static string rpsVersion = string.Empty;
        private static string dbVersion = string.Empty;

        /// <summary>
        /// Only configures the connection string when neither this class nor EFManager reports a
        /// connection. ReadVersions ignores the returned flag and relies on TestConnection instead.
        /// </summary>
        private static bool CheckConnected(ILogger logger)
        {
            if (!_isConnected)
            {
                if (!EFManager.IsConnected())
                {
                    var settings = StateData.GetInstance();
                    EFManager.SetConnectionString(settings.SQLServer, settings.RPSDB, settings.UseWindowsAuth,
                        settings.SQLUser, settings.SQLPassword, null, null);
                    logger.Debug("Attempting to connect to " + settings.SQLServer + " " + settings.RPSDB + ".");
                }
            }
            return _isConnected;
        }
        /// <summary>
        /// The out parameters shadow the static fields of the same names. A test failure and a
        /// thrown exception both end in the catch, which clears both strings and returns false
        /// instead of throwing.
        /// </summary>
        private static bool ReadVersions(out string rpsVersion, out string dbVersion, ILogger logger)
        {
            try
            {
                CheckConnected(logger);
                if (EFManager.TestConnection(out dbVersion))
                {
                    // The RPS table version is read only after TestConnection succeeds and has
                    // supplied dbVersion.
                    rpsVersion = RPSTableVersion.GetVersion();
                    _isConnected = true;
                    logger.Debug("Successfully connected to RPS database.");
                }
                else
                {
                    logger.Debug("Failed to connect to RPS database.");
                    // Throwing here sends the failed test into the catch below, so a failed test
                    // and an exception leave the same cleared state.
                    throw new RPSApiException(ErrorCode.DBException);
                }

            }
            catch (Exception)
            {
                // if any exception. meanning the the schedular service cannot connect to the rps db.
                rpsVersion = string.Empty;
                dbVersion = string.Empty;
                _isConnected = false;
            }
            return _isConnected;
        }

        public static bool CheckDBConnection(ILogger logger)
        {
            // Throttle example: a call 10 seconds after the last check returns the cached flag
            // without touching the database. A call 31 seconds after it re-reads.
            if ((DateTime.Now - lastCheckDb).TotalSeconds > 30)
            {
                IsConnected = ReadVersions(out rpsVersion, out dbVersion, logger);
                // The timestamp is taken after the read, so a slow read starts the next 30-second
                // window when it finishes.
                lastCheckDb = DateTime.Now;
            }
            return IsConnected;
        }

        /// <summary>
        /// Bypasses the throttle and leaves lastCheckDb and the static version fields unchanged.
        /// ReadVersions still updates _isConnected.
        /// </summary>
        public static bool CheckDBConnection(out string rpsVersion, out string dbVersion, ILogger logger)
        {
            return ReadVersions(out rpsVersion, out dbVersion, logger);
        }



        public static async Task WriteActivityAsync(ActivityModel act, string details)
        {
            try
            {
                var newAct = new ActivityDTO();
                newAct.GUID = System.Guid.NewGuid().ToString();
                newAct.CreateDate = DateTime.Now;
                if (act != null)
                {
                    newAct.Category = act.errorCode.ToString();
                    newAct.Group = act.operatorID;
                    // The request URL and message are combined and capped by GetActivityDetails.
                    newAct.Details = GetActivityDetails(act.requestURL, details);
                    newAct.PanelName = act.panelName;
                    newAct.AccountNum = act.accountNum;
                    newAct.PanelType = act.panelType;
                }
                else
                {
                    // With no model, Category is not assigned, and details are stored as given,
                    // with no URL prefix or length cap.
                    newAct.Group = "";
                    newAct.Details = details;
                    newAct.PanelName = "";
                    newAct.AccountNum = "";
                    newAct.PanelType = "";
                }

                await RPSActivity.SetActivityAsync(newAct);
            }
            catch (Exception e)
            {
                throw new RPSApiException("Not able to write activity log to the RPS DB. : " + e.Message,
                    ErrorCode.DBException, e);
            }
        }

        public static async Task WriteActivityAsync(ActivityCategory category, string operatorUser, string details)
        {
            await WriteActivityAsync(category, operatorUser, details,"","","");
        }

        public static async Task WriteActivityAsync(ActivityCategory category, string operatorUser, string details, string panelName, string accountNum, string panelType)
        {
            try
            {
                ActivityDTO newAct = new ActivityDTO();
                newAct.GUID = System.Guid.NewGuid().ToString();
                newAct.CreateDate = DateTime.Now;
                newAct.Category = category.ToString();
                // Stores the numeric value of the category alongside its name.
                newAct.ID = (int)category;
                newAct.Group = operatorUser;
                newAct.Details = details;
                newAct.PanelName = panelName;
                newAct.AccountNum = accountNum;
                newAct.PanelType = panelType;
                await RPSActivity.SetActivityAsync(newAct);
            }
            catch (Exception e)
            {
                throw new RPSApiException("Not able to write activity log to the RPS DB. : " + e.Message,
                    ErrorCode.DBException, e);
            }
        }


        private static string GetActivityDetails(string uri, string details)
        {
            var str = "URL => " + uri + " | Msg => " + details;
            // Strings up to 250 characters are kept whole. A 251-character string becomes its
            // first 200 characters plus the fixed suffix.
            if (str.Length > 250)
                str = str.Substring(0, 200) + "...For more details, please check Event Log.";

            return str;
        }

    }
}
