/*
 * Outcomes that follow a successful page action, serialized as lowercase strings via EnumMember
 * values.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageActionSuccessAction
    {
		[EnumMember(Value = "home")]
        Home,
		[EnumMember(Value = "reload")]
		Reload,
    }
}
