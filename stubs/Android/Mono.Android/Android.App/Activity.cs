// Stand-in for Android.App.Activity of Mono.Android (its members and base are written where the app needs them).
namespace Android.App
{
	public partial class Activity
	{
	}
}
