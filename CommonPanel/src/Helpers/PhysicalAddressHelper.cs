namespace CommonPanel.Helpers
{
    public static class PhysicalAddressHelper
    {
        /// <summary>
        /// A single-character separator: a field containing this character will not split back into
        /// the same four values.
        /// </summary>
        const string DELIM = "½";

        /// <summary>
        /// Join delimits the four fields and returns a "long" string to write into panel (or wherever)
        /// Join MUST be INVERSE OF SPLIT
        /// </summary>
        /// <param name="street"></param>
        /// <param name="city"></param>
        /// <param name="state"></param>
        /// <param name="zip"></param>
        /// <returns></returns>
        public static string Join(string street, string city, string state, string zip)
        {
            street = string.IsNullOrEmpty(street) ? "" : street.Trim();
            city = string.IsNullOrEmpty(city) ? "" : city.Trim();
            state = string.IsNullOrEmpty(state) ? "" : state.Trim();
            zip = string.IsNullOrEmpty(zip) ? "" : zip.Trim();

            // For example, Join(" x ", null, "y", "z") gives "x½½y½z".
            return street + DELIM + city + DELIM + state + DELIM + zip;
        }

        /// <summary>
        /// Breakup a string returned by the panel into its four fields
        /// Break up is DELIMiter dependent
        /// 
        /// Split MUST be INVERSE OF JOIN
        /// </summary>
        /// <param name="mungedAddress"></param>
        public static void Split(string mungedAddress)
        {
            // With fewer than four parts the whole text is the street and the other fields are
            // null, so no values of an earlier call remain; a null address gives four nulls. Parts
            // beyond the fourth are ignored.
            string[] address = (mungedAddress ?? "").Split(DELIM.ToCharArray());
            if (address.Length > 3)
            {
                Street = address[0];
                City = address[1];
                State = address[2];
                Zip = address[3];
            }
            else
            {
                Street = mungedAddress;
                City = State = Zip = null;
            }
        }

        static public string Street { get; set; }
        static public string City { get; set; }
        static public string State { get; set; }
        static public string Zip { get; set; }

    }
}
