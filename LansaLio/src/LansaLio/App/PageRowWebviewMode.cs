/*
 * Web view presentation modes; RowWebViewActivity hides its action bar for Fullscreen.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
	public enum PageRowWebviewMode
	{
		[EnumMember(Value = "normal")]
		Normal,
		[EnumMember(Value = "fullscreen")]
		Fullscreen,
		[EnumMember(Value = "modal")]
		Modal,
	}
}
