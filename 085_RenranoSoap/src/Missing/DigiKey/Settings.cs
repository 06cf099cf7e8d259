namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    /// <summary>
    /// The supplier's site settings that 089's Digi-Key detail rows choose a site prefix by: the country codes the
    /// application's GetDigikeyLocal hands out ("jp", "cn", "us").
    /// </summary>
    public static class Settings
    {
        public static class Language
        {
            public const string Japanese = "jp";
            public const string Chines = "cn";
            public const string English = "us";
        }
    }
}
