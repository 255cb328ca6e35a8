/*
 * Presents a geocoded address built from the ...MapBox properties of the result base. It joins
 * them into a readable line and into a query string of escaped key=value pairs.
 */
using System;
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class GeocodedMapboxAddress : GeocodedResult
    {
        public GeocodedMapboxAddress(GeocodedRawResult raw) : base(raw) { }
        public override string formatted_address
        {
            get
            {
                // Parts are added in the order address, place, region, country, and null or empty
                // ones are skipped; e.g. "12 Main St", an empty place, "Ohio" and "United States"
                // give "12 Main St, Ohio, United States".
                var parts = new List<string>();

                if(!string.IsNullOrEmpty(AddressFormattedMapBox)) {
                    parts.Add(AddressFormattedMapBox);
                }
                if (!string.IsNullOrEmpty(PlaceMapBox))
                {
                    parts.Add(PlaceMapBox);
                }
                if (!string.IsNullOrEmpty(RegionMapBox))
                {
                    parts.Add(RegionMapBox);
                }
                if (!string.IsNullOrEmpty(CountryMapBox))
                {
                    parts.Add(CountryMapBox);
                }
                parts.RemoveAll(part => part == null);
                return string.Join(", ", parts);
            }
        }

        public override string QueryComponents
        {
            get
            {
                // Every key is always emitted and a null value becomes empty; Uri.EscapeDataString
                // percent-encodes spaces, commas and ampersands so a value cannot split a pair.
                return $"street_number={Uri.EscapeDataString(address ?? "")}&street_name={Uri.EscapeDataString(text_en ?? "")}&territory={Uri.EscapeDataString(RegionMapBox ?? "")}&country={Uri.EscapeDataString(CountryMapBox ?? "")}&postal_code={Uri.EscapeDataString(PostalCodeMapBox ?? "")}&locality={Uri.EscapeDataString(PlaceMapBox ?? "")}";
            }
        }
    }
}
