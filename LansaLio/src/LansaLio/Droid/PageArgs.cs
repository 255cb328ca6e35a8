namespace LansaLio.Droid
{
    /// <summary>
    /// Keys of a page's name, its data (JSON) and its saved JSON in intents, fragment arguments and
    /// saved state.
    /// </summary>
    public static class PageArgs
    {
        public const string Name = "page_name";
        public const string Data = "page_data";
        public const string Json = "page_json";
    }
}
