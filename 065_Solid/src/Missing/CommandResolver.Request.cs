/*
 * Turns each command property into an OperationCommand in two steps: an integer key is turned into
 * a command name by TextResources.Lookup, and that name is handed to ResolveCommand. Nothing is
 * cached here, so every read of a property runs the lookup and the resolution again. Whether a
 * read returns the same instance each time depends only on ResolveCommand.
 */
using Renrano.Command.Solid.Operation;

/// <summary>
/// The command each of the command manager's commands (SolidCommands) runs, looked up under the same string table
/// keys as CommandFactory registers it by.
/// </summary>
internal sealed partial class CommandResolver
{
    /// <summary>
    /// The key only reaches ResolveCommand as the string the lookup returns. If a key here and the
    /// key a command was registered under stop matching, the lookup resolves a different name. That
    /// change is made silently, in this one line.
    /// </summary>
    private OperationCommand Request(int key) => ResolveCommand(TextResources.Lookup(key));

    /// <summary>
    /// Each property's key is independent of the others, and the keys follow neither the property
    /// names nor numeric order. Editing or adding one entry leaves every other entry unchanged.
    /// </summary>
    public OperationCommand RequestExportStepFileCommand => Request(29516);
    public OperationCommand RequestImportFileCommand => Request(29418);
    public OperationCommand RequestImportIdfFileCommand => Request(29398);
    public OperationCommand RequestImportStepFileCommand => Request(29535);
    /// <summary>
    /// The input-event properties (key, mouse buttons, wheel, multi-move) go through exactly the
    /// same path as the view and file commands. Only the key tells them apart.
    /// </summary>
    public OperationCommand RequestKeyDownCommand => Request(29336);
    public OperationCommand RequestLeftMouseDoubleClickCommand => Request(29304);
    public OperationCommand RequestLeftMouseDownCommand => Request(29344);
    public OperationCommand RequestLeftMouseMoveCommand => Request(29362);
    public OperationCommand RequestMakeAxisCommand => Request(29243);
    public OperationCommand RequestMiddleMouseDownCommand => Request(32228);
    public OperationCommand RequestMiddleMouseMoveCommand => Request(32244);
    public OperationCommand RequestMiddleMouseUpCommand => Request(29372);
    public OperationCommand RequestMouseDoubleClickCommand => Request(32196);
    public OperationCommand RequestMouseDownCommand => Request(32170);
    public OperationCommand RequestMouseMoveCommand => Request(32176);
    public OperationCommand RequestMouseWheelCommand => Request(29425);
    public OperationCommand RequestMultiMouseMoveCommand => Request(29486);
    public OperationCommand RequestNullCommand => Request(32152);
    public OperationCommand RequestRefreshCommand => Request(29280);
    public OperationCommand RequestRenderingPCBDocumentCommand => Request(29261);
    public OperationCommand RequestRightMouseDoubleClickCommand => Request(32157);
    public OperationCommand RequestRightMouseDownCommand => Request(29497);
    public OperationCommand RequestRightMouseMoveCommand => Request(29448);
    public OperationCommand RequestSetDetailCommandModeCommand => Request(29222);
    public OperationCommand RequestShowMessageCommand => Request(32119);
    public OperationCommand RequestViewAxisCommand => Request(29184);
    public OperationCommand RequestViewBottomCommand => Request(29436);
    public OperationCommand RequestViewContourCommand => Request(32067);
    public OperationCommand RequestViewFaceCommand => Request(29193);
    public OperationCommand RequestViewFitCommand => Request(29288);
    public OperationCommand RequestViewFrontCommand => Request(32190);
    public OperationCommand RequestViewLayerColorCommand => Request(29467);
    public OperationCommand RequestViewLeftCommand => Request(29206);
    public OperationCommand RequestViewNetHighLightCommand => Request(32213);
    public OperationCommand RequestViewPartsCommand => Request(32132);
    public OperationCommand RequestViewQuarterCommand => Request(32079);
    public OperationCommand RequestViewRearCommand => Request(29215);
    public OperationCommand RequestViewRightCommand => Request(32146);
    public OperationCommand RequestViewTopCommand => Request(29296);
    public OperationCommand RequestViewWireFrameCommand => Request(29326);
    public OperationCommand RequestViewZoomInCommand => Request(29387);
    public OperationCommand RequestViewZoomOutCommand => Request(32091);
}
