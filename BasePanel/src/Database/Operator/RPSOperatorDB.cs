/*
 * Checks an operator's credentials against the database. ValidateUser opens the inherited
 * connection, fetches the row for the user name through a stored procedure and loads it into
 * COperatorData. It then compares the stored name and decrypted password, returning the result
 * and, on success, the authority level.
 */
using BasePanel.Utils;
using System;
using System.Data;

namespace BasePanel.Database.Operator
{
    public class RPSOperatorDB : BaseDatabase
    {
        #region Private Fields
        string _GUID = string.Empty;
        string _password = string.Empty;
        /// <summary>
        /// Set only when ValidateUser succeeds, to the stored user name.
        /// </summary>
        string _userName;
        #endregion
        #region Properties
        public string GUID { get { return _GUID; } }
        public string Password { get { return _password; } }
        public string UserName { get { return _userName; } }
        #endregion

        #region Constructors
        public RPSOperatorDB()
        { }
        #endregion

        #region Public Methods

        public bool ValidateUser(string userName, string password, ref Int32 authorityLevel)
        {
            bool validUser = false;
            DataSet oDataSet = new DataSet("oDataSet");
            COperatorData operatorData = null;

            // Called outside the try, so a missing server or database name, or a failed
            // connection, propagates to the caller instead of returning false.
            Open();

            try
            {
                if (ExecuteProcedure("NET_GetOperatorFieldforUser", userName, ref oDataSet, 255) > 0)
                {
                    if ((oDataSet.Tables.Count > 0) && (oDataSet.Tables[0].Rows.Count > 0))
                    {
                        operatorData = COperatorData.Create();
                        operatorData.LoadData(oDataSet.Tables[0].Rows[0]);

                        // The stored name must equal the input upper-cased, e.g. input "admin"
                        // matches stored "ADMIN". The password comparison is exact and
                        // case-sensitive.
                        if (operatorData.UserName.Equals(userName.ToUpper()) && operatorData.Password.Equals(password))
                        {
                            validUser = true;
                            _userName = operatorData.UserName;
                            // The ref argument changes only on success and keeps the caller's
                            // value otherwise.
                            authorityLevel = operatorData.AuthorityLevel;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure in the lookup, load or comparison is logged, and the user is
                // reported invalid.
                Logger.Error(exc);
            }

            Close();
            return validUser;
        }

        #endregion
    }
}
