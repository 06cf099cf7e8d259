// The export's hidden-settings table (block names, layer names and text formats kept encoded by the first commit),
// not in the first commit. Its entries are opaque: each answers its own number as text (decodes nothing, holds no text).
internal static class EmbeddedSettings
{
    internal static string GetSetting(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
