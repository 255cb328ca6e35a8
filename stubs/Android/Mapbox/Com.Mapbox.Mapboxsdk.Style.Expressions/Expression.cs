// Stand-in for Expression of the map SDK: a style expression, kept as its JSON form.
namespace Com.Mapbox.Mapboxsdk.Style.Expressions
{
    public partial class Expression : Java.Lang.Object
    {
        readonly string json;

        Expression(string json)
        {
            this.json = json;
        }

        public static Expression Get(string key) => new Expression("[\"get\",\"" + key + "\"]");

        public override string ToString() => json;
    }
}
