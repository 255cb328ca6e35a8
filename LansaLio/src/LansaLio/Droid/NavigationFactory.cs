using LansaLio.Shared;

namespace LansaLio.Droid
{
    /// <summary>
    /// The navigation the launcher built from the navigation page; null until it has loaded.
    /// </summary>
    public static class NavigationFactory
    {
        public static INavigation AppNavigation { get; set; }
    }
}
