/*
 * Groups page rows under a title and footer, with flags for search and collapsing.
 */
using System.Collections.Generic;
using LansaLio.TextUtils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Lansalio.App
{
        public class PageSection
        {
                public PageSection()
                {
                }

                public string title { get; set; }
                public string footer { get; set; }
                public bool search { get; set; }
                public List<PageSectionRow> rows { get; set; }
                public bool collapsible { get; set; }
                public bool collapsed { get; set; }

                /// <summary>
                /// Flips every row's hidden flag and refreshes each row's value from its live
                /// getter, so input entered before hiding is kept in value. Rows without a getter
                /// keep their stored value.
                /// </summary>
                public void ToggleHidden()
                {
                        foreach (var row in rows)
                        {
                                row.hidden = !row.hidden;
                                if (row.getter != null)
                                        row.value = row.getter();
                        }
                }
        }
}
