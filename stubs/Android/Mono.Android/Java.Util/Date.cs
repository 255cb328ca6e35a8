// Stand-in for Java.Util.Date of Mono.Android: an instant, in milliseconds since 1970 (UTC).
using System;
using System.Globalization;

namespace Java.Util
{
    public partial class Date : Java.Lang.Object
    {
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
        {
        }

        public Date(long date)
        {
            Time = date;
        }

        public long Time { get; set; }

        internal DateTime ToDateTime() => DateTimeOffset.FromUnixTimeMilliseconds(Time).LocalDateTime;

        /// <summary>
        /// Omits the time zone Java's toString shows before the year.
        /// </summary>
        public override string ToString() => ToDateTime().ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
    }
}
