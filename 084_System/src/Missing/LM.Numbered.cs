namespace System
{
    public partial class LM
    {
        /// <summary>
        /// The numbered resource ids some screens pass (LM.GetResource(1287)); their table is not in the first commit.
        /// The ids are opaque: each answers the mark "#id" through GetResource (decodes nothing, holds no text).
        /// </summary>
        public static string GetResource(int id)
        {
            return GetResource("#" + id.ToString(Globalization.CultureInfo.InvariantCulture));
        }
    }
}
