// Stand-in for Android.Graphics.PointF of Mono.Android.
namespace Android.Graphics
{
	public partial class PointF : Java.Lang.Object
	{
	}
}
