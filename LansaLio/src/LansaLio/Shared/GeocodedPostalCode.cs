/*
 * Formats a postal-code result as a comma-separated line, and as an escaped query string of postal
 * code, locality, territory and country.
 */
using System;
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class GeocodedPostalCode : GeocodedResult
    {
        public GeocodedPostalCode(GeocodedRawResult raw) : base(raw) { }
        public override string formatted_address
        {
            //e.g. "85281, Tempe, Arizona, United States"
            get
            {
                var parts = new List<string> { PostalCode, Locality, Territory, Country };
                // Only null parts are dropped; e.g. a null Locality gives "85281, Arizona, United
                // States", but an empty string still keeps its slot between commas.
                parts.RemoveAll (part => part == null);
                return string.Join(", ", parts);
            }
        }
        public override string QueryComponents
        {
            get
            {
                // Null values become empty strings, so all four keys are always present.
                return $"postal_code={Uri.EscapeDataString(PostalCode ?? "")}&locality={Uri.EscapeDataString(Locality ?? "")}&territory={Uri.EscapeDataString(Territory ?? "")}&country={Uri.EscapeDataString(Country ?? "")}";
            }
        }
    }
}
