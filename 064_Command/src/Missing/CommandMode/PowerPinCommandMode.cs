using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Power pin editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed class PowerPinCommandMode : DetailCommandModeManager
    {
        public PowerPinCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.PowerPin;
    }
}
