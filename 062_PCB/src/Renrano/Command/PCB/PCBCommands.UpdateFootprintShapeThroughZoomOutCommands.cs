/*
 * Five nested command classes connect PCB editor actions to the command interfaces: footprint
 * shape update, panel update, via stack placement, zoom in and zoom out. Each class keeps its
 * parent PCBCommandManager. On the first run, it looks up a detail mode object in the edit-type
 * settings, using the manager's EditType and a string key. It casts that object and caches it, and
 * later runs reuse it. Each run passes the manager's Library and CurrentMode to that object. The
 * footprint, panel and via stack commands return UnOperated when the limit state is CommunityLimit
 * or higher, and the zoom commands have no such check.
 */
namespace Renrano.Command.PCB
{
    /// <summary>
    /// PCBエディタに使用するコマンドをまとめたクラスを提供します。
    /// </summary>
    public partial class PCBCommands : Interface.Command.IPCBCommands, Interface.Command.IPCBCommandsExpansion
    {
        /// <summary>
        /// フットプリント図形更新コマンドを提供します。
        /// </summary>
        public class UpdateFootprintShapeCommand : Interface.Command.IPCBUpdateFootprintShapeCommand
        {
            /// <summary>
            /// Set only in the constructor; it supplies EditType for the one-time lookup, and
            /// Library and CurrentMode on every run.
            /// </summary>
            PCBCommandManager commandManager;

            System.Collections.Generic.List<int> commandIds;

            /// <summary>
            /// Filled by the first Exucecute and never cleared in this class, so a later change of
            /// the manager's EditType does not select a different mode object.
            /// </summary>
            FootprintShapeCommand detailMode;

            /// <summary>
            /// フットプリント図形更新コマンドを生成します。
            /// </summary>
            public UpdateFootprintShapeCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                commandIds = new System.Collections.Generic.List<int>() { 1 };
            }

            public Utility.Type.CommandResponse Exucecute(int id)
            {
                // The check runs before the lookup, so a limited state resolves nothing, changes
                // nothing and returns UnOperated.
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= Renrano.Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    return Renrano.Utility.Type.CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    // If the "Footprint" entry is of another type, as yields null, and the null
                    // check above repeats the lookup on the next call.
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Footprint") as FootprintShapeCommand;
                }

                // The caller's id is passed through unchanged, together with the current Library
                // and CurrentMode.
                detailMode.ApplyFootprintShape(commandManager.Library, id, commandManager.CurrentMode);

                // Operated is reported once ApplyFootprintShape returns; nothing from that call is
                // inspected.
                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int id)
            {
                // The id goes through CommandAnalyzer.Escape before being placed after "CmdID = ",
                // followed by the command name and a newline.
                return $"CmdID = {Renrano.Utility.Command.CommandAnalyzer.Escape(id)},PCBCommand.UpdateFootprintShape" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// パネル更新コマンドを提供します。
        /// </summary>
        public class UpdatePanelCommand : Interface.Command.IPCBUpdatePanelCommand
        {
            PCBCommandManager commandManager;

            System.Collections.Generic.List<int> commandIds;

            /// <summary>
            /// global:: selects the top-level UpdatePanelCommand type, because inside this class
            /// the bare name would refer to this nested class itself.
            /// </summary>
            global::UpdatePanelCommand detailMode;

            /// <summary>
            /// パネル更新コマンドを生成します。
            /// </summary>
            public UpdatePanelCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                commandIds = new System.Collections.Generic.List<int>() { 0 };
            }

            public Utility.Type.CommandResponse Exucecute()
            {
                // Same limit rule as the footprint command: a limited state returns before any
                // panel work.
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= Renrano.Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    return Renrano.Utility.Type.CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    // Resolved from the "Panel" key of the current edit type's settings.
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Panel") as global::UpdatePanelCommand;
                }

                detailMode.UpdatePanels(commandManager.Library, commandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Exucecute takes no id here, so the text always carries CmdID = 0.
                return $"CmdID = 0,PCBCommand.UpdatePanel" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// スタックビア編集コマンドを提供します。
        /// </summary>
        public class ViaStackCommand : Interface.Command.IPCBViaStackCommand
        {
            PCBCommandManager commandManager;

            System.Collections.Generic.List<int> commandIds;

            /// <summary>
            /// Cached from the "ProgressiveViaStack" mode on the first allowed run.
            /// </summary>
            PlaceViaStackCommand detailMode;

            /// <summary>
            /// スタックビア編集コマンドを生成します。
            /// </summary>
            public ViaStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                commandIds = new System.Collections.Generic.List<int>() { 0 };
            }

            public Utility.Type.CommandResponse Exucecute()
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= Renrano.Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    return Renrano.Utility.Type.CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("ProgressiveViaStack") as PlaceViaStackCommand;
                }

                // Placement runs first. The following statement casts Library to IPCBDataCoreInfo
                // and enters "ProgressiveViaStack" into its Catetaker with
                // CommandEntryType.Collective, so the entry follows the placed vias.
                detailMode.PlaceViaStack(commandManager.Library, commandManager.CurrentMode);

                ((Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand("ProgressiveViaStack", Renrano.Data.Memento.CommandEntryType.Collective);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Unlike the footprint and panel commands, this text has no CmdID prefix.
                return $"PCBCommand.ViaStack" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// ズームインコマンドを提供します。
        /// </summary>
        public class ZoomInCommand : Interface.Command.IPCBZoomInCommand
        {
            PCBCommandManager commandManager;

            System.Collections.Generic.List<int> commandIds;

            /// <summary>
            /// global:: picks the top-level ZoomInCommand type, not this nested class of the same
            /// name.
            /// </summary>
            global::ZoomInCommand detailMode;

            /// <summary>
            /// ズームインコマンドを生成します。
            /// </summary>
            public ZoomInCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                commandIds = new System.Collections.Generic.List<int>() { 0, 1 };
            }

            /// <summary>
            /// Zoom commands have no limit-state check, so they run in every limit state.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (detailMode == null)
                {
                    // Both overloads share this cached field and the "Cursor" key, so whichever
                    // overload runs first fills it for the other.
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Cursor") as global::ZoomInCommand;
                }

                detailMode.ZoomIn(commandManager.Library, commandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "PCBCommand.ZoomIn" + System.Environment.NewLine;
            }

            /// <summary>
            /// Same as the parameterless overload, except that focusingCursor is forwarded to
            /// ZoomIn.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(bool focusingCursor)
            {
                if (detailMode == null)
                {
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Cursor") as global::ZoomInCommand;
                }

                detailMode.ZoomIn(commandManager.Library, focusingCursor, commandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(bool focusingCursor)
            {
                // The flag is escaped and appended after a single space, which makes this text
                // differ from the parameterless form.
                return $"PCBCommand.ZoomIn {Renrano.Utility.Command.CommandAnalyzer.Escape(focusingCursor)}" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// ズームアウトコマンドを提供します。
        /// </summary>
        public class ZoomOutCommand : Interface.Command.IPCBZoomOutCommand
        {
            PCBCommandManager commandManager;

            System.Collections.Generic.List<int> commandIds;

            /// <summary>
            /// global:: picks the top-level ZoomOutCommand type, not this nested class.
            /// </summary>
            global::ZoomOutCommand detailMode;

            /// <summary>
            /// ズームアウトコマンドを生成します。
            /// </summary>
            public ZoomOutCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                commandIds = new System.Collections.Generic.List<int>() { 0, 1 };
            }

            /// <summary>
            /// Mirrors ZoomInCommand: there is no limit check, and the "Cursor" mode object is
            /// resolved lazily.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (detailMode == null)
                {
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Cursor") as global::ZoomOutCommand;
                }

                detailMode.ZoomOut(commandManager.Library, commandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "PCBCommand.ZoomOut" + System.Environment.NewLine;
            }

            /// <summary>
            /// Shares the cached detailMode with the parameterless overload and forwards
            /// focusingCursor to ZoomOut.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(bool focusingCursor)
            {
                if (detailMode == null)
                {
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("Cursor") as global::ZoomOutCommand;
                }

                detailMode.ZoomOut(commandManager.Library, focusingCursor, commandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(bool focusingCursor)
            {
                // The escaped flag follows the command name after one space and ends with a
                // newline.
                return $"PCBCommand.ZoomOut {Renrano.Utility.Command.CommandAnalyzer.Escape(focusingCursor)}" + System.Environment.NewLine;
            }
        }
    }
}
