/*
 * Number row presentations, stepper or checkbox, serialized as lowercase strings.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageRowNumberType
    {
		[EnumMember(Value = "stepper")]
		Stepper,
		[EnumMember(Value = "checkbox")]
		Checkbox,
    }
}
