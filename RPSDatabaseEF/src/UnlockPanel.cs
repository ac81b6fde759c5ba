/*
 * Records a panel GUID, an operator GUID, a response string and a required DateTime.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class UnlockPanel
    {
        public string PanelGUID { get; set; }
        public string OperatorGUID { get; set; }
        public string Response { get; set; }
        public System.DateTime Date { get; set; }
    }
}
