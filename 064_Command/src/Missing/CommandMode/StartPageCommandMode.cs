using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Start page editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed class StartPageCommandMode : DetailCommandModeManager
    {
        public StartPageCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.StartPage;
    }
}
