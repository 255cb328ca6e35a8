// Stand-in for Android.Runtime.XAPeerMembers of Mono.Android: the Xamarin.Android flavour of JniPeerMembers.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
			: base(jniPeerTypeName, managedPeerType)
		{
		}
	}
}
