// Stand-in for Java.Interop.IJavaPeerable of Java.Interop: an object with a Java peer reference.
namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}
}
