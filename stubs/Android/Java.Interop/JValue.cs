// Stand-in for Android.Runtime.JValue of Mono.Android: one argument of a JNIEnv call.
using System;

namespace Android.Runtime
{
	public struct JValue
	{
		readonly long value;

		public JValue(IntPtr value) { this.value = (long) value; }
		public JValue(IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; }
		public JValue(bool value) { this.value = value ? 1 : 0; }
		public JValue(int value) { this.value = value; }
		public JValue(long value) { this.value = value; }
		public JValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
		public JValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
	}
}
