/*
 * Formats a route result as route, locality, territory and country, leaving out null parts. Its
 * query string is empty, so no components are sent for it.
 */
using System.Collections.Generic;
namespace LansaLio.Shared
{
    public class GeocodedRoute : GeocodedResult
    {
        public GeocodedRoute(GeocodedRawResult raw) : base(raw) { }
        public override string formatted_address
        {
            get
            {
                var parts = new List<string> { Route, Locality, Territory, Country };
                parts.RemoveAll(part => part == null);
                return string.Join(", ", parts);
            }
        }
        public override string QueryComponents
        {
            get
            {
                return "";
            }
        }
    }
}
