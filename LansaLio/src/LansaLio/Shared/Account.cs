/*
 * Holds an account id read from the JSON key "id".
 */
using Newtonsoft.Json;

namespace LansaLio.Shared
{
	public class Account
	{
		[JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
		public int id { get; set; }
	}
}
