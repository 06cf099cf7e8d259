using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Single schematic editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed class SingleSchematicCommandMode : DetailCommandModeManager
    {
        public SingleSchematicCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.SingleSchematic;
    }
}
