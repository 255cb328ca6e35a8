// Stand-in for Android.Views.InputMethods.ImeAction of Mono.Android: the action of the keyboard's enter key.
namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Search = 3,
        Done = 6
    }
}
