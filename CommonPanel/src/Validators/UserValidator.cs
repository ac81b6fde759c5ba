/*
 * Checks panel users for passcode clashes and, if it finds any, throws a RepositoryException
 * listing a DuplicateUserPasscodeDetail per affected user number. A first pass records exact
 * passcode repeats and repeated non-zero keyfob RFIDs. A second pass flags duress clashes, where a
 * passcode differs from another user's only in its last character, shifted one or two steps up or
 * down. The SimpleUser list built in the first pass holds one entry per distinct passcode, and the
 * second pass searches it. The users sequence is enumerated once per pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace CommonPanel.Validators
{
    /// <summary>
    /// Pairs a distinct passcode with the number of the first user found holding it.
    /// </summary>
    internal class SimpleUser
    {
        public int Number { get; set; }
        public string Passcode { get; set; }
    }

    public class UserValidator
    {        

        public void ValidatePasscode(IEnumerable<UserInfo> users)
        {            
            // Both flags start true and nothing here changes them, so each duress search below
            // always runs.
            Boolean validateSamePlus1 = true;
            Boolean validateSamePlus2 = true;
            List<DuplicateUserPasscodeDetail> badPasscodeDetails = new List<DuplicateUserPasscodeDetail>(); 
            List<SimpleUser> sul = new List<SimpleUser>();
            string passcodePlus1 = string.Empty;
            string passcodePlus2 = string.Empty;
            string passcodeMinus1 = string.Empty;
            string passcodeMinus2 = string.Empty;
            // Keyfob RFIDs seen so far; HashSet.Add returning false marks a repeat.
            HashSet<string> bSet = new HashSet<string>();
                        
            foreach (UserInfo user in users)
            {
                if (!string.IsNullOrWhiteSpace(user.Passcode))
                {
                    // Passcodes are compared with string.Equals, which is ordinal and
                    // case-sensitive. The first holder goes into sul unflagged, and each later
                    // holder gets a detail with PasscodeConflict.
                    SimpleUser su = sul.Find(delegate(SimpleUser p) { return p.Passcode.Equals(user.Passcode); });
                    if (su == null)
                    {
                        su = new SimpleUser();
                        su.Number = user.Number;
                        su.Passcode = user.Passcode;
                        sul.Add(su);
                    }
                    else
                    {
                        DuplicateUserPasscodeDetail detail = new DuplicateUserPasscodeDetail();
                        detail.UserIndex = user.Number;                        
                        detail.PasscodeConflict = true;
                        badPasscodeDetails.Add(detail);
                    }                    
                }

                // Empty RFIDs and the literal "0" are ignored. A repeat adds RfIdConflict to the
                // detail already created for this user number, or creates a new one.
                if (!string.IsNullOrEmpty(user.RadionKeyfobRfid) && (!user.RadionKeyfobRfid.Equals("0")))
                {
                    if (!bSet.Add(user.RadionKeyfobRfid))
                    {
                        DuplicateUserPasscodeDetail detail = badPasscodeDetails.Find(delegate(DuplicateUserPasscodeDetail p) { return p.UserIndex == user.Number; });
                        if (detail != null)
                        {
                            detail.RfIdConflict = true;
                        }
                        else
                        {
                            detail = new DuplicateUserPasscodeDetail();
                            detail.UserIndex = user.Number;
                            detail.RfIdConflict = true;
                            badPasscodeDetails.Add(detail);
                        }
                    }
                }
            }

            if (validateSamePlus1 || validateSamePlus2)
            {
                foreach (UserInfo user in users)
                {
                    if (!string.IsNullOrWhiteSpace(user.Passcode))
                    {
                        // Worked example: passcode 1234 yields 1235, 1236, 1233 and 1232. If
                        // another user has 1235, this user matches through plus one, and later the
                        // other user matches 1234 through minus one, so both are flagged.
                        GenerateDuressPasscodes(user.Passcode, out passcodePlus1, out passcodePlus2, out passcodeMinus1, out passcodeMinus2);

                        // Every variant differs from the user's own passcode in its last
                        // character, so a user never matches its own sul entry.
                        SimpleUser su = null;
                        
                        // Search for Plus1 and Minus 1
                        if (validateSamePlus1)
                        {
                            su = sul.Find(delegate(SimpleUser p) { return p.Passcode.Equals(passcodePlus1); });
                            if (su == null)
                            {
                                su = sul.Find(delegate(SimpleUser p) { return p.Passcode.Equals(passcodeMinus1); });
                            }
                        }

                        // Search for Plus2 and Minus 2
                        if (validateSamePlus2 && su == null)
                        {
                            su = sul.Find(delegate(SimpleUser p) { return p.Passcode.Equals(passcodePlus2); });
                            if (su == null)
                            {
                                su = sul.Find(delegate(SimpleUser p) { return p.Passcode.Equals(passcodeMinus2); });
                            }
                        }

                        if (su != null)
                        {
                            // DuressPasscodeConflict is added to this user's existing detail if
                            // there is one; otherwise a new detail is created.
                            DuplicateUserPasscodeDetail detail = badPasscodeDetails.Find(delegate(DuplicateUserPasscodeDetail p) { return p.UserIndex == user.Number; }); 
                            if (detail != null)
                            {
                                detail.DuressPasscodeConflict = true;
                            }
                            else
                            {
                                detail = new DuplicateUserPasscodeDetail();
                                detail.UserIndex = user.Number;
                                detail.DuressPasscodeConflict = true;
                                badPasscodeDetails.Add(detail);
                            }
                        }
                    }
                }
            }


            
            // All conflicts are gathered before throwing, so the exception reports every flagged
            // user in one list.
            if (badPasscodeDetails.Any())
            {
                RepositoryException exception = new RepositoryException(RepositoryFailureReasons.DuplicateUserPasscode, "A duplicate or duress passcode was entered.");
                exception.ReasonDetails = badPasscodeDetails;
                throw exception;
            }
        }

        /// <summary>
        /// Sets DuressPasscodeConflict on the user's existing detail when duress is true. It never
        /// creates a detail and does nothing when none exists.
        /// </summary>
        private void UpdateBadPasscodeList(List<DuplicateUserPasscodeDetail> badPasscodeDetails, UserInfo userInfo, bool duress)
        {
            DuplicateUserPasscodeDetail detail = badPasscodeDetails.Find(delegate(DuplicateUserPasscodeDetail p) { return p.UserIndex == userInfo.Number; });
            if (detail != null)
            {
                if (duress)
                {
                    detail.DuressPasscodeConflict = true;
                }                
            }
        }

        /// <summary>
        /// Builds a detail with exactly one of the duress and plain passcode conflict flags set,
        /// chosen by duress.
        /// </summary>
        DuplicateUserPasscodeDetail CreatePasscodeDetail(UserInfo userInfo, bool duress)
        {
           return new DuplicateUserPasscodeDetail()
            {
                DuressPasscodeConflict = duress,
                PasscodeConflict = !duress,
                UserIndex = userInfo.Number
            };
        }

        /// <summary>
        /// Produces the four variants by changing only the last character. Digits wrap within 0 to
        /// 9 with no carry into earlier characters: 1239 gives plus one 1230 and plus two 1231, and
        /// 5670 gives minus one 5679 and minus two 5678. The passcode must be non-empty, which
        /// callers ensure through their IsNullOrWhiteSpace check.
        /// </summary>
        private void GenerateDuressPasscodes(string newPasscode, out string passcodePlus1, out string passcodePlus2, out string passcodeMinus1, out string passcodeMinus2)
        {
            // For Generating Minus 1-2 and Plus 1-2 

            StringBuilder sbInitial = new StringBuilder(newPasscode);
            StringBuilder sbPlus1 = new StringBuilder(newPasscode);
            StringBuilder sbPlus2 = new StringBuilder(newPasscode);
            StringBuilder sbMinus1 = new StringBuilder(newPasscode);
            StringBuilder sbMinus2 = new StringBuilder(newPasscode);

            //truncting at last character to call it just last
            int lastCharacter = sbInitial.Length - 1;           
            char thisDigit = sbInitial[lastCharacter];

            
            // Subtracting '0' maps a digit character to its value, so '7' becomes 7. Non-digits
            // give values outside 0 to 9 and take the default branches.
            int thisNumber = thisDigit - '0'; // Converting to numer to assist switch case
            switch (thisNumber)
            {
                case 8:
                    sbPlus1[lastCharacter] = '9';
                    sbPlus2[lastCharacter] = '0';
                    break;
                case 9:
                    sbPlus1[lastCharacter] = '0';
                    sbPlus2[lastCharacter] = '1';
                    break;
                default:
                    // Other last characters are shifted by character code, so 3 becomes 4 and 5,
                    // and a non-digit such as A becomes B and C.
                    sbPlus1[lastCharacter] = (char)(((int)thisDigit) + 1);
                    sbPlus2[lastCharacter] = (char)(((int)thisDigit) + 2);
                    break;
            }
            switch (thisNumber)
            {
                case 0:
                    sbMinus1[lastCharacter] = '9';
                    sbMinus2[lastCharacter] = '8';
                    break;
                case 1:                    
                    sbMinus1[lastCharacter] = '0';
                    sbMinus2[lastCharacter] = '9';
                    break;
                default:                    
                    // The same character-code shift downward, so 5 becomes 4 and 3.
                    sbMinus1[lastCharacter] = (char)(((int)thisDigit) - 1);
                    sbMinus2[lastCharacter] = (char)(((int)thisDigit) - 2);
                    break;
            }

            passcodePlus1 = sbPlus1.ToString();
            passcodePlus2 = sbPlus2.ToString();
            passcodeMinus1 = sbMinus1.ToString();
            passcodeMinus2 = sbMinus2.ToString();
            

        }

        private bool ValidateDuplicateCards(IEnumerable<UserInfo> users)
        {
            
            return false;
        }
        private bool ValidateDuplicateKeyFobs(IEnumerable<UserInfo> users)
        {
            
            return false;
        }


    }
}
