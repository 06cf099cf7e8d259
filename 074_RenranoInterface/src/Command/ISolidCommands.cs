/*
 * Gathers the 3D command objects behind one interface, with one get-only property per command
 * type, so callers reach a command through its property and then call that command's own Exucecute
 * or GetCommandString. It extends ISolidCommandsExpansion, so an implementation must supply that
 * interface's members too. No property has a setter, so callers cannot replace a command through
 * this interface. The input commands differ in argument shape: KeyDown takes a key string and
 * LeftMouseDoubleClick takes int x and y, while AddPcb3dBody, ExportStepFile and
 * LayerDefaultVisualizeInfoSetting take no arguments.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;


namespace Renrano.Interface.Command
{
    public interface ISolidCommands : ISolidCommandsExpansion
    {
        /// <summary>
        /// Returns a command that takes no arguments; its Exucecute gives a CommandResponse and its
        /// GetCommandString gives the matching text.
        /// </summary>
        ISolidAddPcb3dBodyCommand AddPcb3dBody { get; }

        /// <summary>
        /// Takes no arguments, like AddPcb3dBody.
        /// </summary>
        ISolidExportStepFileCommand ExportStepFile { get; }

        // The import, rendering and view commands the 3D command set implements.
        ISolidImportFileCommand ImportFile { get; }
        ISolidImportIdfFileCommand ImportIdfFile { get; }
        ISolidImportStepFileCommand ImportStepFile { get; }
        ISolidRenderingPCBDocumentCommand RenderingPCBDocument { get; }
        ISolidViewContourCommand ViewContour { get; }
        ISolidViewFaceCommand ViewFace { get; }
        ISolidViewLayerColorCommand ViewLayerColor { get; }
        /// <summary>
        /// KeyDown。
        /// </summary>
        ISolidKeyDownCommand KeyDown { get; }

        /// <summary>
        /// Also takes no arguments; its Exucecute returns a CommandResponse.
        /// </summary>
        ISolidLayerDefaultVisualizeInfoSettingCommand LayerDefaultVisualizeInfoSetting { get; }

        /// <summary>
        /// LeftMouseDoubleClick。
        /// </summary>
        ISolidLeftMouseDoubleClickCommand LeftMouseDoubleClick { get; }

        /// <summary>
        /// LeftMouseDown。
        /// </summary>
        ISolidLeftMouseDownCommand LeftMouseDown { get; }

        /// <summary>
        /// LeftMouseMove。
        /// </summary>
        ISolidLeftMouseMoveCommand LeftMouseMove { get; }

        /// <summary>
        /// MakeAxis is a separate command object from the ViewAxis property further down.
        /// </summary>
        ISolidMakeAxisCommand MakeAxis { get; }

        /// <summary>
        /// MiddleMouseDown。
        /// </summary>
        ISolidMiddleMouseDownCommand MiddleMouseDown { get; }

        /// <summary>
        /// MiddleMouseMove。
        /// </summary>
        ISolidMiddleMouseMoveCommand MiddleMouseMove { get; }

        /// <summary>
        /// MiddleMouseUp。
        /// </summary>
        ISolidMiddleMouseUpCommand MiddleMouseUp { get; }

        /// <summary>
        /// MouseDoubleClick。
        /// </summary>
        ISolidMouseDoubleClickCommand MouseDoubleClick { get; }

        /// <summary>
        /// MouseDown。
        /// </summary>
        ISolidMouseDownCommand MouseDown { get; }

        /// <summary>
        /// MouseMove。
        /// </summary>
        ISolidMouseMoveCommand MouseMove { get; }

        /// <summary>
        /// MouseWheel。
        /// </summary>
        ISolidMouseWheelCommand MouseWheel { get; }

        /// <summary>
        /// Kept apart from MouseMove and the per-button move properties, each of which is its own
        /// command object.
        /// </summary>
        ISolidMultiMouseMoveCommand MultiMouseMove { get; }

        /// <summary>
        /// Null。
        /// </summary>
        ISolidNullCommand Null { get; }

        /// <summary>
        /// PanToHighlighted。
        /// </summary>
        ISolidPanToHighlightedCommand PanToHighlighted { get; }

        /// <summary>
        /// Refresh。
        /// </summary>
        ISolidRefreshCommand Refresh { get; }

        /// <summary>
        /// REP_MDBL。
        /// </summary>
        ISolidRightMouseDoubleClickCommand RightMouseDoubleClick { get; }

        /// <summary>
        /// RightMouseDown。
        /// </summary>
        ISolidRightMouseDownCommand RightMouseDown { get; }

        /// <summary>
        /// RightMouseMove。
        /// </summary>
        ISolidRightMouseMoveCommand RightMouseMove { get; }

        /// <summary>
        /// A separate command object from SetCommandDetailMode on ISolidCommandManager, which sets
        /// the detail mode directly.
        /// </summary>
        ISolidSetDetailCommandModeCommand SetDetailCommandMode { get; }

        ISolidShowMessageCommand ShowMessage { get; }

        /// <summary>
        /// From here on, each View property has its own interface type, so adding a view needs both
        /// a new interface and a new property.
        /// </summary>
        ISolidViewAntiAliasedCommand ViewAntiAliased { get; }

        ISolidViewAxisCommand ViewAxis { get; }

        ISolidViewBottomCommand ViewBottom { get; }

        ISolidViewFitCommand ViewFit { get; }

        ISolidViewFrontCommand ViewFront { get; }

        ISolidViewLeftCommand ViewLeft { get; }

        ISolidViewNetHighLightCommand ViewNetHighLight { get; }

        ISolidViewPartsCommand ViewParts { get; }

        ISolidViewPerspectiveCommand ViewPerspective { get; }

        ISolidViewQuarterCommand ViewQuarter { get; }

        ISolidViewRearCommand ViewRear { get; }

        ISolidViewRegenCommand ViewRegen { get; }

        ISolidViewRightCommand ViewRight { get; }

        ISolidViewShadedCommand ViewShaded { get; }

        ISolidViewShadedWithEdgesCommand ViewShadedWithEdges { get; }

        ISolidViewSSAOCommand ViewSSAO { get; }

        ISolidViewTopCommand ViewTop { get; }

        ISolidViewUpdateViewerCommand ViewUpdateViewer { get; }

        ISolidViewWireFrameCommand ViewWireFrame { get; }

        ISolidViewX_RayCommand ViewX_Ray { get; }

        /// <summary>
        /// Separate from ISchematicZoomInCommand, whose Exucecute also has a focusingCursor
        /// overload.
        /// </summary>
        ISolidViewZoomInCommand ViewZoomIn { get; }

        ISolidViewZoomOutCommand ViewZoomOut { get; }
    }
}
