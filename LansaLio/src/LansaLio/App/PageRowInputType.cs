/*
 * Input kinds a page row can ask for, serialized through EnumMember values as lowercase strings;
 * Text is zero.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageRowInputType
    {
		[EnumMember(Value = "text")]
		Text,
		[EnumMember(Value = "email")]
		Email,
		[EnumMember(Value = "multiline")]
		Multiline,
		[EnumMember(Value = "number")]
		Number,
		[EnumMember(Value = "tel")]
		Tel,
		[EnumMember(Value = "password")]
		Password,
		[EnumMember(Value = "select")]
		Select,
    }

}
