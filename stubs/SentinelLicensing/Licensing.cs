// Stand-in for the Sentinel RMS licensing .NET API (com.sntl.licensing), which is not served here.
// It stands for a licence server that always refuses: no feature is ever licensed and no licence
// is ever installed. Only the members that RPSLicensing calls are present.
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace com.sntl.licensing
{
    public static class LicensingConstants
    {
        public const string ATTR_APPCONTEXT_CONTACT_SERVER = "contact_server";

        public static string SNTL_QUERY_FEATURE_INFO_VERSION(string version)
        {
            return "feature_info_" + version;
        }
    }

    public static class LicensingAPI
    {
        public static void cleanup()
        {
        }
    }

    /// <summary>
    /// Its Message is the status XML: sentinelInfo/status/statusCode and statusMessage.
    /// </summary>
    public class LicensingException : Exception
    {
        public LicensingException(int statusCode, string statusMessage)
            : base("<sentinelInfo><status><statusCode>" + statusCode + "</statusCode><statusMessage>" +
                   SecurityElement.Escape(statusMessage) + "</statusMessage></status></sentinelInfo>")
        {
        }
    }

    public class Attribute : IDisposable
    {
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        public void set(string key, string value)
        {
            m_values[key] = value;
        }

        internal string get(string key)
        {
            string value;
            return m_values.TryGetValue(key, out value) ? value : null;
        }

        public void Dispose()
        {
            m_values.Clear();
        }
    }

    public class ApplicationContext : IDisposable
    {
        /// <summary>Status code of every refusal.</summary>
        public const int NOT_LICENSED = 1;

        private readonly string m_server;

        public ApplicationContext()
            : this(null)
        {
        }

        public ApplicationContext(Attribute attribute)
        {
            m_server = attribute?.get(LicensingConstants.ATTR_APPCONTEXT_CONTACT_SERVER) ?? "the network licence server";
        }

        /// <summary>Answers a feature query: the server holds no licence, so the feature is refused.</summary>
        public string getInfo(string scope, string format)
        {
            XmlDocument query = new XmlDocument();
            query.LoadXml(scope);
            string feature = query.SelectSingleNode("//feature/name")?.InnerText;
            throw new LicensingException(NOT_LICENSED, "No licence for feature " + feature + " on " + m_server);
        }

        /// <summary>Installing is refused; nothing is stored.</summary>
        public void install(string licenseString, object options)
        {
            throw new LicensingException(NOT_LICENSED, "Licence refused by " + m_server);
        }

        public void Dispose()
        {
        }
    }
}
