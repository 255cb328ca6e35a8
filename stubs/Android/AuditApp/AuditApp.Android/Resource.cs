// Stand-in for Resource of AuditApp.Android: the library's resource ids, which the app's Resource.UpdateIdValues sets.
namespace AuditApp.Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public static int intercept_suggestion_comment, intercept_suggestion_done, intercept_suggestion_header, intercept_suggestion_id;
        }

        public partial class Layout
        {
            public static int intercept_suggestion_layout;
        }

        public partial class String
        {
            public static int library_name;
        }

        public partial class Style
        {
            public static int intercept_suggestion_background, intercept_suggestion_commentstyle, intercept_suggestion_donebuttonstyle, intercept_suggestion_headerstyle, intercept_suggestion_idstyle;
        }
    }
}
