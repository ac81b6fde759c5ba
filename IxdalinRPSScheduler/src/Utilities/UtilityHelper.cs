/*
 * Keeps the service's callback subscriptions and panel connectivity settings in two XML files
 * under a folder in the user's application data, and also maps enum values to the messages in
 * their attributes. Every public read or write goes through a private loader that creates the
 * folder first, then deserializes the whole file. A write loads, edits the list in memory, then
 * rewrites the whole file. Loaders called for a write rethrow read failures, while plain reads
 * fall back to an empty list. The connectivity file falls back to default connection priorities
 * when none are stored.
 */
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ErrorEventArgs = Ixdalin.RPS.ServicesDef.ErrorEventArgs;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// Callers can use the shared instance from GetInstance or make their own with the public
    /// constructor; lockFile belongs to each instance, so it only orders file access made through
    /// that one instance.
    /// </summary>
    public class UtilityHelper
    {
        /// <summary>
        /// Created on the first GetInstance call and returned unchanged by every later call.
        /// </summary>
        private static UtilityHelper _instance;
        /// <summary>
        /// Ends in a backslash, so the file names below are joined to it by plain string
        /// concatenation.
        /// </summary>
        private static string SERVICE_DATA_FOLDER = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Ixdalin RPS API\";
        private const string SUBSCRIPTION_CONFIG = @"SubscriptionConfig.xml";
        private const string CONNECTION_CONFIG = @"ConnectivityConfig.xml";
        private readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Taken around connectivity file reads and around the writes in RemoveConnectivity and
        /// UpdateConnectivity.
        /// </summary>
        object lockFile = new object();
        public UtilityHelper()
        {
        }

        public static UtilityHelper GetInstance()
        {
            if (_instance == null)
            {
                _instance = new UtilityHelper();
            }
            return _instance;
        }

        /// <summary>
        /// Uses reflection to find the enum member with the same name as the value and returns the
        /// Message of its first ActivityCategoryAttribute. A value with no named member, or a
        /// member without the attribute, makes an index fail, and the catch turns that into an
        /// empty string.
        /// </summary>
        public string Reason(ActivityCategory category)
        {
            try
            {
                return ((ActivityCategoryAttribute)(typeof(ActivityCategory)
                    .GetMember(category.ToString())[0])
                    .GetCustomAttributes(typeof(ActivityCategoryAttribute), false)[0]).Message;
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Same lookup as the ActivityCategory overload, reading ErrorCodeAttribute instead; any
        /// failure returns an empty string.
        /// </summary>
        public string Reason(ErrorCode error)
        {
            try
            {
                return ((ErrorCodeAttribute)(typeof(ErrorCode)
                    .GetMember(error.ToString())[0])
                    .GetCustomAttributes(typeof(ErrorCodeAttribute), false)[0]).Message;
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Returns true or throws, never false, so callers' checks only go on to File.Exists after
        /// the folder exists.
        /// </summary>
        private bool CheckDataFolder(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// With forSave set, a file that exists but fails to deserialize is rethrown after logging,
        /// so a later write does not replace the file's entries with an empty list.
        /// </summary>
        private SubscirberList LoadSubscriptions(string folder, string path, bool forSave = false)
        {
            var filename = folder + path;
            if (CheckDataFolder(folder) && File.Exists(filename))
            {
                try
                {
                    var reader = new XmlSerializer(typeof(SubscirberList));
                    using (FileStream fs = new FileStream(filename, FileMode.Open))
                    {
                        return (SubscirberList)(reader.Deserialize(fs));
                    }
                }
                catch (Exception err)
                {
                    // The ErrorEventArgs is built only to format the logged message; it is not
                    // raised.
                    var e = new ErrorEventArgs(MsgTypes.Secure, ErrorCode.RPS_SECURE_AMQP_CONNECTION_FAIL, string.Format("Couldn't load file:{0}\t{1}", folder + path, err.Message), err.StackTrace);
                    _logger.Error(err, e.Message);
                    if (forSave)
                        throw;
                }
            }
            // A missing file, or an unreadable one when only reading, yields an empty list. Because
            // saves truncate the file, a later save keeps only what is in this list.
            return new SubscirberList();
        }

        /// <summary>
        /// Adds one subscription, keyed by exact, case-sensitive URL, and rewrites the whole
        /// subscription file.
        /// </summary>
        public void SubscribeCallbackURL(string callbackUri, List<HeaderInfo> callbackHeader, EventType eventType)
        {
            var serializer = new XmlSerializer(typeof(SubscirberList));
            var filename = SERVICE_DATA_FOLDER + SUBSCRIPTION_CONFIG;
            SubscirberList subscriberList = LoadSubscriptions(SERVICE_DATA_FOLDER, SUBSCRIPTION_CONFIG, true);
            // A URL already in the file throws before anything is written, so the file is left
            // unchanged.
            if (subscriberList.list.Where(c => c.URL == callbackUri).FirstOrDefault() != null)
            {
                throw new RPSApiException(string.Format("[{0}] has been already subscribed", callbackUri), ErrorCode.RPS_CALLBACKURL_ALREADY_SUBSCRIBED);
            }
            subscriberList.list.Add(new SubscriberInfo() { URL = callbackUri, Headers = callbackHeader, SubscribeEvent = eventType });
            // FileMode.Create makes the file if it is missing and truncates it otherwise, so the
            // list written here replaces the file's contents.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                serializer.Serialize(fs, subscriberList);
            }
        }

        /// <summary>
        /// Removes the first entry whose URL equals callbackUri exactly, then rewrites the file.
        /// </summary>
        public void UnSubscribeCallbackURL(string callbackUri)
        {
            var serializer = new XmlSerializer(typeof(SubscirberList));
            SubscirberList subscriberList = LoadSubscriptions(SERVICE_DATA_FOLDER, SUBSCRIPTION_CONFIG, true);
            var filename = SERVICE_DATA_FOLDER + SUBSCRIPTION_CONFIG;

            SubscriberInfo subscriberInfo = subscriberList.list.Where(c => c.URL == callbackUri).FirstOrDefault();
            if (subscriberInfo != null)
            {
                subscriberList.list.Remove(subscriberInfo);
            }
            else
            {
                // Throwing here skips the write, so an unknown URL leaves the file untouched.
                throw new RPSApiException("Can't find the subscription of this callback URL.", ErrorCode.RPS_CANT_CALLBACK_URL);
            }
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                serializer.Serialize(fs, subscriberList);
            }
        }

        /// <summary>
        /// An unreadable file is logged and gives an empty list here rather than an exception,
        /// because forSave is false.
        /// </summary>
        public List<SubscriberInfo> GetAllSubscribe()
        {
            var subscriberList = LoadSubscriptions(SERVICE_DATA_FOLDER, SUBSCRIPTION_CONFIG);
            return subscriberList.list;
        }

        private ConnectivityList LoadConnectionTypes(string folder, string path, bool forSave = false)
        {
            var filename = folder + path;
            if (CheckDataFolder(folder) && File.Exists(filename))
            {
                try
                {
                    var reader = new XmlSerializer(typeof(ConnectivityList));
                    ConnectivityList connectivity = null;
                    lock (lockFile)
                    {
                        using (FileStream fs = new FileStream(filename, FileMode.Open))
                        {
                            connectivity = (ConnectivityList)(reader.Deserialize(fs));
                        }
                    }
                    // Files saved without a priorities element come back with the default USB,
                    // Cloud, SIM order.
                    if (connectivity.priorities == null)
                    {
                        connectivity.priorities = GetSystemConnectionDefault();
                    }
                    return connectivity;
                    
                }
                catch (Exception err)
                {
                    var e = new ErrorEventArgs(MsgTypes.Secure, ErrorCode.RPS_SECURE_AMQP_CONNECTION_FAIL, string.Format("Couldn't load file:{0}\t{1}", folder + path, err.Message), err.StackTrace);
                    _logger.Error(err, e.Message);
                    if (forSave)
                        throw;
                }
            }
            // The same fallback applies when the file is missing, or unreadable when only reading:
            // an empty list with system default priorities.
            return new ConnectivityList() { priorities = GetSystemConnectionDefault() };
        }

        /// <summary>
        /// Deletes the first connectivity entry with this GUID and rewrites the file; an unknown
        /// GUID throws and nothing is written.
        /// </summary>
        public void RemoveConnectivity(string guid)
        {
            var serializer = new XmlSerializer(typeof(ConnectivityList));
            ConnectivityList connectivityList = LoadConnectionTypes(SERVICE_DATA_FOLDER, CONNECTION_CONFIG, true);
            var filename = SERVICE_DATA_FOLDER + CONNECTION_CONFIG;
            Connectivity connectivity = connectivityList.list.Where(c => c.GUID == guid).FirstOrDefault();
            if (connectivity != null)
            {
                connectivityList.list.Remove(connectivity);
            }
            else
            {
                throw new RPSApiException("Can't find the connectivity of this panel GUID.", ErrorCode.RPS_CANT_CALLBACK_URL);
            }
            lock (lockFile)
            {
                using (FileStream fs = new FileStream(filename, FileMode.Create))
                {
                    serializer.Serialize(fs, connectivityList);
                }
            }
        }

        /// <summary>
        /// Inserts or replaces entries by GUID. For example, a file holding A and B updated with B'
        /// and C ends as A, B', C, because a replaced entry is removed and then re-added at the
        /// end.
        /// </summary>
        public void UpdateConnectivity(List<Connectivity> connectivities)
        {
            var serializer = new XmlSerializer(typeof(ConnectivityList));
            ConnectivityList connectivityList = LoadConnectionTypes(SERVICE_DATA_FOLDER, CONNECTION_CONFIG, true);
            var filename = SERVICE_DATA_FOLDER + CONNECTION_CONFIG;
            foreach (Connectivity connectivity in connectivities)
            {
                // Any entry with NoDefine throws before the write, so the file keeps its old
                // contents even if earlier entries were already changed in memory. If two input
                // entries share a GUID, the later one replaces the earlier.
                if (connectivity.ConnectType == ConnectType.NoDefine)
                {
                    throw new RPSApiException("ConnectType invalid, please verify the setting", ErrorCode.RPS_SECURE_INVALIDT_CONNECTIONTYPE);
                }
                Connectivity c = connectivityList.list.Where(x => x.GUID == connectivity.GUID).FirstOrDefault();
                if (c != null)
                {
                    connectivityList.list.Remove(c);
                }
                connectivityList.list.Add(connectivity);
            }
            lock (lockFile)
            {
                using (FileStream fs = new FileStream(filename, FileMode.Create))
                {
                    serializer.Serialize(fs, connectivityList);
                }
            }
        }

        /// <summary>
        /// Keys the entries by GUID. A duplicate GUID in the file makes Dictionary.Add throw, and
        /// this is rethrown as an RPSApiException carrying the original exception.
        /// </summary>
        public Dictionary<string, Connectivity> GetConnectivity()
        {
            Dictionary<string, Connectivity> keyValuePairs = new Dictionary<string, Connectivity>();
            try
            {
                ConnectivityList connectivityList = LoadConnectionTypes(SERVICE_DATA_FOLDER, CONNECTION_CONFIG);
                foreach (var item in connectivityList.list)
                {
                    keyValuePairs.Add(item.GUID, item);
                }
                return keyValuePairs;
            }
            catch (Exception err)
            {
                throw new RPSApiException(err.Message, ErrorCode.RPS_SECURE_AMQP_CONNECTION_FAIL, err);
            }
        }

        /// <summary>
        /// Replaces only the stored priorities and keeps the connectivity entries as they were
        /// loaded.
        /// </summary>
        public void UpdateConnectionDefault(ConnectionDefault connectionDefault)
        {
            var serializer = new XmlSerializer(typeof(ConnectivityList));
            var connectionTypes = LoadConnectionTypes(SERVICE_DATA_FOLDER, CONNECTION_CONFIG, true);
            var filename = SERVICE_DATA_FOLDER + CONNECTION_CONFIG;
            connectionTypes.priorities = connectionDefault;
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                serializer.Serialize(fs, connectionTypes);
            }
        }

        /// <summary>
        /// Returns the file's priorities, or the system default when the file is missing,
        /// unreadable or has none stored.
        /// </summary>
        public ConnectionDefault GetConnectionDefault()
        {
            ConnectivityList connectivityList = LoadConnectionTypes(SERVICE_DATA_FOLDER, CONNECTION_CONFIG);
            return connectivityList.priorities;
        }

        /// <summary>
        /// Builds a new object on each call, so callers can change it without affecting later
        /// defaults.
        /// </summary>
        public ConnectionDefault GetSystemConnectionDefault()
        {
            return new ConnectionDefault { FirstConnection=ConnectType.USB, SecondConnection=ConnectType.Cloud, ThirdConnection=ConnectType.SIM };
        }
    }
}   
