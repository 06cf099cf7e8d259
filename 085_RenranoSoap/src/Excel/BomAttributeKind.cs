/*
 * Lists the attribute source kinds the router is asked for when picking a provider.
 */
namespace Renrano.Soap.Excel
{
    public class BomAttributeKind
    {
        public enum Kind
        {
            BOM,
            Variation,
            VariationOrder,
            History,
            Keyword
        }
    }
}
