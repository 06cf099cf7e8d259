/*
 * Command-mode manager for custom pad editing, reporting the CustomPad document type.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class CustomPadCommandModeManager : DetailCommandModeManager
{
    public CustomPadCommandModeManager(IPCBDataCore dataCore) : base(dataCore)
    {
    }

    public override EditType DocumentType => EditType.CustomPad;
}
