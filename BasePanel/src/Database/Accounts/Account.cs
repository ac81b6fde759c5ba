using BasePanel.Enums;
using RPSDatabase.BLL.DTO;
using System;

namespace BasePanel.Database.Accounts
{
    public class Account
    {
        public string GUID { get; set; }

        public RPSEnums.DBPanelTypes PanelType { get; set; }
        public string Port { get; set; }
        public string IPAddress { get; set; }
        public string TimeOut { get; set; }

        public string Location { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// Panel name, for callers that identify the panel account by its name.
        /// </summary>
        public string Name { get; set; }

        private Account() { }

        /// <summary>
        /// Converting a string yields an Account with only Name set, and a null maps to null in
        /// both directions, so an Account and its name can be used in place of each other.
        /// </summary>
        public static implicit operator Account(string name) { return name == null ? null : new Account { Name = name }; }

        public static implicit operator string(Account account) { return account?.Name; }

        public override string ToString() { return Name; }

        public Account(PanelDTO panel)
        {
            Name = panel.Name;
            // An unrecognised panel type makes the constructor return early with only Name set and
            // PanelType set to UNKNOWN. GUID, the connection fields, Location and AccountNumber
            // stay null.
            if (!Enum.IsDefined(typeof(RPSEnums.DBPanelTypes), (RPSEnums.DBPanelTypes)panel.PanelType.Value))
            {
                PanelType = RPSEnums.DBPanelTypes.UNKNOWN;
                return;
            }

            PanelType = (RPSEnums.DBPanelTypes)panel.PanelType.Value;

            GUID = panel.GUID;

            string temppassCode = panel.TempPassCode;
            // Fills Port, IPAddress and TimeOut on this instance from the comma-separated temp
            // pass code.
            ParseOutTempPassCode(this, temppassCode);
            Location = BuildAddress(panel.Address);
            AccountNumber = ParseAccountNumber(panel.AccountID);
        }

        /// <summary>
        /// Returns the text before the first comma, or the whole ID when it has no comma; for
        /// example "1234,5" gives "1234". Null or empty input gives an empty string.
        /// </summary>
        private string ParseAccountNumber(string accountID)
        {
            string acctNumber = string.Empty;

            if (!string.IsNullOrEmpty(accountID))
            {
                char[] splitChars = { ',' };
                string[] addrPieces = accountID.Split(splitChars);
                if (addrPieces.Length > 1)
                    acctNumber = addrPieces[0];
                else if (addrPieces.Length == 1)
                    acctNumber = addrPieces[0];
            }
            return acctNumber;
        }

        /// <summary>
        /// Keeps an address only when it has exactly four '½'-separated parts. Each part is trimmed
        /// and the parts are joined with commas, then commas left by empty outer parts are trimmed,
        /// so "½½Town½ 12345" becomes "Town,12345". Any other part count gives an empty string.
        /// </summary>
        private string BuildAddress(string Address)
        {
            string newAddress = string.Empty;

            if (!string.IsNullOrWhiteSpace(Address))
            {
                char[] splitChars = { '½' };
                string[] addrPieces = Address.Split(splitChars);
                if (addrPieces != null)
                {
                    if (addrPieces.Length== 4)
                    {
                        newAddress = $"{addrPieces[0].Trim()},{addrPieces[1].Trim()},{addrPieces[2].Trim()},{addrPieces[3].Trim()}";
                        if (newAddress.Equals(",,,"))
                            newAddress = string.Empty;

                        newAddress = newAddress.TrimStart(',');
                        newAddress = newAddress.TrimEnd(',');
                    }
                }
            }
            return newAddress;
        }

        /// <summary>
        /// A single piece is taken as the port alone; otherwise the pieces are read as IP address,
        /// port and timeout in that order. With only two pieces, reading the timeout throws and the
        /// exception is swallowed, so IPAddress and Port keep their values while TimeOut stays
        /// null.
        /// </summary>
        private void ParseOutTempPassCode(Account oneAccount, string tempPassCode)
        {
            string[] tempPassCodePieces = tempPassCode.Split(',');
            try
            {
                if (tempPassCodePieces.Length == 1)
                {
                    oneAccount.Port = tempPassCodePieces[0];
                }
                else
                {
                    oneAccount.IPAddress = tempPassCodePieces[0];
                    oneAccount.Port = tempPassCodePieces[1];
                    oneAccount.TimeOut = tempPassCodePieces[2];
                }
            }
            catch { }
        }
    }
}
