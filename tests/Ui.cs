// The user's side of the device for the UI tests: what the screen shows, taps and typing, on the app's one UI loop.
using Android.App;
using Xunit;

namespace LansaLio.Tests
{
    static class Ui
    {
        public static string Print()
        {
            SyncContext.Main.WaitIdle();
            string screen = null;
            SyncContext.Main.Send(() => screen = Screen.Print());
            return screen;
        }

        public static string Tap(string text)
        {
            SyncContext.Main.Send(() => Assert.True(Screen.Tap(text), "nothing shows " + text));
            return Print();
        }

        public static string Type(string field, string text)
        {
            SyncContext.Main.Send(() => Assert.True(Screen.Type(field, text), "no field " + field));
            return Print();
        }
    }
}
