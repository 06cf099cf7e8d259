using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Schematic.CommandMode
{
    /// <summary>
    /// Device block editor variant; it shares the full mode set and differs only in the reported document type.
    /// </summary>
    internal sealed class DeviceBlockCommandMode : DetailCommandModeManager
    {
        public DeviceBlockCommandMode(IDataCore library) : base(library)
        {
        }

        public override EditType DocumentType => EditType.DeviceBlock;
    }
}
