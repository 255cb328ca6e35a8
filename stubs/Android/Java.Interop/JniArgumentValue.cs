// Stand-in for Java.Interop.JniArgumentValue of Java.Interop: one argument of a JNI call.
using System;

namespace Java.Interop
{
	public struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue(IntPtr value) { this.value = (long) value; }
		public JniArgumentValue(JniObjectReference value) { this.value = (long) value.Handle; }
		public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue(int value) { this.value = value; }
		public JniArgumentValue(long value) { this.value = value; }
		public JniArgumentValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
		public JniArgumentValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
	}
}
