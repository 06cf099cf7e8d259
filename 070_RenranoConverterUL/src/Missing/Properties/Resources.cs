using System.IO;

namespace Renrano.Converter.UL.Properties
{
    /// <summary>
    /// The part's resources: the template pins of the converter, each a schematic clipboard
    /// (SCHClipboard, serialized as XML) that holds one pin. The files ship in the part's Resources
    /// folder and are embedded in the assembly under their names.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Template pin of a symbol.</summary>
        internal static string SYM_Pin_CLB => Read(nameof(SYM_Pin_CLB));

        /// <summary>Template pin of a symbol whose pin length is short (lengths 1 to 6 in ConvertTupleToPinStruct).</summary>
        internal static string SYM_Pin_CLB_1031 => Read(nameof(SYM_Pin_CLB_1031));

        /// <summary>Template pin of a component.</summary>
        internal static string COMP_PIN_CLB => Read(nameof(COMP_PIN_CLB));

        /// <summary>Template pin of a component, short form.</summary>
        internal static string COMP_PIN_CLB_1031 => Read(nameof(COMP_PIN_CLB_1031));

        /// <summary>Template pin of a footprint pad.</summary>
        internal static string PCB_FT_PAD_CLB => Read(nameof(PCB_FT_PAD_CLB));

        private static string Read(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Renrano.Converter.UL.Resources." + name + ".xml"))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
