/*
 * Option telling ObjectBaseKey to key a symbol by its parent library when one exists.
 */
namespace Renrano.Data.QID
{
    public class SymbolObjectBaseKeyOption : IObjectBaseKeyOption
    {
        public bool IsLibrary { get; private set; }

        public SymbolObjectBaseKeyOption(bool is_library)
        {
            this.IsLibrary = is_library;
        }
    }
}
