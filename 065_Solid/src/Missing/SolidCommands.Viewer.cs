/*
 * Adds view commands to SolidCommands that all derive from one base. Each stores the owning
 * command manager and a fixed name, and its Exucecute makes one call on the library's active
 * document through Run. Run returns UnOperated without acting when no 3D drawing document is
 * active. Two commands first ask the user something: one picks a STEP file and hands its path to
 * the board data core, the other shows a settings dialog and regenerates only once it is
 * confirmed. The explicit interface properties at the end build each command on first access and
 * return that same object afterwards.
 */
using Microsoft.Win32;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Shared.Enums;
using Renrano.Utility.Type;

namespace Renrano.Command.Solid
{
    /// <summary>
    /// The 3D view commands that this version's command set (ISolidCommands) names beside those of SolidCommands.cs:
    /// each acts on the active 3D document of the library (render mode, viewer options, regeneration, panning) or on
    /// its board scene (a 3D body from a STEP file), and records its command name as the others do.
    /// </summary>
    public partial class SolidCommands
    {
        /// <summary>
        /// Base of the commands below: runs the action on the library's active 3D document; UnOperated when there is none.
        /// </summary>
        public abstract class SolidDocumentCommand
        {
            /// <summary>
            /// Library is read from this manager on every run, so a command follows whichever
            /// library and active document are current at that moment, not those current when it
            /// was built.
            /// </summary>
            protected readonly SolidCommandManager OwnerCommandManager;
            /// <summary>
            /// Fixed at construction; only GetCommandString reads it.
            /// </summary>
            private readonly string _name;

            protected SolidDocumentCommand(SolidCommandManager parent, string name)
            {
                OwnerCommandManager = parent;
                _name = name;
            }

            /// <summary>
            /// The response tells the caller whether the action actually ran.
            /// </summary>
            protected CommandResponse Run(System.Action<ISolidDrawingDocument> action)
            {
                // One test covers three cases: no library, no active document, or an active
                // document of another type. Each yields UnOperated, so action is never called with
                // null.
                if (!(OwnerCommandManager.Library?.ActiveIDocument is ISolidDrawingDocument document))
                    return CommandResponse.UnOperated;
                // Operated is returned only after action completes; an exception from action
                // propagates instead.
                action(document);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Appends a newline to the name, e.g. "ViewRegen\n" for ViewRegenCommand.
                return _name + "\n";
            }
        }

        public class PanToHighlightedCommand : SolidDocumentCommand, Interface.Command.ISolidPanToHighlightedCommand
        {
            public PanToHighlightedCommand(SolidCommandManager parent) : base(parent, "PanToHighlighted") { }

            /// <summary>
            /// Every Exucecute below has this shape: only the lambda differs, while Run supplies
            /// the document and the response.
            /// </summary>
            public CommandResponse Exucecute() => Run(d => d.PanToHighlighted());
        }

        public class ViewAntiAliasedCommand : SolidDocumentCommand, Interface.Command.ISolidViewAntiAliasedCommand
        {
            public ViewAntiAliasedCommand(SolidCommandManager parent) : base(parent, "ViewAntiAliased") { }

            public CommandResponse Exucecute() => Run(d => d.ToggleAntiAliased());
        }

        public class ViewPerspectiveCommand : SolidDocumentCommand, Interface.Command.ISolidViewPerspectiveCommand
        {
            public ViewPerspectiveCommand(SolidCommandManager parent) : base(parent, "ViewPerspective") { }

            public CommandResponse Exucecute() => Run(d => d.TogglePerspective());
        }

        public class ViewRegenCommand : SolidDocumentCommand, Interface.Command.ISolidViewRegenCommand
        {
            public ViewRegenCommand(SolidCommandManager parent) : base(parent, "ViewRegen") { }

            public CommandResponse Exucecute() => Run(d => d.Regen());
        }

        public class ViewSSAOCommand : SolidDocumentCommand, Interface.Command.ISolidViewSSAOCommand
        {
            public ViewSSAOCommand(SolidCommandManager parent) : base(parent, "ViewSSAO") { }

            public CommandResponse Exucecute() => Run(d => d.ToggleSSAO());
        }

        public class ViewShadedCommand : SolidDocumentCommand, Interface.Command.ISolidViewShadedCommand
        {
            public ViewShadedCommand(SolidCommandManager parent) : base(parent, "ViewShaded") { }

            /// <summary>
            /// ViewShaded, ViewShadedWithEdges and ViewX_Ray differ only in the RenderMode value
            /// they pass to SetRenderMode.
            /// </summary>
            public CommandResponse Exucecute() => Run(d => d.SetRenderMode(RenderMode.Shaded));
        }

        public class ViewShadedWithEdgesCommand : SolidDocumentCommand, Interface.Command.ISolidViewShadedWithEdgesCommand
        {
            public ViewShadedWithEdgesCommand(SolidCommandManager parent) : base(parent, "ViewShadedWithEdges") { }

            public CommandResponse Exucecute() => Run(d => d.SetRenderMode(RenderMode.ShadedWithEdges));
        }

        public class ViewUpdateViewerCommand : SolidDocumentCommand, Interface.Command.ISolidViewUpdateViewerCommand
        {
            public ViewUpdateViewerCommand(SolidCommandManager parent) : base(parent, "ViewUpdateViewer") { }

            public CommandResponse Exucecute() => Run(d => d.UpdateViewer());
        }

        public class ViewX_RayCommand : SolidDocumentCommand, Interface.Command.ISolidViewX_RayCommand
        {
            public ViewX_RayCommand(SolidCommandManager parent) : base(parent, "ViewX_Ray") { }

            public CommandResponse Exucecute() => Run(d => d.SetRenderMode(RenderMode.X_Ray));
        }

        /// <summary>
        /// Places a 3D body read from a STEP file the user picks on the board's 3D scene (IPcbSolidDataCore.AddPcb3dBody);
        /// UnOperated when the library is no board's or the dialog is cancelled.
        /// </summary>
        public class AddPcb3dBodyCommand : SolidDocumentCommand, Interface.Command.ISolidAddPcb3dBodyCommand
        {
            public AddPcb3dBodyCommand(SolidCommandManager parent) : base(parent, "AddPcb3dBody") { }

            public CommandResponse Exucecute()
            {
                // The pattern both checks and narrows the library. For a library of any other
                // type, or for none, the command stops before any dialog is shown.
                if (!(OwnerCommandManager.Library is IPcbSolidDataCore library))
                    return CommandResponse.UnOperated;
                // One filter entry lists both the .step and .stp extensions, so a file with either
                // extension can be picked.
                var dialog = new OpenFileDialog { Filter = "STEP (*.step;*.stp)|*.step;*.stp" };
                // ShowDialog returns bool?, so comparing with true treats both false and null as a
                // cancel.
                if (dialog.ShowDialog() != true)
                    return CommandResponse.UnOperated;
                // This command does not go through Run, so it neither needs nor checks an active
                // 3D document; only the chosen path is passed on.
                library.AddPcb3dBody(dialog.FileName);
                return CommandResponse.Operated;
            }
        }

        /// <summary>
        /// Opens the dialog of the layers' default colours and opacities; once confirmed the document is regenerated
        /// with them.
        /// </summary>
        public class LayerDefaultVisualizeInfoSettingCommand : SolidDocumentCommand, Interface.Command.ISolidLayerDefaultVisualizeInfoSettingCommand
        {
            public LayerDefaultVisualizeInfoSettingCommand(SolidCommandManager parent) : base(parent, "LayerDefaultVisualizeInfoSetting") { }

            public CommandResponse Exucecute()
            {
                // The using block disposes the dialog as soon as its answer is known, before the
                // regeneration starts.
                using (var dialog = RenranoModule.UIDialog.CreateLayerDefaultVisualizeInfoSettingDialog())
                {
                    // A cancel returns UnOperated without touching any document.
                    if (dialog.ShowDialog() != true)
                        return CommandResponse.UnOperated;
                }
                // After a confirmation the result comes from Run, so it is still UnOperated when
                // no 3D document is active, even though the dialog was confirmed.
                return Run(d => d.Regen());
            }
        }

        /// <summary>
        /// Reachable only through ISolidCommands. The first read builds the command with the
        /// current OwnerCommandManager and stores it in the field below, so later reads return the
        /// same object.
        /// </summary>
        Interface.Command.ISolidAddPcb3dBodyCommand Interface.Command.ISolidCommands.AddPcb3dBody => _AddPcb3dBody ?? (_AddPcb3dBody = new AddPcb3dBodyCommand(OwnerCommandManager));
        private Interface.Command.ISolidAddPcb3dBodyCommand _AddPcb3dBody;

        Interface.Command.ISolidLayerDefaultVisualizeInfoSettingCommand Interface.Command.ISolidCommands.LayerDefaultVisualizeInfoSetting => _LayerDefaultVisualizeInfoSetting ?? (_LayerDefaultVisualizeInfoSetting = new LayerDefaultVisualizeInfoSettingCommand(OwnerCommandManager));
        private Interface.Command.ISolidLayerDefaultVisualizeInfoSettingCommand _LayerDefaultVisualizeInfoSetting;

        Interface.Command.ISolidPanToHighlightedCommand Interface.Command.ISolidCommands.PanToHighlighted => _PanToHighlighted ?? (_PanToHighlighted = new PanToHighlightedCommand(OwnerCommandManager));
        private Interface.Command.ISolidPanToHighlightedCommand _PanToHighlighted;

        Interface.Command.ISolidViewAntiAliasedCommand Interface.Command.ISolidCommands.ViewAntiAliased => _ViewAntiAliased ?? (_ViewAntiAliased = new ViewAntiAliasedCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewAntiAliasedCommand _ViewAntiAliased;

        Interface.Command.ISolidViewPerspectiveCommand Interface.Command.ISolidCommands.ViewPerspective => _ViewPerspective ?? (_ViewPerspective = new ViewPerspectiveCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewPerspectiveCommand _ViewPerspective;

        Interface.Command.ISolidViewRegenCommand Interface.Command.ISolidCommands.ViewRegen => _ViewRegen ?? (_ViewRegen = new ViewRegenCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewRegenCommand _ViewRegen;

        Interface.Command.ISolidViewSSAOCommand Interface.Command.ISolidCommands.ViewSSAO => _ViewSSAO ?? (_ViewSSAO = new ViewSSAOCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewSSAOCommand _ViewSSAO;

        Interface.Command.ISolidViewShadedCommand Interface.Command.ISolidCommands.ViewShaded => _ViewShaded ?? (_ViewShaded = new ViewShadedCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewShadedCommand _ViewShaded;

        Interface.Command.ISolidViewShadedWithEdgesCommand Interface.Command.ISolidCommands.ViewShadedWithEdges => _ViewShadedWithEdges ?? (_ViewShadedWithEdges = new ViewShadedWithEdgesCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewShadedWithEdgesCommand _ViewShadedWithEdges;

        Interface.Command.ISolidViewUpdateViewerCommand Interface.Command.ISolidCommands.ViewUpdateViewer => _ViewUpdateViewer ?? (_ViewUpdateViewer = new ViewUpdateViewerCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewUpdateViewerCommand _ViewUpdateViewer;

        /// <summary>
        /// Every property here follows the same lazy pattern, so a new command needs both an
        /// interface property and its own backing field.
        /// </summary>
        Interface.Command.ISolidViewX_RayCommand Interface.Command.ISolidCommands.ViewX_Ray => _ViewX_Ray ?? (_ViewX_Ray = new ViewX_RayCommand(OwnerCommandManager));
        private Interface.Command.ISolidViewX_RayCommand _ViewX_Ray;
    }
}
