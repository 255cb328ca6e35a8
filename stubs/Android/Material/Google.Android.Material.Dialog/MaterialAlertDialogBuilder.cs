// Stand-in for Google.Android.Material.Dialog.MaterialAlertDialogBuilder of Xamarin.Google.Android.Material: nothing calls it; it holds the namespace AddressSearchFragment imports.
namespace Google.Android.Material.Dialog
{
    public partial class MaterialAlertDialogBuilder : Java.Lang.Object
    {
    }
}
