// Stand-in for Java.Interop.JniPeerMembers of Java.Interop: the member lookups of one bound Java class.
// There is no JVM: every call that would go into Java returns the default (null reference, 0, false).
using System;

namespace Java.Interop
{
	public unsafe class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType(jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods();
			StaticMethods = new JniStaticMethods();
			InstanceFields = new JniInstanceFields();
			StaticFields = new JniStaticFields();
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods
		{
			/// <summary>
			/// In Java.Interop this creates the Java object and returns a reference to it; here no
			/// object exists, the null reference comes back, and FinishCreateInstance runs no
			/// constructor.
			/// </summary>
			public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
			public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
			public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed class JniStaticMethods
		{
			public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
			public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields
		{
			public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => false;
			public float GetSingleValue(string encodedMember, IJavaPeerable self) => 0;
			public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;

			public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue(string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed class JniStaticFields
		{
			public JniObjectReference GetObjectValue(string encodedMember) => default;
		}
	}
}
