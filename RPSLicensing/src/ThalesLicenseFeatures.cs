namespace RPSLicensing
{
    /// <summary>
    /// Common Thales Feature file constants.
    /// </summary>
    public static class ThalesLicenseFeatures
    {
        /// <summary>
        /// Feature name to query for RPS main
        /// </summary>
        public const string RPSMain = "RPS_Connect";

        /// <summary>
        /// Feature name to query for RPS Lite
        /// </summary>
        public const string RPSLite = "RPS-Lite_Connect";
    }
}
