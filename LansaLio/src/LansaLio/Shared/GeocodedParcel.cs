/*
 * Wraps a parcel suggestion as a geocoded result. fromSuggestedAddress copies the suggestion's
 * fields into a raw result typed "parcel", and the constructor passes that raw result to the base.
 * The overrides then show the parcel name as the address, mark the result as confirmed without
 * asking, and supply no query components.
 */
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class GeocodedParcel : GeocodedResult
    {
        public static GeocodedParcel fromSuggestedAddress(SuggestedAddress address)
        {

            // Each suggestion field becomes one component whose single type names that field. A
            // null field gives a component with a null long_name, while a null suggestion throws
            // on the first field access.
            var rawGeocode = new GeocodedRawResult
            {
                types =  new List<string> { "parcel" },
                address_components = new List<GeocodedResultComponent>
                {
                    new GeocodedResultComponent
                    {
                        long_name = address.parcel_id,
                        types = new List<string>{ "parcel_id" }
                    },
                    new GeocodedResultComponent
                    {
                        long_name = address.name,
                        types = new List<string>{ "name" }
                    },
                    new GeocodedResultComponent
                    {
                        long_name = address.area_name,
                        types = new List<string>{ "area_name" }
                    },
                    new GeocodedResultComponent
                    {
                        long_name = address.qualifier_id,
                        types = new List<string>{ "qualifier_id" }
                    },
                    new GeocodedResultComponent
                    {
                        long_name = address.type,
                        types = new List<string>{ "type" }
                    }
                }
            };

            return new GeocodedParcel(rawGeocode);
        }

        public GeocodedParcel(GeocodedRawResult raw) : base(raw) { }

        public override string formatted_address
        {
            get
            {
                return ParcelName;
            }
        }

        /// <summary>
        /// Returns true for every parcel, whatever its fields hold.
        /// </summary>
        public override bool autoconfirm
        {
            get
            {
                return true;
            }
        }

        public override string QueryComponents {
            get {
                // An empty string, so a parcel contributes no key=value pairs.
                return "";
            }
        }
    }
}
