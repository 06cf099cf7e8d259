using System.Linq;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// The SPICE fields of a symbol that ULConverter.SymbolAdjustmentsAndSpice's SPICE attributes read: the named labels of
    /// the symbol (SchSymLabel with a name) by field name, and the package, pin order and template of
    /// its model.
    /// </summary>
    public partial class ULXmlNode_SCHSymbol
    {
        public enum Field
        {
            MODEL,
            LOCATION,
            REFERENCE,
            DESCRIPTION,
        }

        /// <summary>
        /// The text of the symbol's label named as the field, or null when it has none.
        /// </summary>
        public string GetValue(Field field)
        {
            return Childs?.OfType<ULXmlNode_SCHText>().FirstOrDefault(t => t.Name == field.ToString())?.Data;
        }

        public string SpicePackage { get; set; }

        public string SpicePinOrder { get; set; }

        public string SpiceTemplate { get; set; }
    }
}
