/*
 * Returns a Google Maps style JSON array that hides all points of interest and transit label
 * icons.
 */
namespace LansaLio.Shared
{
	public class SerializedGoogleMapStyle
	{
		private string mapStyle; 

		public string ToJSONRepresentation()
		{
			// The string is rebuilt on every call; its leading spaces only format the JSON.
			mapStyle = "[" +
			  "  {" +
			    "    \"featureType\": \"poi\"," +
			    "    \"elementType\": \"all\"," +
			    "    \"stylers\": [" +
			      "      {" +
			        "        \"visibility\": \"off\"" +
			      "      }" +
			    "    ]" +
			  "  }," +
			  "  {" +
			    "    \"featureType\": \"transit\"," +
			    "    \"elementType\": \"labels.icon\"," +
			    "    \"stylers\": [" +
			      "      {" +
			        "        \"visibility\": \"off\"" +
			      "      }" +
			    "    ]" +
			  "  }" +
			"]";

			return mapStyle;
		}
	}
}
