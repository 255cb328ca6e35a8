/*
 * Reads JSON values as bool leniently and writes bools as 1 or 0. A null value, an unrecognised
 * string or a failed conversion reads as false.
 */
using System;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
	/// <summary>
	/// Workaround for issue with Newtonsoft.JSON parser not deserializing booleans as
	/// strings properly.
	/// https://codereview.stackexchange.com/a/98256
	/// </summary>
	public class BoolConverter : JsonConverter
	{

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// A written 1 comes back as true through Convert.ToBoolean when read as a number.
			writer.WriteValue((bool)value ? 1 : 0);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.Value == null) return false;
			if (reader.Value is bool) return reader.Value;
			// The match is exact and case-sensitive, so "True" or "yes" return false without
			// reaching Convert.ToBoolean.
			if (reader.Value is string) return ((string)reader.Value).Equals("1") || ((string)reader.Value).Equals("true");
			try
			{
				// Numbers convert as nonzero is true, e.g. 2 gives true and 0 gives false.
				return Convert.ToBoolean(reader.Value);
			}
			catch (Exception e)
			{
				Config config = Config.PlatformInstance;
				config.LogException("Error parsing JSON Boolean", e, new System.Collections.Generic.Dictionary<string, string>()
				{
						{"key", reader.Path},
						{"value", reader.Value.ToString() }
				});
			}
			return false;
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(bool);
		}
	}
}
