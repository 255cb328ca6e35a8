/*
 * Wraps a deserialized collection of pages under the elements property.
 */
using System.Collections.Generic;
using LansaLio.TextUtils;

namespace Lansalio.App
{
        public class PageList
        {
                public PageList()
                {
                }

                public List<Page> elements { get; set; }
        }
}
