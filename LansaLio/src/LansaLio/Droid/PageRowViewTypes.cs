/*
 * Maps each page display item to a RecyclerView view type. Every type pairs a contiguous index, 0
 * to 28, with the layout resource inflated for it. ByRow looks first at the display item's Type,
 * then for content rows at Row.Type, then for inputs at Row.InputType, and returns one of the
 * shared static instances. Count gives the number of distinct indexes, which an adapter can report
 * as its view type count.
 */
using System;
using System.Runtime.CompilerServices;
using LansaLio.Shared;
namespace LansaLio.Droid
{
    /// <summary>
    /// Pairs a view type index with the layout resource to inflate for it. Two items that map to
    /// the same instance share both values.
    /// </summary>
    public class PageRowViewType
    {
        public int Index;
        public int Resource;
        public PageRowViewType(int index, int resource)
        {
            Index = index;
            Resource = resource;
        }
    }
    public class PageRowViewTypes
    {
        // This must correspond to the positions in Resources/Values/Ids.xml
        public static PageRowViewType PageHeader = new PageRowViewType(0, Resource.Layout.row_page_header);
        public static PageRowViewType Heading = new PageRowViewType(1, Resource.Layout.row_heading);
        public static PageRowViewType ContentHeader = new PageRowViewType(2, Resource.Layout.row_content_header);
        public static PageRowViewType Footer = new PageRowViewType(3, Resource.Layout.row_footer);
        public static PageRowViewType Html = new PageRowViewType(4, Resource.Layout.row_html);
        public static PageRowViewType Link = new PageRowViewType(5, Resource.Layout.row_link);
        public static PageRowViewType Search = new PageRowViewType(6, Resource.Layout.row_search);
        public static PageRowViewType Button = new PageRowViewType(7, Resource.Layout.row_button);
        public static PageRowViewType InputText = new PageRowViewType(8, Resource.Layout.row_input_text);
        public static PageRowViewType InputEmail = new PageRowViewType(9, Resource.Layout.row_input_email);
		public static PageRowViewType InputMulti = new PageRowViewType(10, Resource.Layout.row_input_multiline);
        public static PageRowViewType InputPass = new PageRowViewType(11, Resource.Layout.row_input_password);
		public static PageRowViewType InputTel = new PageRowViewType(12, Resource.Layout.row_input_tel);
        public static PageRowViewType InputNum = new PageRowViewType(13, Resource.Layout.row_input_number);
        public static PageRowViewType ClickToEdit = new PageRowViewType(14, Resource.Layout.row_click_to_edit);
        public static PageRowViewType InputLocation = new PageRowViewType(15, Resource.Layout.row_input_location);
		public static PageRowViewType InputPhoto = new PageRowViewType(16, Resource.Layout.row_input_photo);
		public static PageRowViewType InputCheckbox = new PageRowViewType(17, Resource.Layout.row_input_checkbox);
        public static PageRowViewType QuantStepper = new PageRowViewType(18, Resource.Layout.row_input_stepper);
        public static PageRowViewType Image = new PageRowViewType(19, Resource.Layout.row_image);
        public static PageRowViewType Map = new PageRowViewType(20, Resource.Layout.row_map);
		public static PageRowViewType MapResult = new PageRowViewType(21, Resource.Layout.row_map_result);
		public static PageRowViewType HiddenText = new PageRowViewType(22, Resource.Layout.row_hidden_text);
        public static PageRowViewType MapFullScreen = new PageRowViewType(23, Resource.Layout.full_screen_map);
        public static PageRowViewType Option = new PageRowViewType(24, Resource.Layout.row_input_options);
        public static PageRowViewType RichContent = new PageRowViewType(25, Resource.Layout.row_rich);
        public static PageRowViewType ContactAction = new PageRowViewType(26, Resource.Layout.row_contact);
        public static PageRowViewType Wifi = new PageRowViewType(27, Resource.Layout.row_wifi);
        //Added for api 2.2
        public static PageRowViewType RequestContent = new PageRowViewType(28, Resource.Layout.row_request);
        /// <summary>
        /// One more than the highest index above; change it together with the indexes.
        /// </summary>
        public virtual int Count { get { return 29; } }
        /// <summary>
        /// Virtual, like Count, so a subclass can add types. Example: a Row item whose Row.Type is
        /// Input with InputType Time returns ClickToEdit, index 14, layout row_click_to_edit.
        /// </summary>
        public virtual PageRowViewType ByRow(PageDisplayListItem item)
        {
            switch (item.Type)
            {
                // The display type Header maps to the Heading view type, which is a different type
                // from PageHeader.
                case PageDisplayType.Header:
                   return Heading;
                case PageDisplayType.ContentHeader:
                    return ContentHeader;
                case PageDisplayType.PageHeader:
                    return PageHeader;
                case PageDisplayType.Footer:
                    return Footer;
                case PageDisplayType.Row:
                    // Content rows are chosen by Row.Type. Any row type not listed here leaves the
                    // switch and reaches the exception after the outer switch.
                    switch (item.Row.Type)
                    {
                        case PageRowType.ContactAction:
                            return ContactAction;
                        case PageRowType.RichContent:
                            return RichContent;
                        case PageRowType.Html:
                            return Html;
                        case PageRowType.Request:
                            return RequestContent;
                        case PageRowType.Url:
                        // Url, Page, AppUrl, Option and Controller rows all share the Link layout
                        // and index 5. An Option row type is different from the Options input type
                        // below.
                        case PageRowType.Page:
                        case PageRowType.AppUrl:
						case PageRowType.Option:
                        case PageRowType.Controller:
                        // controller should already by converted to page
							return Link;
                        case PageRowType.Map:
                            return Map;
                        case PageRowType.MapFullScreen:
                            return MapFullScreen;
                        case PageRowType.MapResult:
                            return MapResult;
                        case PageRowType.Search:
                            return Search;
                        case PageRowType.Input:
                            // For Input rows the layout follows Row.InputType.
                            switch (item.Row.InputType)
                            {
                                case PageRowInputType.Email:
                                    return InputEmail;
                                case PageRowInputType.Multiline:
                                    return InputMulti;
                                case PageRowInputType.Number:
                                    return InputNum;
                                case PageRowInputType.Password:
                                    return InputPass;
                                case PageRowInputType.Tel:
                                    return InputTel;
                                // Time and Select both use the ClickToEdit layout, so they share
                                // index 14.
                                case PageRowInputType.Time:
                                    return ClickToEdit;
                                case PageRowInputType.Select:
                                    return ClickToEdit;
                                case PageRowInputType.Options:
                                    return Option;
                                case PageRowInputType.Checkbox:
                                    return InputCheckbox;
                                case PageRowInputType.Stepper:
                                    return QuantStepper;

                                case PageRowInputType.Hidden:
                                    return HiddenText;
                                // Any input type not listed, such as plain text, falls back to the
                                // single-line text layout.
                                default:
                                    return InputText;
                            }
                        case PageRowType.LocationInput:
                            return InputLocation;
                        case PageRowType.PhotoInput:
                            return InputPhoto;
                        // Payment rows are drawn with the same Button layout as button rows.
                        case PageRowType.Payment:
                        case PageRowType.Button:
                            return Button;
                        case PageRowType.Image:
                            return Image;
                        case PageRowType.Wifi:
                            return Wifi;
                    }
                    // Reached only for a Row whose Row.Type matched no case; control then drops to
                    // the throw after the switch.
                    break;
                default:
                    // Any display type other than the five above throws with the value of
                    // item.Type in the message.
                    throw new NotImplementedException(string.Format("type={0}", item.Type));
            }
            // The message carries item.Row.Type, since only an unmatched row type can get this
            // far.
            throw new NotImplementedException(string.Format("type={0}", item.Row.Type));
        }
    }
}
