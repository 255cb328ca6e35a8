// Stand-in for Google.Android.Material.SearchView.SearchView of Xamarin.Google.Android.Material: nothing calls it; AddressSearchFragment names it in an alias.
namespace Google.Android.Material.SearchView
{
    public partial class SearchView : Java.Lang.Object
    {
    }
}
