using System.IO;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Reads a text resource embedded in this assembly by its manifest name (VariationSettingDialog reads its cell
    /// template so); in no file of the first commit. A missing resource gives null.
    /// </summary>
    internal static class ResourceHelper
    {
        internal static string ReadString(string name)
        {
            using (var stream = typeof(ResourceHelper).Assembly.GetManifestResourceStream(name))
            {
                if (stream == null) return null;
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
