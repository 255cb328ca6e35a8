/*
 * Page controller kinds serialized as lowercase strings; Unknown is the zero default.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageControllerType
	{
		[EnumMember(Value = "unknown")]
		Unknown,
		[EnumMember(Value = "search")]
		Search,
        [EnumMember(Value = "notifications")]
        Notifications
    }
}
