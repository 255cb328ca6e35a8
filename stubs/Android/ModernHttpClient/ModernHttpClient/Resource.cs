// Stand-in for Resource of ModernHttpClient: the library's resource ids, which the app's Resource.UpdateIdValues sets.
namespace ModernHttpClient
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
