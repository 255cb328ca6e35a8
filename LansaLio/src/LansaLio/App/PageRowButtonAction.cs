/*
 * Row button actions as uppercase strings; Unknown, the zero default, has no Value, so its name
 * serves.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageRowButtonAction
    {
        [EnumMember]
        Unknown,
		[EnumMember(Value = "SUBMIT")]
		Submit,
		[EnumMember(Value = "PUT")]
		Put,
		[EnumMember(Value = "POST")]
		Post,
		[EnumMember(Value = "DELETE")]
		Delete,
		[EnumMember(Value = "NEXT")]
		Next,
    }
}
