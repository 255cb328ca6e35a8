/*
 * Defines the string forms of page-related enums through EnumMember attributes. The enums cover
 * controller kinds, input types, webview modes, row types, button actions, image anchors, row
 * styles, wizard pages, success actions and search row types. Each member's string is the value
 * given in its attribute, which can differ from the member name. For example, Time is "rctime" and
 * Request is "view-process-requests". An EnumMember with no Value keeps the member's own name as
 * its string.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LansaLio.Shared
{
    public enum PageControllerType
    {
        [EnumMember(Value = "unknown")]
        Unknown,

        [EnumMember(Value = "search")]
        Search,

        [EnumMember(Value = "login")]
        Login,

        [EnumMember(Value = "logout")]
        Logout,

        [EnumMember(Value = "developer")]
        Developer,

        [EnumMember(Value = "notifications")]
        Notifications
    }

    /// <summary>
    /// Each input kind's string is the key it is matched by. Time uses "rctime" and CurrencyCad
    /// uses "currency_cad", not the member names.
    /// </summary>
    public enum PageRowInputType
    {
        [EnumMember(Value = "text")]
        Text,

        [EnumMember(Value = "email")]
        Email,

        [EnumMember(Value = "multiline")]
        Multiline,

        [EnumMember(Value = "number")]
        Number,

        [EnumMember(Value = "tel")]
        Tel,

        [EnumMember(Value = "password")]
        Password,

        [EnumMember(Value = "select")]
        Select,

        [EnumMember(Value = "rctime")]
        Time,

        [EnumMember(Value = "checkbox")]
        Checkbox,

        [EnumMember(Value = "stepper")]
        Stepper,

        [EnumMember(Value = "hidden")]
        Hidden,

        [EnumMember(Value = "options")]
        Options,

        [EnumMember(Value = "date")]
        Date,

        [EnumMember(Value = "currency_cad")]
        CurrencyCad
    }

    public enum PageRowWebviewMode
    {
        /// <summary>
        /// NoMode is the zero value, so an unset field of this type holds NoMode. Its string is its
        /// own name because no Value is given.
        /// </summary>
        [EnumMember]
        NoMode= 0,

        [EnumMember(Value = "normal")]
        Normal,

        [EnumMember(Value = "fullscreen")]
        Fullscreen,

        [EnumMember(Value = "modal")]
        Modal,

        [EnumMember(Value = "native")]
        Native
    }

    /// <summary>
    /// Row kinds mix hyphenated and underscored strings, such as "rich-content" and "app_url". Each
    /// must match exactly, and ContactAction maps to the plural "contact-actions".
    /// </summary>
    public enum PageRowType
    {
        [EnumMember(Value = "unknown")]
        Unknown,

        [EnumMember(Value = "html")]
        Html,

        [EnumMember(Value = "wifi")]
        Wifi,

        [EnumMember(Value = "rich-content")]
        RichContent,

        [EnumMember(Value = "contact-actions")]
        ContactAction,

        [EnumMember(Value = "url")]
        Url,

        [EnumMember(Value = "page")]
        Page,

        [EnumMember(Value = "tab")]
        Tab,

        [EnumMember(Value = "app_url")]
        AppUrl,

        [EnumMember(Value = "option")]
        Option,

        [EnumMember(Value = "input")]
        Input,

        [EnumMember(Value = "location_input")]
        LocationInput,

        [EnumMember(Value = "photo_input")]
        PhotoInput,

        [EnumMember(Value = "payment")]
        Payment,

        [EnumMember(Value = "button")]
        Button,

        [EnumMember(Value = "search")]
        Search,

        [EnumMember(Value = "map")]
        Map,

        [EnumMember(Value = "map-fullscreen")]
        MapFullScreen,

        [EnumMember(Value = "map-result")]
        MapResult,

        [EnumMember(Value = "directions")]
        Directions,

        [EnumMember(Value = "controller")]
        Controller,

        [EnumMember(Value = "image")]
        Image,

        [EnumMember(Value = "separator")]
        Separator,

        [EnumMember(Value = "address-search")]
        AddressSearch,

        [EnumMember(Value = "photo-preview")]
        PhotoPreview,

        [EnumMember(Value = "view-process-requests")]
        Request
    }

    public enum PageRowButtonAction
    {
        /// <summary>
        /// Unknown has no Value, so its string is "Unknown". The other actions use upper-case
        /// strings such as "SUBMIT" or "SET_PLACE".
        /// </summary>
        [EnumMember]
        Unknown,

        [EnumMember(Value = "SUBMIT")]
        Submit,

        [EnumMember(Value = "PUT")]
        Put,

        [EnumMember(Value = "POST")]
        Post,

        [EnumMember(Value = "DELETE")]
        Delete,

        [EnumMember(Value = "NEXT")]
        Next,

        [EnumMember(Value = "SELECT_LANGUAGE")]
        SelectLanguage,

        [EnumMember(Value = "UPDATE_LANGUAGE")]
        UpdateLanguage,

        [EnumMember(Value = "MAKE_PAYMENT")]
        MakePayment,

        [EnumMember(Value = "SET_PLACE")]
        SetPlace,

        [EnumMember(Value = "OPEN_SETTINGS")]
        OpenSettings

    }

    public enum ImageAnchor
    {
        /// <summary>
        /// NoAnchor takes its own name as its string, while EmptyAnchor has its own explicit Value,
        /// so the two stay distinct members.
        /// </summary>
        [EnumMember()]
        NoAnchor,

        [EnumMember(Value = "")]
        EmptyAnchor,

        [EnumMember(Value = "bottom")]
        BottomAnchor,

        [EnumMember(Value = "top")]
        TopAnchor,

        [EnumMember(Value = "center")]
        CenterAnchor
    }

    /// <summary>
    /// RowFull maps to the hyphenated "row-full". The other styles use single lower-case words.
    /// </summary>
    public enum PageRowStyle
    {
        [EnumMember(Value = "normal")]
        Normal,

        [EnumMember(Value = "danger")]
        Danger,

        [EnumMember(Value = "success")]
        Success,

        [EnumMember(Value = "info")]
        Info,

        [EnumMember(Value = "warning")]
        Warning,

        [EnumMember(Value = "clear")]
        Clear,

        [EnumMember(Value = "row-full")]
        RowFull
    }

    public enum WizardPage
    {
        [EnumMember(Value = "wizard_search")]
        WizardSearch,

        [EnumMember(Value = "wizard_set_search")]
        WizardSetSearch,

        [EnumMember(Value = "wizard_set_list")]
        WizardSetList,

        [EnumMember(Value = "wizard_set_search_and_list")]
        WizardSetSearchAndList
    }

    /// <summary>
    /// Each success action's string is its name in lower case.
    /// </summary>
    public enum PageActionSuccessAction
    {
        [EnumMember(Value = "home")]
        Home,

        [EnumMember(Value = "reload")]
        Reload,

        [EnumMember(Value = "none")]
        None
    }

    public enum PageSearchRowType
    {
        /// <summary>
        /// NoSearchType is the zero value, for a search row with no type set. Address and Material
        /// map to capitalised strings that match their member names.
        /// </summary>
        [EnumMember]
        NoSearchType = 0,

        [EnumMember(Value = "Address")]
        Address,

        [EnumMember(Value = "Material")]
        Material
    }
}
