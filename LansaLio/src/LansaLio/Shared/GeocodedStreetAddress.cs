/*
 * Formats a street-address result as a line of street, locality, territory and country. It also
 * builds an escaped query string that splits the street into number and route.
 */
using System;
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class GeocodedStreetAddress : GeocodedResult
    {
        public GeocodedStreetAddress(GeocodedRawResult raw) : base(raw) { }
        public override string formatted_address
        {
            //e.g. "500 Cesar Chavez Street, Austin, Texas, United States"
            get
            {
                var parts = new List<string> { AddressFormatted, Locality, Territory, Country };
                // Removes only null parts; e.g. a null Territory gives "500 Cesar Chavez Street,
                // Austin, United States".
                parts.RemoveAll(part => part == null);
                return string.Join(", ", parts);
            }
        }
        public override string QueryComponents
        {
            get
            {
                // Unlike formatted_address, which uses the combined AddressFormatted, the query
                // sends Number and Route under separate keys, and nulls become empty values.
                return $"street_number={Uri.EscapeDataString(Number ?? "")}&street_name={Uri.EscapeDataString(Route ?? "")}&locality={Uri.EscapeDataString(Locality ?? "")}&territory={Uri.EscapeDataString(Territory ?? "")}&country={Uri.EscapeDataString(Country ?? "")}";
            }
        }
    }
}
