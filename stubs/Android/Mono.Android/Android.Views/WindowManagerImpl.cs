// Stand-in for WindowManagerImpl of Android (the hidden class behind the "window" service): Context.GetSystemService("window") gives one.
namespace Android.Views
{
    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}
