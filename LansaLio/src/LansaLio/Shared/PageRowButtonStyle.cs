/*
 * Styles for page-row buttons, serialized through EnumMember as lowercase strings such as
 * "danger".
 */
using System.Runtime.Serialization;

namespace LansaLio.Shared
{
    public enum PageRowButtonStyle
    {
        [EnumMember(Value = "normal")]Normal,
        [EnumMember(Value = "danger")]Danger,
        [EnumMember(Value = "success")]Success,
        [EnumMember(Value = "info")]Info,
        [EnumMember(Value = "warning")]Warning
    }
}
