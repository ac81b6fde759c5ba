using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer
{
    /// <summary>
    /// Number of one API version, as GET rpsapi/apiVersion reports it ("v2.0.0.0").
    /// </summary>
    public class VersionDesc
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Release { get; set; }
        public int Micro { get; set; }
    }

    /// <summary>
    /// The API versions the controllers serve (their ApiVersion attributes), oldest first; the last one is the
    /// current version.
    /// </summary>
    public static class VersionHelper
    {
        public static readonly List<KeyValuePair<string, VersionDesc>> VersionsList = new List<KeyValuePair<string, VersionDesc>>
        {
            new KeyValuePair<string, VersionDesc>("v1", new VersionDesc { Major = 1 }),
            new KeyValuePair<string, VersionDesc>("v2", new VersionDesc { Major = 2 }),
        };
    }
}
