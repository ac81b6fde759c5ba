/*
 * Database version record holding the current and old version numbers, the last operation and its
 * time, the backup, database-creation and data-migration results, an IsScriptRun value, PIF
 * upgrade success and total counts, and the machine name.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tblVersion
    {
        public string VersionNo { get; set; }
        public Nullable<int> LastOperation { get; set; }
        public Nullable<System.DateTime> LastOperation_DateTime { get; set; }
        public Nullable<int> BackupResult { get; set; }
        public Nullable<int> IsScriptRun { get; set; }
        public string Old_DBVersionNo { get; set; }
        public Nullable<int> PIF_Upgrade_Success_Count { get; set; }
        public Nullable<int> PIF_Upgrade_Total_Count { get; set; }
        public Nullable<int> DatabaseCreateResult { get; set; }
        public Nullable<int> RPSDataMigrateResult { get; set; }
        public string MachineName { get; set; }
    }
}
