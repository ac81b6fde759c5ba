/*
 * Checks a user name and password against the Operator table through the
 * NET_GetOperatorFieldforUser stored procedure, loading the result into COperatorData.
 */
using System;

namespace BasePanel.Database.Operator
{
    public class RPSOperatorDB : BaseDatabase
    {
        public String GUID
        {
            get { return _GUID; }
        }

        public String Password
        {
            get { return _password; }
        }

        public String UserName
        {
            get { return _userName; }
        }

        private String _GUID = String.Empty;
        private String _password = String.Empty;
        private String _userName;
        /// <summary>
        /// Returns true only when the first row returned for userName has a stored user name equal
        /// to userName in upper case and a decrypted password equal to password. On a match it
        /// records the user name and writes the authority level into authorityLevel, which is
        /// otherwise left unchanged. Any exception gives false.
        /// </summary>
        public Boolean ValidateUser(String userName, String password, ref int authorityLevel)
        {
            Boolean valid = false;
            System.Data.DataSet rowDataSet = new System.Data.DataSet("oDataSet");
            COperatorData operatorData = null;
            Open();
            try
            {
                int rowsCount = ExecuteProcedure("NET_GetOperatorFieldforUser", userName, ref  rowDataSet, 255);
                if (rowsCount > 0 && rowDataSet.Tables.Count > 0 && rowDataSet.Tables[0].Rows.Count > 0)
                {
                    operatorData = COperatorData.Create();
                    operatorData.LoadData(rowDataSet.Tables[0].Rows[0]);
                    if (operatorData.UserName.Equals(userName.ToUpper()) && operatorData.Password.Equals(password))
                    {
                        valid = true;
                        _userName = operatorData.UserName;
                        authorityLevel = operatorData.AuthorityLevel;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            Close();
            return valid;
        }
    }
}
