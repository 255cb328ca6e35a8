/*
 * Enumerates six display kinds for page parts, from page header to popular search.
 */
namespace LansaLio.Droid
{
    public enum PageDisplayType
    {
        PageHeader,
        Header,
        Footer,
        Row,
        ContentHeader,
        PopularSearch
    }
}
