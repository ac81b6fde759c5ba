/*
 * Answers permission questions for one operator. The constructor fetches the operator's authority
 * level once, and every Can method passes that cached level to the matching RPSSecurity check.
 */
using RPSDatabase.BLL;
using System;

namespace CommonPanel.SystemConfig
{
    public class OperatorHandler
    {
        /// <summary>
        /// Stays 0 when no operator matches the GUID or its AuthorityLevel is null, and the checks
        /// then run against level 0.
        /// </summary>
        private Int16 _operatorLevel;
        public OperatorHandler(string operatorGUID)
        {
            // The level is read only here, so this instance does not see later changes to the
            // operator record.
            var op = RPSOperator.GetOperatorByGUID(operatorGUID);
            if (op != null)
            {
                if (op.AuthorityLevel != null)
                {
                    _operatorLevel = (Int16)op.AuthorityLevel;
                }
            }
        }
        internal Boolean CanViewUserPasscodes()
        {
            return RPSSecurity.CanViewUserPasscode(_operatorLevel);
        }
        internal Boolean CanEditDealerInfo()
        {
            return RPSSecurity.CanEditDealerInfo(_operatorLevel);
        }

        internal Boolean CanEditCallbackInfo()
        {
            return RPSSecurity.CanEditCallbackInfo(_operatorLevel);
        }

        internal Boolean CanEditProxyInfo()
        {
            return RPSSecurity.CanEditProxyInfo(_operatorLevel);
        }
        
        internal Boolean CanEditCloudInfo()
        {
            return RPSSecurity.CanEditCloudInfo(_operatorLevel);
        }

        internal Boolean CanEditVPNInfo()
        {
            return RPSSecurity.CanEditVPNInfo(_operatorLevel);
        }
        
        public Boolean CanEditCellular()
        {
            return RPSSecurity.CanEditCellularInfo(_operatorLevel);
        }
    }
}
