/*
 * Property bag describing one request: operator, panel, account, URL and error code.
 * ErrorEventArgs reads the operator, panel and URL from it.
 */
using BasePanel.PanelAbstractions;
using System;

namespace Ixdalin.RPS.ServicesDef
{
    public class ActivityModel
    {
        public ErrorCode errorCode { get; set; }
        public String requestURL { get; set; }
        public String operatorID { get; set; }
        public String panelName { get; set; }
        public String accountNum { get; set; }
        public String panelType { get; set; }
    }
}
