// Stand-in for RemoteMessage of Firebase: a push message, with its sender and its data pairs.
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public partial class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(string from, IDictionary<string, string> data)
        {
            From = from;
            Data = data;
        }

        public string From { get; }

        public IDictionary<string, string> Data { get; }
    }
}
