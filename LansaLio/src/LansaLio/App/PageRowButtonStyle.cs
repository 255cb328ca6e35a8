/*
 * Visual styles for row buttons, serialized as lowercase strings; Normal is zero.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageRowButtonStyle
	{
		[EnumMember(Value = "normal")]
		Normal,
		[EnumMember(Value = "danger")]
		Danger,
		[EnumMember(Value = "success")]
		Success,
		[EnumMember(Value = "info")]
		Info,
		[EnumMember(Value = "warning")]
		Warning
    }
}
