using LogicNP.CryptoLicensing;
using RPSDatabase.BLL;

namespace UMM.Licensing
{
    /// <summary>
    /// The UMM licence: a licence code issued for the Ixdalin Customer ID, both kept in the UMM options, and
    /// validated through the licensing library each time it is read.
    /// </summary>
    public static class RPSLicense
    {
        public enum LicenseType { None, Eval, Valid, EvalExpired, Expired, Invalid }

        private const string LICENSECODE = "UMMLICENSECODE";

        /// <summary>The licence code as entered in the licence dialog; empty when none was entered.</summary>
        public static string LicenseCode
        {
            get { return UMMOptions.GetString(LICENSECODE, string.Empty) ?? string.Empty; }
            set { UMMOptions.Set(LICENSECODE, UMMOptions.OptionType.OptionString, value); }
        }

        public static LicenseType GetLicenseType()
        {
            CryptoLicense license = Validated();
            if (license == null)
            {
                return LicenseType.None;
            }
            switch (license.Status)
            {
                case LicenseStatus.Valid:
                    return license.IsEvaluation ? LicenseType.Eval : LicenseType.Valid;
                case LicenseStatus.Expired:
                    return LicenseType.Expired;
                case LicenseStatus.EvaluationExpired:
                    return LicenseType.EvalExpired;
                default:
                    return LicenseType.Invalid;
            }
        }

        /// <summary>Days left on a valid or evaluation licence; 0 otherwise.</summary>
        public static int DaysLeft()
        {
            CryptoLicense license = Validated();
            return (license != null && license.Status == LicenseStatus.Valid) ? license.RemainingDays : 0;
        }

        /// <summary>Asks the licensing library for an evaluation licence and keeps it when one is granted.</summary>
        public static void ApplyEvalLicense()
        {
            CryptoLicense evaluation = CryptoLicense.RequestEvaluation(UMMOptions.IxdalinCustomerID);
            if (evaluation != null)
            {
                LicenseCode = evaluation.LicenseCode;
            }
        }

        private static CryptoLicense Validated()
        {
            string code = LicenseCode;
            if (string.IsNullOrWhiteSpace(code))
            {
                return null;
            }
            CryptoLicense license = new CryptoLicense(code.Trim(), UMMOptions.IxdalinCustomerID);
            license.Validate();
            return license;
        }
    }
}
