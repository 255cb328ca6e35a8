// Stand-in for Android.Views.IWindowManager of Mono.Android: the "window" system service, giving the screen.
using Android.Runtime;

namespace Android.Views
{
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }
}
