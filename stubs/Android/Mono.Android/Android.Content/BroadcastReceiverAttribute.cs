// Stand-in for Android.Content.BroadcastReceiverAttribute of Mono.Android: the manifest entry of a receiver.
using System;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
    }
}
