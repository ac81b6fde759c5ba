/*
 * Holds proxy connection options as plain settable values. Port defaults to -1 and the text fields
 * default to empty strings rather than null.
 */
namespace Ixdalin.RPS.Scheduler.Utilities
{
    class ProxySettings
    {
        public bool UseProxy { get; set; }
        public string Url { get; set; } = string.Empty;
        public int Port { get; set; } = -1;
        public string User { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string Domain { get; set; } = string.Empty;
        public bool UseDefaultCredentials { get; set; }
    }
}
