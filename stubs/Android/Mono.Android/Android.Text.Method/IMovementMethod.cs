// Stand-in for Android.Text.Method.IMovementMethod of Mono.Android: how a text view handles taps and cursor keys.
namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }
}
