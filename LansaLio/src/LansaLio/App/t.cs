/*
 * Plain data classes that describe an actionable page item, its page options and the result of
 * validating a page. They hold only auto-properties and contain no logic of their own.
 */
using System.Collections.Generic;

namespace Lansalio.App {
	/// <summary>
	/// Abstract base that carries the settings shared by items that trigger a page action; its
	/// protected constructor means it is only created through derived types such as PageOptions.
	/// </summary>
	public abstract class ActionablePageItem
	{
		protected ActionablePageItem() {}

		public PageRowButtonAction action { get; set; }
		public PageActionSuccessAction success { get; set; }
		public string url { get; set; }
		public string page { get; set; }
		public bool include_info { get; set; }
		public string progress_message { get; set; }
		public string success_message { get; set; }
		public string validator_class { get; set; }
		public string payload{ get; set; }
		public Dictionary<string, string> fields{ get; set; }
	}

	/// <summary>
	/// Result of validating a page: a success flag, an error message, an optional next page and a
	/// string-to-string map of returned data.
	/// </summary>
	public class PageValidationResponse {
		public PageValidationResponse() {
		}
		public bool success { get; set; }
		public string error_message { get; set; }
		public string next_page { get; set; }
		public Dictionary<string, string> data { get; set; }
	}

	/// <summary>
	/// Adds search, navigation, location and filter settings to the inherited action settings.
	/// </summary>
	public class PageOptions : ActionablePageItem
	{
		public PageOptions() : base()
		{
		}

		public string search_type { get; set; }
		public string next_page { get; set; }
		public bool needs_location { get; set; }
		public string set_filter { get; set; }
	}
}
