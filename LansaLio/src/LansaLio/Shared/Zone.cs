/*
 * Data holder for a named zone, with a localized description and flags for its empty state.
 */
using System;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
	public class Zone
	{

		public String name { get; set; }

		public LocalizedString description { get; set; }
		
		public Boolean is_empty { get; set; }

		public Boolean show_when_empty { get; set; }

		public Zone() {}
	}
}
