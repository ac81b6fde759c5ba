/*
 * Sets up a Windows event log whose source and log name come from the assembly's Resource
 * resources. It registers the source if it does not exist and writes an information entry.
 * InitEventLog has to be the entry point, because SetupEventLog reads this.resource and only
 * SetupResourceManager assigns it.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Resources;

namespace Ixdalin.RPS.ServicesDef
{
    public class LoggerHelper
    {
        private EventLog eventLog;
        private ResourceManager resource;

        private void SetupResourceManager()
        {
            this.resource = new ResourceManager("Ixdalin.RPS.ServicesDef.Resource", System.Reflection.Assembly.GetExecutingAssembly());
        }

        private void SetupEventLog()
        {
            string evtSrc = this.resource.GetString("EventSource");
            string logName = this.resource.GetString("LogName");
            this.eventLog = new EventLog();
            this.eventLog.Source = evtSrc;
            this.eventLog.Log = logName;
            ((ISupportInitialize)this.eventLog).BeginInit();

            if (!EventLog.SourceExists(this.eventLog.Source))
            {
                EventLog.CreateEventSource(evtSrc, logName);
            }

            ((ISupportInitialize)this.eventLog).EndInit();

            // Each call to InitEventLog writes this entry again.
            this.eventLog.WriteEntry("RPS API Event Log Created.", EventLogEntryType.Information);
        }

        public void InitEventLog()
        {
            this.SetupResourceManager();
            this.SetupEventLog();
        }
    }
}
