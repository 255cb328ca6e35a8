// Stand-in for Android.Runtime.StringDefAttribute of Mono.Android: names the constants a string takes.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class StringDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string[] Fields { get; set; }
	}
}
