/*
 * Packs four address parts into a single string, separated by one separator character, and unpacks
 * them again. Join turns null or empty parts into empty strings and trims each one. For example,
 * Join(" 1 Main ", "Town", null, "123") gives the parts "1 Main", "Town", "" and "123" between
 * separators. Split returns a new PhysicalAddressHelper with the parts in its properties.
 */
using System;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class PhysicalAddressHelper
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        private const string ADDRESS_SEPARATOR = "½";

        public static string Join(string street, string city, string state, string zip)
        {
            if (string.IsNullOrEmpty(street)) street = "";
            if (string.IsNullOrEmpty(city)) city = "";
            if (string.IsNullOrEmpty(state)) state = "";
            if (string.IsNullOrEmpty(zip)) zip = "";
            return street.Trim() + ADDRESS_SEPARATOR + city.Trim() + ADDRESS_SEPARATOR + state.Trim() +
                   ADDRESS_SEPARATOR + zip.Trim();
        }

        public static PhysicalAddressHelper Split(string mungedAddress)
        {

            var result = new PhysicalAddressHelper();
            try
            {
                // Splits on the separator's single character. A null input makes address null
                // through the conditional access.
                var address = mungedAddress?.Split(ADDRESS_SEPARATOR[0]);
                if (address == null)
                {
                    // For null input, Street stays null and the other parts become empty strings.
                    result.Street = mungedAddress;
                    result.City = "";
                    result.State = "";
                    result.Zip = "";
                }
                else if (address.Length > 3)
                {
                    result.Street = address[0];
                    result.City = address[1];
                    result.State = address[2];
                    result.Zip = address[3];
                }
            }
            catch (Exception)
            {
                result.Street = mungedAddress;
                result.City = "";
                result.State = "";
                result.Zip = "";
            }
            return result;
        }
    }
}
