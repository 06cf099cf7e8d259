namespace System
{
    public partial class LM
    {
        /// <summary>
        /// Keys that the main frame commands (061) name on LM itself; each answers its key through GetResource.
        /// </summary>
        public static string CanNotEditNameTitle => GetResource("CanNotEditNameTitle");
    }
}
