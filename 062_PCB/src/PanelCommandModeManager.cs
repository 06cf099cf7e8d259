/*
 * Ties the panel editing document to the shared detail command mode manager, reporting Panel as
 * its document type.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class PanelCommandModeManager : DetailCommandModeManager
{
    public PanelCommandModeManager(IPCBDataCore library) : base(library)
    {
    }

    public override EditType DocumentType => EditType.Panel;
}
