// Stand-in for Resource of LansaLio: the library's resource ids, which the app's Resource.UpdateIdValues sets.
namespace LansaLio
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
