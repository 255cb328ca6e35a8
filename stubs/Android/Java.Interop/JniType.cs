// Stand-in for Java.Interop.JniType of Java.Interop: a Java class; no JVM, so its reference is null.
namespace Java.Interop
{
	public sealed class JniType
	{
		public JniType(string classname)
		{
			Name = classname;
		}

		public string Name { get; }

		public JniObjectReference PeerReference => default;
	}
}
