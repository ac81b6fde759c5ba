// Stand-in for the licensing library (LogicNP.CryptoLicensing) that UMM's RPSLicense validates its licence through.
// That library is not served here. This stand-in refuses every licence: no code, key, customer ID, date or setting
// validates, and no evaluation licence is granted.
namespace LogicNP.CryptoLicensing
{
    public enum LicenseStatus
    {
        NotValidated,
        Valid,
        Invalid,
        Expired,
        EvaluationExpired
    }

    public class CryptoLicense
    {
        /// <param name="licenseCode">The licence code as entered by the user.</param>
        /// <param name="customerID">The customer ID the licence must have been issued to.</param>
        public CryptoLicense(string licenseCode, string customerID)
        {
            LicenseCode = licenseCode;
            CustomerID = customerID;
            Status = LicenseStatus.NotValidated;
        }

        public string LicenseCode { get; }
        public string CustomerID { get; }
        public LicenseStatus Status { get; private set; }

        /// <summary>True when the validated licence is an evaluation licence; never, here.</summary>
        public bool IsEvaluation => false;

        /// <summary>Days the validated licence has left; none, here.</summary>
        public int RemainingDays => 0;

        /// <summary>Checks the licence code against the customer ID. This stand-in holds no issuer key, so every code is invalid.</summary>
        public LicenseStatus Validate()
        {
            Status = LicenseStatus.Invalid;
            return Status;
        }

        /// <summary>Asks for an evaluation licence for this machine. This stand-in grants none.</summary>
        public static CryptoLicense RequestEvaluation(string customerID)
        {
            return null;
        }
    }
}
