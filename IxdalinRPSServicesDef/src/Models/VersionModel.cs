/*
 * Holds the service's version data in one process-wide static instance that callers fill in.
 * Fields start as empty strings and empty lists, so unset values serialize as empty rather than
 * null.
 */
using System.Collections.Generic;

using Newtonsoft.Json;




namespace Ixdalin.RPS.ServicesDef.Models
{
    public static class VersionModel
   {
        public static EnvironmentVersion serviceVersions = new EnvironmentVersion();
    }

    public class VersionInfo
    {
        [JsonProperty("currentVersion")]
        public string currentVersion;
        /// <summary>
        /// The list is written to JSON under the singular name supportedVersion.
        /// </summary>
        [JsonProperty("supportedVersion")]
        public List<string> supportedVersions = new List<string>();
    }

    public class EnvironmentVersion
    {
        public string rpsVersion = "";
        public string dbVersion = "";
        public VersionInfo apiVersion = new VersionInfo();
        public List<ModuleVersion> componentsVersion = new List<ModuleVersion>();     
    }

    public class ModuleVersion
    {
        public string name = "";
        public string version = "";
    }
}
