// Stand-in for Com.Mapbox.Android.Telemetry.Event of the telemetry binding: the base of the telemetry events, with its Type enum.
using System;
using Android.Runtime;

namespace Com.Mapbox.Android.Telemetry
{
	[Register("com/mapbox/android/telemetry/Event", DoNotGenerateAcw = true)]
	public abstract partial class Event : Java.Lang.Object
	{
		[Register("com/mapbox/android/telemetry/Event$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			internal Type(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}
		}
	}
}
