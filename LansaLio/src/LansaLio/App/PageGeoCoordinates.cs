/*
 * Holds a latitude and longitude pair for a page row, both kept as strings.
 */
namespace Lansalio.App
{
    public class PageGeoCoordinates
    {
        public PageGeoCoordinates()
        {
        }

        public string lat
        {
            get;
            set;
        }

        public string lng
        {
            get;
            set;
        }
    }
}
