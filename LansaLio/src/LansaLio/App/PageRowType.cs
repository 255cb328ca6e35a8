/*
 * Every kind of row a page section can hold, each serialized as the string in its EnumMember
 * value. Unknown sits first, so it is the zero value an unset field takes.
 */
using System.Runtime.Serialization;

namespace Lansalio.App
{
    public enum PageRowType
    {
		[EnumMember(Value = "unknown")]
		Unknown,
		[EnumMember(Value = "html")]
		Html,
        [EnumMember(Value = "url")]
        Url,
		[EnumMember(Value = "page")]
		Page,
		/// <summary>
		/// Multi-word members use snake_case strings, as app_url here and location_input below.
		/// </summary>
		[EnumMember(Value = "app_url")]
		AppUrl,
		[EnumMember(Value = "option")]
		Option,
		[EnumMember(Value = "input")]
		Input,
		[EnumMember(Value = "number")]
		Number,
		[EnumMember(Value = "quantity")]
		Quantity,
		[EnumMember(Value = "location_input")]
		LocationInput,
		[EnumMember(Value = "photo_input")]
		PhotoInput,
		[EnumMember(Value = "button")]
		Button,
		[EnumMember(Value = "search")]
		Search,
		[EnumMember(Value = "map")]
		Map,
        [EnumMember(Value = "directions")]
        Directions,
        [EnumMember(Value = "controller")]
        Controller,
        [EnumMember(Value = "image")]
        Image,
    }
}
