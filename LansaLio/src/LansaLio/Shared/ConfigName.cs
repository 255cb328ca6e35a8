/*
 * Names configuration keys, each mapped by EnumMember to its string, such as days_to_start.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
    public enum ConfigName
    {
        [EnumMember(Value = "days_to_start")]
        DaysToStart,
        [EnumMember(Value = "disable_weekend")]
        DisableWeekend
    }
}
