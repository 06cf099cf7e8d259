namespace Renrano.Soap.RS
{
    /// <summary>
    /// Currency codes of the RS supplier's locales, as the application's GetRSLocal hands them out ("JPY", "USD",
    /// "CNY"); the member 089's RS detail dialog compares with.
    /// </summary>
    public static class CurrencyCode
    {
        public const string USD = "USD";
    }
}
