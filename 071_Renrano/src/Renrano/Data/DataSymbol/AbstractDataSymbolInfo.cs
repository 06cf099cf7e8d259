/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Renrano.Data.DataSymbol
{
    public class AbstractDataSymbolInfo
    {
        public AbstractDataSymbolInfo()
        {
        }
    }
}
