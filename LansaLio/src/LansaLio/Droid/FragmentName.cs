namespace LansaLio.Droid
{
    /// <summary>
    /// Names that ShowNextPage takes in place of a server page: screens the app draws itself, and the
    /// schedule that clears the history when it is shown again.
    /// </summary>
    public static class FragmentName
    {
        public const string AddressSearch = "address_search";
        public const string DevSettings = "dev_settings";
        public const string Schedule = "schedule";
    }
}
