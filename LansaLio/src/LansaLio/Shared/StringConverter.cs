using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LansaLio.Shared
{
	/// <summary>
	/// Reads an enum from its EnumMember text, as StringEnumConverter does; a text it cannot map
	/// gives the enum's first value, so one unknown option does not fail the whole parse.
	/// </summary>
	public class StringConverter : StringEnumConverter
	{
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			try
			{
				return base.ReadJson(reader, objectType, existingValue, serializer);
			}
			catch (JsonSerializationException)
			{
				return Activator.CreateInstance(objectType);
			}
		}
	}
}
