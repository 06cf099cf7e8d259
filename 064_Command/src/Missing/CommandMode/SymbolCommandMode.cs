using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Symbol editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed class SymbolCommandMode : DetailCommandModeManager
    {
        public SymbolCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.Symbol;
    }
}
