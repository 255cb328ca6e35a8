/*
 * Wraps one row or one section of a page for list display and builds ReText views for its label,
 * payment text, HTML body, section title, page header and footer. Each getter creates its view on
 * first read once Row or Section is set, then caches it, so later changes to Row or Section are
 * not reflected. Link clicks beginning with "page:" go to LoadNextPage, which either starts an
 * RCActivity or asks app navigation for the next page. Other links open through an ACTION_VIEW
 * intent, and links in the HTML body ask for confirmation first.
 */
using System;
using System.Collections.Generic;
using AndroidX.AppCompat.App;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using LansaLio.Shared;
using LansaLio.TextUtils;
using LansaLio.Droid;
using Android.Util;

namespace LansaLio.Droid
 {
        public class PageDisplayListItem
        {
            public List<PageSectionRow> Rows;

            private ReText _label;
            private ReText _payment_label;
            private ReText _html;

            private ReText _uctitle;
            private ReText pageHeader;
            private ReText _footer;

            /// <summary>
            /// Row and Section start null, and every view getter returns null until the matching
            /// one is set.
            /// </summary>
            public PageDisplayListItem (Context context, PageDisplayType type)
            {
                Context = context;
                Type = type;
			  
            }

            public PageDisplayType Type { get; set; }

            public PageSectionRow Row { get; set; }

            public PageSection Section { get; set; }

            public Context Context { get; set; }

            public  ReText RowLabel {
                get {
                    if (_label == null && Row != null) {
                        // Map rows take a localized label from a fixed key instead of Row.Label; a
                        // null Row.Label becomes an empty string.
                        if (Row != null && Row.Type is PageRowType.Map) {
                            _label = new ReText(t.loc ("app__openInGoogleMaps")) { FontSize = Config.Instance.DynamicFontSize };
                        } else {
                            _label = new ReText (Row.Label ?? "") { FontSize = Config.Instance.DynamicFontSize };
                        }
                        _label.HandleClick += href => {
                            // A link "page:Details" loads page "Details" in the app; any other
                            // href, such as an https URL, goes to the system through an
                            // ACTION_VIEW intent.
                            if (href.StartsWith("page:"))
                            {
                                LoadNextPage(href.Replace("page:", ""));
                            } else {
                                Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(href)));
                            }
                        };
                    }
                    return _label;
                }
            }

            public bool IsLastInput { get; set; }

            public  ReText RowPaymentLabel {
                get {
                    if (_payment_label == null && Row != null) {
                        _payment_label = new ReText(Row.Payment_Button_Text ?? "") { FontSize = Config.Instance.DynamicFontSize };
                      }
                    return _payment_label;
                }
            }

            public  ReText RowHtml {
                get {
                    if (_html == null && Row != null) {
                        _html = new ReText(Row.Html ?? "") { FontSize = Config.Instance.DynamicFontSize };
                        // Unlike RowLabel, external links here open only after the user confirms.
                        // The alert gets Context cast to RCActivity, which is null when the
                        // context is another type.
                        _html.HandleClick += href => {
                            if (href.StartsWith("page:"))
                            {
                                LoadNextPage(href.Replace("page:", ""));
                            } else {
                                var parentActivity = this.Context as RCActivity;

                                var alertMessage = t.loc ("app_external_browser_title");

                                Alert.ShowConfirmation(parentActivity, "", alertMessage, () => {
                                    Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(href)));
                                });
                            }
                        };
                    }
                    return _html;
                }
            }

            void LoadNextPage(string page)
            {
                // Outside an RCActivity, a new RCActivity starts and carries the page name only
                // when it is non-empty, so an empty name still opens it. Inside one, the page is
                // shown through app navigation, and an empty name does nothing.
                if (!(Context is RCActivity)) {
                    var i = new Intent(Context, typeof(RCActivity));
                    if (!string.IsNullOrEmpty(page) )
                    {
                        i.PutExtra(PageArgs.Name, page);
                    }
                    Context.StartActivity(i);
                } else {
                    if (!string.IsNullOrEmpty(page) )
                    {
                        NavigationFactory.AppNavigation.ShowNextPage(page, null, null);   
                    }
                }
            }

            #region Section

            public ReText UpperCaseTitle {
                get {
                    if (_uctitle == null && Section != null) {
                        if (!string.IsNullOrEmpty(Section.Title)) {
                            var title = Section.Title;
                            // Collapsible sections wrap the title in a font tag coloured with
                            // AppConfig.COLOR_LINK. For example, "Details" becomes <font
                            // color="rgb(...)">Details</font>.
                            if (Section.Collapsible) {
                                title = string.Format("<font color=\"rgb({0})\">{1}</font>", AppConfig.COLOR_LINK, title);
                            }
                            // The font size is three less than the dynamic size. An empty title
                            // gets a ReText with default settings.
                            _uctitle = new ReText(title) { FontSize = Config.Instance.DynamicFontSize - 3 };
                        } else {
                            _uctitle = new ReText("");
                        }
                    }
                    return _uctitle;
                }
            }

            public ReText PageHeader {
                get {

                    if (pageHeader == null && Section != null) {
                        // A null Section.Title produces empty bold tags.
                        string title = string.Format("<b>{0}</b>", Section.Title);

                        // An italic marker is added only when the platform flag is set; it
                        // defaults to false.
                        if( LansaLio.Shared.Config.PlatformInstance.BoolForKey("USING_EXAMPLE_ADDRESS", false)){
                            title += " <i>(EXAMPLE ADDRESS)</i>";
                        }

                        pageHeader = new ReText(title) { FontSize = Config.Instance.DynamicFontSize };
                    }
                    return pageHeader;
                }
            }

            public ReText FooterHtml {
                get {
                    if (_footer == null && Section != null) {
                        _footer = new ReText(Section.Footer) { FontSize = Config.Instance.DynamicFontSize };
                        // Footer links always open externally, with no "page:" handling and no
                        // confirmation.
                        _footer.HandleClick += href => {

                            Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(href)));
                        };
                    }
                    return _footer;
                }
            }

            #endregion
        }
}
