// Stand-in for Google.Android.Material.Snackbar.Snackbar of Xamarin.Google.Android.Material: nothing calls it; PaymentActivity names it in a using static.
namespace Google.Android.Material.Snackbar
{
    public partial class Snackbar : Java.Lang.Object
    {
    }
}
