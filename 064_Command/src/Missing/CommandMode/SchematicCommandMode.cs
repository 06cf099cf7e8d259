using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Schematic sheet editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed partial class SchematicCommandMode : DetailCommandModeManager
    {
        public SchematicCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.Schematic;
    }
}
