using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Command.Schematic.DetailCommand
{
    // The symbol replacements that the edit, reload and replace commands call without a library to bring in: the
    // library argument is null, which the replacement already reads as "keep the symbol's own library".
    public partial class ReplaceLibraryCommand
    {
        public Symbol ReplaceSymbolCore(IDataCore core, Symbol before_symbol, Symbol after_symbol)
            => ReplaceSymbolCore(core, before_symbol, after_symbol, null);

        public Symbol ReplaceSymbol(IDataCore core, Symbol beforeSymbol, Symbol afterSymbol)
            => ReplaceSymbol(core, beforeSymbol, afterSymbol, null);

        public Symbol ReplaceSymbolOrAutoSwap(IDataCore core, Symbol beforeSymbol, Symbol afterSymbol)
            => ReplaceSymbolOrAutoSwap(core, beforeSymbol, afterSymbol, null);
    }
}
