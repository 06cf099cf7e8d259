/*
 * Turns solid-view user actions into calls on per-mode command objects. SolidCommands keeps one
 * SolidCommandManager and hands out nested command objects through explicit interface properties
 * that build each object on first read and cache it. Every Exucecute reads the manager's EditType
 * at call time, takes that entry of DetailModeExecuter, casts one of its Request members to a
 * concrete global command type and calls a single method with the manager's Library and
 * CurrentMode. The pointer commands first append a text line to Library.Catetaker and afterwards
 * call CurrentMode.CurrentMode.After(); the other commands skip both steps. GetCommandString gives
 * each command's newline-terminated text form.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.Solid
{
    public partial class SolidCommands : Interface.Command.ISolidCommands, Interface.Command.ISolidCommandsExpansion
    {
        /// <summary>
        /// The manager shared by every command object this instance creates. Each cached command
        /// keeps this same reference, so all of them read the manager's current EditType, Library
        /// and CurrentMode rather than values captured at construction.
        /// </summary>
        private SolidCommandManager OwnerCommandManager;

        /// <summary>
        /// Only stores the manager. No nested command object exists until its interface property is
        /// read for the first time.
        /// </summary>
        public SolidCommands(SolidCommandManager parent)
        {
            OwnerCommandManager = parent;
        }

        /// <summary>
        /// Export command, and the only command in this set whose Exucecute checks
        /// ApplicationRole.LimitState. It is therefore the only one that can return UnOperated.
        /// </summary>
        public class ExportStepFileCommand : Interface.Command.ISolidExportStepFileCommand
        {
            /// <summary>
            /// Set once in the constructor and never reassigned. Exucecute reads EditType, Library
            /// and CurrentMode through it on every call.
            /// </summary>
            private SolidCommandManager OwnerCommandManager;
            /// <summary>
            /// Holds a single entry, 0, which equals the number of parameters Exucecute takes. The
            /// other commands follow the same rule: 1 for one string, 2 for a position or a path
            /// and mode pair, 3 for key or delta plus a position, and 4 for MakeAxis.
            /// </summary>
            private List<int> Commands;

            public ExportStepFileCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Returns Operated after the export runs, or UnOperated without touching the executer
            /// when the role check fails.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // This compares the enum values in declaration order. Any LimitState ordered
                // before ViewerLimit lets the export run, while ViewerLimit itself or anything
                // after it falls through to UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The executer entry is chosen by the manager's EditType at this moment, so
                    // switching edit type between calls sends the export to a different executer.
                    // The as cast exposes RunExportStep on the concrete global ExportStepCommand
                    // type.
                    var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestExportStepFileCommand as global::ExportStepCommand;
                    // Library and CurrentMode are read from the manager at call time, in the same
                    // order as every other command in this set.
                    Method.RunExportStep(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                    return Utility.Type.CommandResponse.Operated;
                }

                return Utility.Type.CommandResponse.UnOperated;
            }

            /// <summary>
            /// Fixed text with no arguments. Like every GetCommandString here it ends in a newline,
            /// so several command strings joined together stay one per line.
            /// </summary>
            public string GetCommandString()
            {
                return "ExportStepFile\n";
            }
        }

        /// <summary>
        /// Import without arguments. Unlike the pointer commands, it neither records a line in
        /// Catetaker nor calls After() on the current mode.
        /// </summary>
        public class ImportFileCommand : Interface.Command.ISolidImportFileCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ImportFileCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Reports Operated once RunImportFile returns. No role check happens here, unlike the
            /// export command.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // The executer is looked up by EditType and its RequestImportFileCommand is cast
                // to the global ImportFileCommand. That global type is distinct from this nested
                // class of the same name, which is why the global:: qualifier is needed.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestImportFileCommand as global::ImportFileCommand;
                Method.RunImportFile(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Fixed text with no arguments, newline terminated.
            /// </summary>
            public string GetCommandString()
            {
                return "ImportFile\n";
            }
        }

        /// <summary>
        /// Same shape as the plain import, but routed through RequestImportIdfFileCommand to
        /// RunImportIdfFile.
        /// </summary>
        public class ImportIdfFileCommand : Interface.Command.ISolidImportIdfFileCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ImportIdfFileCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // The global:: qualifier separates the executer's ImportIdfFileCommand type from
                // the nested class that contains this line.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestImportIdfFileCommand as global::ImportIdfFileCommand;
                // Receives only Library and CurrentMode. Any file choice must happen inside
                // RunImportIdfFile, because no path is passed in.
                Method.RunImportIdfFile(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ImportIdfFile\n";
            }
        }

        /// <summary>
        /// Import that carries a path. It is the only import command here whose Exucecute and
        /// GetCommandString take an argument.
        /// </summary>
        public class ImportStepFileCommand : Interface.Command.ISolidImportStepFileCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ImportStepFileCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    1,
                };
            }

            /// <summary>
            /// FilePath is handed on unchanged, with no emptiness or existence check here. A null
            /// or empty path therefore reaches RunImportStep as it is.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string FilePath)
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestImportStepFileCommand as global::ImportStepFileCommand;
                // The path sits between Library and CurrentMode in RunImportStep's argument list,
                // unlike the argument-free imports that pass only those two.
                Method.RunImportStep(OwnerCommandManager.Library, FilePath, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// The path goes through CommandAnalyzer.Escape before it is appended after a single
            /// space to the word ImportStepFile.
            /// </summary>
            public string GetCommandString(string FilePath)
            {
                return "ImportStepFile" + " " + CommandAnalyzer.Escape(FilePath) +  "\n";
            }
        }

        /// <summary>
        /// Forwards a key string to ExecuteShortCutKey. Like the imports, it does not record itself
        /// in Catetaker or call After().
        /// </summary>
        public class KeyDownCommand : Interface.Command.ISolidKeyDownCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public KeyDownCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    1,
                };
            }

            /// <summary>
            /// The key string is passed straight on. Whatever the executer does with an unknown or
            /// empty key, this method still reports Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string key)
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestKeyDownCommand as global::KeyDownCommand;
                Method.ExecuteShortCutKey(OwnerCommandManager.Library, key, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// The key is escaped the same way as the file path in ImportStepFile, through the
            /// one-argument CommandAnalyzer.Escape.
            /// </summary>
            public string GetCommandString(string key)
            {
                return "KeyDown" + " " + CommandAnalyzer.Escape(key) +  "\n";
            }
        }

        /// <summary>
        /// First of the pointer commands. It follows the record, dispatch, After order shared by
        /// the left, middle, right, plain and multi mouse handlers in this set.
        /// </summary>
        public class LeftMouseDoubleClickCommand : Interface.Command.ISolidLeftMouseDoubleClickCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public LeftMouseDoubleClickCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Runs three steps in a fixed order. Because the line is recorded before Dispatch, the
            /// entry exists even if Dispatch throws, and After() runs only when Dispatch returns
            /// normally.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 12 and y = 34 this builds "LeftMouseDoubleClick 12,34\n": the command
                // word, one space, the two integers joined by a comma, then a newline.
                string command = "LeftMouseDoubleClick" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                // The line enters Catetaker with CommandEntryType.Execute before any executer code
                // runs.
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                // Looked up by the manager's current EditType, like every other command here; the
                // global:: qualifier separates the executer's LeftMouseDoubleClickCommand from
                // this nested class.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestLeftMouseDoubleClickCommand as global::LeftMouseDoubleClickCommand;
                // Dispatch gets the raw screen coordinates together with Library and CurrentMode.
                // No clamping or validation happens before it.
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                // CurrentMode.CurrentMode is read after Dispatch, so if Dispatch replaced the
                // inner mode, After() is called on the new one.
                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the text through CommandAnalyzer.Escape(x, y), whereas Exucecute builds its
            /// recorded line with the direct comma join.
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "LeftMouseDoubleClick" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Left button press, with the same three-step order as the double click but dispatched
        /// through RequestLeftMouseDownCommand.
        /// </summary>
        public class LeftMouseDownCommand : Interface.Command.ISolidLeftMouseDownCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public LeftMouseDownCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Records, dispatches, then calls After(). It always returns Operated unless an
            /// exception escapes.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 0 and y = 5 the recorded line is "LeftMouseDown 0,5\n". Negative
                // coordinates keep their minus sign from int.ToString.
                string command = "LeftMouseDown" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestLeftMouseDownCommand as global::LeftMouseDownCommand;
                // The executer's LeftMouseDownCommand exposes Dispatch, the same method name used
                // by the other left, right and multi mouse commands.
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                // Called on whatever inner mode is current after Dispatch, as in the other pointer
                // commands.
                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form built with Escape(x, y) after the word LeftMouseDown and one space.
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "LeftMouseDown" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Left-drag movement, using the same record, dispatch and After sequence as the other left
        /// mouse commands.
        /// </summary>
        public class LeftMouseMoveCommand : Interface.Command.ISolidLeftMouseMoveCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public LeftMouseMoveCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Every move event adds one line to Catetaker, so a long drag produces one entry per
            /// call.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 100 and y = 200 this yields "LeftMouseMove 100,200\n".
                string command = "LeftMouseMove" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestLeftMouseMoveCommand as global::LeftMouseMoveCommand;
                // Coordinates go to Dispatch unchanged; any tracking of the previous position must
                // live in the executer or the mode.
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                // After() follows every move, not only the last one of a drag.
                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int x, int y)
            {
                return "LeftMouseMove" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Places axis models from four floats. Nothing here checks them, so a zero or negative
        /// scale is passed through to AddAxisModels.
        /// </summary>
        public class MakeAxisCommand : Interface.Command.ISolidMakeAxisCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MakeAxisCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    4,
                };
            }

            /// <summary>
            /// Not recorded in Catetaker and no After() call; it reports Operated once
            /// AddAxisModels returns.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(float _x, float _y, float _z, float _scale)
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMakeAxisCommand as global::MakeAxisCommand;
                // Argument order is Library, the x, y and z position, the scale, then CurrentMode.
                Method.AddAxisModels(OwnerCommandManager.Library, _x, _y, _z, _scale, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Escape receives the four floats in parameter order: x, y, z, then scale.
            /// </summary>
            public string GetCommandString(float _x, float _y, float _z, float _scale)
            {
                return "MakeAxis" + " " + CommandAnalyzer.Escape(_x, _y, _z, _scale) +  "\n";
            }
        }

        /// <summary>
        /// Middle button press. It opens a popup through ShowPopupAtCursor and takes no coordinates
        /// of its own.
        /// </summary>
        public class MiddleMouseDownCommand : Interface.Command.ISolidMiddleMouseDownCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MiddleMouseDownCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Neither recorded nor followed by After(), in contrast to MiddleMouseMove, which does
            /// both.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // Here the Request member is cast to ShowPopupCommand, a type whose name differs
                // from this nested command's name.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMiddleMouseDownCommand as global::ShowPopupCommand;
                Method.ShowPopupAtCursor(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MiddleMouseDown\n";
            }
        }

        /// <summary>
        /// Middle-drag movement. It is recorded and followed by After() like the other pointer
        /// moves, but calls HandleMiddleMouseMove instead of Dispatch.
        /// </summary>
        public class MiddleMouseMoveCommand : Interface.Command.ISolidMiddleMouseMoveCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MiddleMouseMoveCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Fixed order: record the line, handle the move, then call After() on the inner mode
            /// current at that point.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 7 and y = 9 the recorded line reads "MiddleMouseMove 7,9\n".
                string command = "MiddleMouseMove" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMiddleMouseMoveCommand as global::MiddleMouseMoveCommand;
                // HandleMiddleMouseMove gets the same Library, x, y and CurrentMode arguments that
                // Dispatch gets in the left and right handlers.
                Method.HandleMiddleMouseMove(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "MiddleMouseMove" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Middle button release. It calls HidePopup, the counterpart of the popup shown on
        /// MiddleMouseDown, and, like the press, is not recorded.
        /// </summary>
        public class MiddleMouseUpCommand : Interface.Command.ISolidMiddleMouseUpCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MiddleMouseUpCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Takes no position and reports Operated once HidePopup returns.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // Cast to the executer's HidePopupCommand type, read from
                // RequestMiddleMouseUpCommand for the current EditType.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMiddleMouseUpCommand as global::HidePopupCommand;
                Method.HidePopup(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "MiddleMouseUp\n";
            }
        }

        /// <summary>
        /// Double click without a button name in the command word. It is handled by
        /// HandleMouseDoubleClick rather than Dispatch.
        /// </summary>
        public class MouseDoubleClickCommand : Interface.Command.ISolidMouseDoubleClickCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MouseDoubleClickCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Same three-step order as the other pointer commands.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 3 and y = 4 the recorded line is "MouseDoubleClick 3,4\n".
                string command = "MouseDoubleClick" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMouseDoubleClickCommand as global::MouseDoubleClickCommand;
                // HandleMouseDoubleClick receives the coordinates unchanged.
                Method.HandleMouseDoubleClick(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "MouseDoubleClick" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Press carrying a key value as well as a position; the key is the first of three
        /// integers.
        /// </summary>
        public class MouseDownCommand : Interface.Command.ISolidMouseDownCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MouseDownCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    3,
                };
            }

            /// <summary>
            /// Records, forwards key, x and y to HandleMouseDown, then calls After().
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int key, int x, int y)
            {
                // For key = 1, x = 10 and y = 20 this builds "MouseDown 1,10,20\n", with the key
                // placed first.
                string command = "MouseDown" + " " + key.ToString() + "," + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMouseDownCommand as global::MouseDownCommand;
                // The key is passed as an int, unchanged, ahead of the coordinates.
                Method.HandleMouseDown(OwnerCommandManager.Library, key, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Escape takes key, x and y in that order, matching the order in the recorded line.
            /// </summary>
            public string GetCommandString(int key, int x, int y)
            {
                return "MouseDown" + " " + CommandAnalyzer.Escape(key, x, y) +  "\n";
            }
        }

        /// <summary>
        /// Movement carrying a key value, mirroring MouseDown but routed to HandleMouseMove.
        /// </summary>
        public class MouseMoveCommand : Interface.Command.ISolidMouseMoveCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MouseMoveCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    3,
                };
            }

            /// <summary>
            /// Each call appends one Catetaker line before handling and calls After() afterwards.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int key, int x, int y)
            {
                // For key = 0, x = 50 and y = 60 the line is "MouseMove 0,50,60\n".
                string command = "MouseMove" + " " + key.ToString() + "," + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMouseMoveCommand as global::MouseMoveCommand;
                // Key and coordinates are forwarded in the same order they appear in the recorded
                // line.
                Method.HandleMouseMove(OwnerCommandManager.Library, key, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Escape receives key, x and y.
            /// </summary>
            public string GetCommandString(int key, int x, int y)
            {
                return "MouseMove" + " " + CommandAnalyzer.Escape(key, x, y) +  "\n";
            }
        }

        /// <summary>
        /// Wheel input. The delta comes first, followed by the cursor position, and the whole is
        /// sent to ZoomCamera.
        /// </summary>
        public class MouseWheelCommand : Interface.Command.ISolidMouseWheelCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MouseWheelCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    3,
                };
            }

            /// <summary>
            /// Recorded and followed by After() like the pointer commands, even though it changes
            /// the camera rather than handling a click.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int delta, int x, int y)
            {
                // For delta = 5, x = 10 and y = 10 the line is "MouseWheel 5,10,10\n". A negative
                // delta keeps its minus sign.
                string command = "MouseWheel" + " " + delta.ToString() + "," + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMouseWheelCommand as global::MouseWheelCommand;
                // ZoomCamera receives the signed delta unchanged together with the cursor
                // position; this code applies no scaling.
                Method.ZoomCamera(OwnerCommandManager.Library, delta, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Escape gets delta, x and y in the same order as the recorded line.
            /// </summary>
            public string GetCommandString(int delta, int x, int y)
            {
                return "MouseWheel" + " " + CommandAnalyzer.Escape(delta, x, y) +  "\n";
            }
        }

        /// <summary>
        /// Movement routed through RequestMultiMouseMoveCommand to Dispatch, with the same record
        /// and After steps as the single-button moves.
        /// </summary>
        public class MultiMouseMoveCommand : Interface.Command.ISolidMultiMouseMoveCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public MultiMouseMoveCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// One Catetaker line per call, then Dispatch, then After().
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 1 and y = 2 the recorded line is "MultiMouseMove 1,2\n".
                string command = "MultiMouseMove" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestMultiMouseMoveCommand as global::MultiMouseMoveCommand;
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "MultiMouseMove" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Calls NoOp on the executer and still reports Operated. It is neither recorded nor
        /// followed by After().
        /// </summary>
        public class NullCommand : Interface.Command.ISolidNullCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public NullCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Routed through the executer like every other command, so NoOp runs on the executer
            /// chosen by the current EditType.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestNullCommand as global::NullCommand;
                Method.NoOp(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form is the word Null followed by a newline.
            /// </summary>
            public string GetCommandString()
            {
                return "Null\n";
            }
        }

        /// <summary>
        /// Asks the executer to refresh rendering. There is no recording and no After() call.
        /// </summary>
        public class RefreshCommand : Interface.Command.ISolidRefreshCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public RefreshCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Reports Operated once RefreshRendering returns.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestRefreshCommand as global::RefreshCommand;
                Method.RefreshRendering(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "Refresh\n";
            }
        }

        /// <summary>
        /// Renders a document path in a given rendering mode. It is the one recorded command whose
        /// arguments are not integers.
        /// </summary>
        public class RenderingPCBDocumentCommand : Interface.Command.ISolidRenderingPCBDocumentCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public RenderingPCBDocumentCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Follows the record, render, After order of the pointer commands.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string DocPath, Renrano.Type.SolidRenderingType RenderingMode)
            {
                // The recorded line joins DocPath as given and the enum value by its name (string
                // concatenation calls its ToString). A path "a.pcb" with a mode named Solid would
                // give "RenderingPCBDocument a.pcb,Solid\n".
                string command = "RenderingPCBDocument" + " " + DocPath + "," + RenderingMode + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                // Cast to SolidRenderCommand, whose name differs from this nested class.
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestRenderingPCBDocumentCommand as global::SolidRenderCommand;
                // DocPath and RenderingMode are passed unchanged; an empty or null path reaches
                // RenderSolid as it is.
                Method.RenderSolid(OwnerCommandManager.Library, DocPath, RenderingMode, OwnerCommandManager.CurrentMode);

                // After() runs on the inner mode current once RenderSolid returns.
                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Here both arguments go through Escape, whereas the recorded line in Exucecute uses
            /// them directly.
            /// </summary>
            public string GetCommandString(string DocPath, Renrano.Type.SolidRenderingType RenderingMode)
            {
                return "RenderingPCBDocument" + " " + CommandAnalyzer.Escape(DocPath, RenderingMode) +  "\n";
            }
        }

        /// <summary>
        /// Right button double click, with the same three steps as the left version.
        /// </summary>
        public class RightMouseDoubleClickCommand : Interface.Command.ISolidRightMouseDoubleClickCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public RightMouseDoubleClickCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Records, dispatches, then calls After().
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 8 and y = 16 the recorded line is "RightMouseDoubleClick 8,16\n".
                string command = "RightMouseDoubleClick" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestRightMouseDoubleClickCommand as global::RightMouseDoubleClickCommand;
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "RightMouseDoubleClick" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Right button press, dispatched through RequestRightMouseDownCommand.
        /// </summary>
        public class RightMouseDownCommand : Interface.Command.ISolidRightMouseDownCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public RightMouseDownCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Same fixed order as the other pointer commands.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 2 and y = 3 this builds "RightMouseDown 2,3\n".
                string command = "RightMouseDown" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestRightMouseDownCommand as global::RightMouseDownCommand;
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "RightMouseDown" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Right-drag movement, one Catetaker line per call.
        /// </summary>
        public class RightMouseMoveCommand : Interface.Command.ISolidRightMouseMoveCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public RightMouseMoveCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Records, dispatches, then calls After() on the inner mode current after dispatch.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 40 and y = 41 the recorded line is "RightMouseMove 40,41\n".
                string command = "RightMouseMove" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestRightMouseMoveCommand as global::RightMouseMoveCommand;
                Method.Dispatch(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// Text form through Escape(x, y).
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return "RightMouseMove" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Takes a screen position and calls SelectAtPosition on the executer's PickSelectCommand,
        /// while its text form uses the word SetDetailCommandMode.
        /// </summary>
        public class SetDetailCommandModeCommand : Interface.Command.ISolidSetDetailCommandModeCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public SetDetailCommandModeCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    2,
                };
            }

            /// <summary>
            /// Recorded and followed by After() like the pointer commands.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int x, int y)
            {
                // For x = 15 and y = 25 the recorded line is "SetDetailCommandMode 15,25\n".
                string command = "SetDetailCommandMode" + " " + x.ToString() + "," + y.ToString() + "\n";
                ICatetaker<string> catetaker = OwnerCommandManager.Library.Catetaker;
                catetaker.EntryCommand(command, global::Renrano.Data.Memento.CommandEntryType.Execute);

                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestSetDetailCommandModeCommand as global::PickSelectCommand;
                // SelectAtPosition receives the coordinates unchanged together with Library and
                // CurrentMode.
                Method.SelectAtPosition(OwnerCommandManager.Library, x, y, OwnerCommandManager.CurrentMode);

                OwnerCommandManager.CurrentMode.CurrentMode.After();

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString(int x, int y)
            {
                return "SetDetailCommandMode" + " " + CommandAnalyzer.Escape(x, y) +  "\n";
            }
        }

        /// <summary>
        /// Passes a message string to the executer's ShowMessage. It is neither recorded nor
        /// followed by After().
        /// </summary>
        public class ShowMessageCommand : Interface.Command.ISolidShowMessageCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ShowMessageCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    1,
                };
            }

            /// <summary>
            /// The message goes through unchanged; an empty or null string is passed on as it is.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string message)
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestShowMessageCommand as global::ShowMessageCommand;
                Method.ShowMessage(OwnerCommandManager.Library, message, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// The message is escaped like the other single string arguments.
            /// </summary>
            public string GetCommandString(string message)
            {
                return "ShowMessage" + " " + CommandAnalyzer.Escape(message) +  "\n";
            }
        }

        /// <summary>
        /// Axis display, routed to ToggleAxisVisibility on a ToggleAxisCommand. This is one of the
        /// argument-free view commands that follow.
        /// </summary>
        public class ViewAxisCommand : Interface.Command.ISolidViewAxisCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewAxisCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Each call toggles again, so two calls in a row pass through the executer twice and
            /// both report Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewAxisCommand as global::ToggleAxisCommand;
                Method.ToggleAxisVisibility(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewAxis\n";
            }
        }

        /// <summary>
        /// Bottom view, applied through ApplyBottomView.
        /// </summary>
        public class ViewBottomCommand : Interface.Command.ISolidViewBottomCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewBottomCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Reports Operated once ApplyBottomView returns; there is no recording step.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewBottomCommand as global::ViewBottomCommand;
                Method.ApplyBottomView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewBottom\n";
            }
        }

        /// <summary>
        /// Contour display, toggled through ToggleContourDisplay on a ToggleContourCommand.
        /// </summary>
        public class ViewContourCommand : Interface.Command.ISolidViewContourCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewContourCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Not recorded in Catetaker and no After() call.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewContourCommand as global::ToggleContourCommand;
                Method.ToggleContourDisplay(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewContour\n";
            }
        }

        /// <summary>
        /// Face display, toggled through ToggleFaceDisplay on a ToggleFaceCommand.
        /// </summary>
        public class ViewFaceCommand : Interface.Command.ISolidViewFaceCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewFaceCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewFaceCommand as global::ToggleFaceCommand;
                Method.ToggleFaceDisplay(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewFace\n";
            }
        }

        /// <summary>
        /// Fits the view to the model through FitViewToModel.
        /// </summary>
        public class ViewFitCommand : Interface.Command.ISolidViewFitCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewFitCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Looked up by the current EditType, so the fit runs in the executer that matches the
            /// manager's edit type at call time.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewFitCommand as global::ViewFitCommand;
                Method.FitViewToModel(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewFit\n";
            }
        }

        /// <summary>
        /// Front view, applied through ApplyFrontView.
        /// </summary>
        public class ViewFrontCommand : Interface.Command.ISolidViewFrontCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewFrontCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewFrontCommand as global::ViewFrontCommand;
                Method.ApplyFrontView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewFront\n";
            }
        }

        /// <summary>
        /// Layer colour display, toggled through ToggleLayerColorDisplay on a
        /// ToggleLayerColorCommand.
        /// </summary>
        public class ViewLayerColorCommand : Interface.Command.ISolidViewLayerColorCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewLayerColorCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Not recorded and no After() call, like the other view toggles.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewLayerColorCommand as global::ToggleLayerColorCommand;
                Method.ToggleLayerColorDisplay(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // This returns "ViewLayerColor", distinct from ViewPartsCommand, so a parsed line
                // maps back to the layer colour toggle.
                return "ViewLayerColor\n";
            }
        }

        /// <summary>
        /// Left view through SetLeftView on the executer's LeftViewCommand.
        /// </summary>
        public class ViewLeftCommand : Interface.Command.ISolidViewLeftCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewLeftCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewLeftCommand as global::LeftViewCommand;
                Method.SetLeftView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewLeft\n";
            }
        }

        /// <summary>
        /// Highlights a net by name. It is the only view command here that takes an argument.
        /// </summary>
        public class ViewNetHighLightCommand : Interface.Command.ISolidViewNetHighLightCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewNetHighLightCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    1,
                };
            }

            /// <summary>
            /// NetName is passed unchanged to HighlightNet; an empty or null name reaches it as it
            /// is.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string NetName)
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewNetHighLightCommand as global::NetHighlightCommand;
                Method.HighlightNet(OwnerCommandManager.Library, NetName, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            /// <summary>
            /// The net name is escaped before being appended after one space.
            /// </summary>
            public string GetCommandString(string NetName)
            {
                return "ViewNetHighLight" + " " + CommandAnalyzer.Escape(NetName) +  "\n";
            }
        }

        /// <summary>
        /// Parts visibility, toggled through ToggleParts on a PartsVisibilityCommand.
        /// </summary>
        public class ViewPartsCommand : Interface.Command.ISolidViewPartsCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewPartsCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewPartsCommand as global::PartsVisibilityCommand;
                Method.ToggleParts(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewParts\n";
            }
        }

        /// <summary>
        /// Quarter view through SetQuarterView.
        /// </summary>
        public class ViewQuarterCommand : Interface.Command.ISolidViewQuarterCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewQuarterCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewQuarterCommand as global::QuarterViewCommand;
                Method.SetQuarterView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewQuarter\n";
            }
        }

        /// <summary>
        /// Rear view through SetRearView.
        /// </summary>
        public class ViewRearCommand : Interface.Command.ISolidViewRearCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewRearCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewRearCommand as global::RearViewCommand;
                Method.SetRearView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewRear\n";
            }
        }

        /// <summary>
        /// Right view through SetRightView.
        /// </summary>
        public class ViewRightCommand : Interface.Command.ISolidViewRightCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewRightCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewRightCommand as global::RightViewCommand;
                Method.SetRightView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewRight\n";
            }
        }

        /// <summary>
        /// Top view through SetTopView.
        /// </summary>
        public class ViewTopCommand : Interface.Command.ISolidViewTopCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewTopCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewTopCommand as global::TopViewCommand;
                Method.SetTopView(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewTop\n";
            }
        }

        /// <summary>
        /// Wire-frame display through ShowWireFrame on a WireFrameCommand.
        /// </summary>
        public class ViewWireFrameCommand : Interface.Command.ISolidViewWireFrameCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewWireFrameCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewWireFrameCommand as global::WireFrameCommand;
                Method.ShowWireFrame(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewWireFrame\n";
            }
        }

        /// <summary>
        /// One zoom step in through ZoomIn. It takes no cursor position, unlike MouseWheel.
        /// </summary>
        public class ViewZoomInCommand : Interface.Command.ISolidViewZoomInCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewZoomInCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            /// <summary>
            /// Not recorded and no After() call, in contrast to the wheel zoom.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewZoomInCommand as global::ZoomInCommand;
                Method.ZoomIn(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewZoomIn\n";
            }
        }

        /// <summary>
        /// One zoom step out through ZoomOut, the counterpart of ViewZoomIn.
        /// </summary>
        public class ViewZoomOutCommand : Interface.Command.ISolidViewZoomOutCommand
        {
            private SolidCommandManager OwnerCommandManager;
            private List<int> Commands;

            public ViewZoomOutCommand(SolidCommandManager parent)
            {
                OwnerCommandManager = parent;
                Commands = new List<int>(){
                    0,
                };
            }

            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var Method = DetailCommandMode.AbstractDetailCommandMode.DetailModeExecuter[OwnerCommandManager.EditType].RequestViewZoomOutCommand as global::ZoomOutCommand;
                Method.ZoomOut(OwnerCommandManager.Library, OwnerCommandManager.CurrentMode);

                return Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "ViewZoomOut\n";
            }
        }


        /// <summary>
        /// Explicit interface implementation, reachable only through an ISolidCommands reference.
        /// The first read creates the command with this object's manager; later reads return the
        /// same instance.
        /// </summary>
        Interface.Command.ISolidExportStepFileCommand Interface.Command.ISolidCommands.ExportStepFile
        {
            get
            {
                // The field is never set back to null here, so when reads do not overlap the
                // command is built at most once per SolidCommands instance.
                if (_ExportStepFile == null)
                {
                    _ExportStepFile = new ExportStepFileCommand(OwnerCommandManager);
                }
                return _ExportStepFile;
            }
        }
        /// <summary>
        /// Null until ExportStepFile is first read, then kept for the life of this SolidCommands.
        /// </summary>
        private Interface.Command.ISolidExportStepFileCommand _ExportStepFile;
        /// <summary>
        /// Same lazy pattern for the plain import; the cached instance reads EditType afresh on
        /// each Exucecute.
        /// </summary>
        Interface.Command.ISolidImportFileCommand Interface.Command.ISolidCommands.ImportFile
        {
            get
            {
                if (_ImportFile == null)
                {
                    _ImportFile = new ImportFileCommand(OwnerCommandManager);
                }
                return _ImportFile;
            }
        }
        /// <summary>
        /// Backing store for ImportFile, filled on first read.
        /// </summary>
        private Interface.Command.ISolidImportFileCommand _ImportFile;
        /// <summary>
        /// Lazy accessor for the IDF import command.
        /// </summary>
        Interface.Command.ISolidImportIdfFileCommand Interface.Command.ISolidCommands.ImportIdfFile
        {
            get
            {
                if (_ImportIdfFile == null)
                {
                    _ImportIdfFile = new ImportIdfFileCommand(OwnerCommandManager);
                }
                return _ImportIdfFile;
            }
        }
        private Interface.Command.ISolidImportIdfFileCommand _ImportIdfFile;
        /// <summary>
        /// Lazy accessor for the path-carrying STEP import.
        /// </summary>
        Interface.Command.ISolidImportStepFileCommand Interface.Command.ISolidCommands.ImportStepFile
        {
            get
            {
                if (_ImportStepFile == null)
                {
                    _ImportStepFile = new ImportStepFileCommand(OwnerCommandManager);
                }
                return _ImportStepFile;
            }
        }
        private Interface.Command.ISolidImportStepFileCommand _ImportStepFile;
        /// <summary>
        /// Lazy accessor for the key command. Repeated reads return the one KeyDownCommand built on
        /// the first read.
        /// </summary>
        Interface.Command.ISolidKeyDownCommand Interface.Command.ISolidCommands.KeyDown
        {
            get
            {
                if (_KeyDown == null)
                {
                    _KeyDown = new KeyDownCommand(OwnerCommandManager);
                }
                return _KeyDown;
            }
        }
        private Interface.Command.ISolidKeyDownCommand _KeyDown;
        /// <summary>
        /// Lazy accessor for the first pointer command; the shared instance records into whichever
        /// Catetaker the manager's Library holds at call time.
        /// </summary>
        Interface.Command.ISolidLeftMouseDoubleClickCommand Interface.Command.ISolidCommands.LeftMouseDoubleClick
        {
            get
            {
                if (_LeftMouseDoubleClick == null)
                {
                    _LeftMouseDoubleClick = new LeftMouseDoubleClickCommand(OwnerCommandManager);
                }
                return _LeftMouseDoubleClick;
            }
        }
        private Interface.Command.ISolidLeftMouseDoubleClickCommand _LeftMouseDoubleClick;
        /// <summary>
        /// Lazy accessor for the left press command.
        /// </summary>
        Interface.Command.ISolidLeftMouseDownCommand Interface.Command.ISolidCommands.LeftMouseDown
        {
            get
            {
                if (_LeftMouseDown == null)
                {
                    _LeftMouseDown = new LeftMouseDownCommand(OwnerCommandManager);
                }
                return _LeftMouseDown;
            }
        }
        private Interface.Command.ISolidLeftMouseDownCommand _LeftMouseDown;
        /// <summary>
        /// Lazy accessor for the left move command. Reusing the cached object avoids building a new
        /// one for each move event.
        /// </summary>
        Interface.Command.ISolidLeftMouseMoveCommand Interface.Command.ISolidCommands.LeftMouseMove
        {
            get
            {
                if (_LeftMouseMove == null)
                {
                    _LeftMouseMove = new LeftMouseMoveCommand(OwnerCommandManager);
                }
                return _LeftMouseMove;
            }
        }
        private Interface.Command.ISolidLeftMouseMoveCommand _LeftMouseMove;
        /// <summary>
        /// Lazy accessor for MakeAxis.
        /// </summary>
        Interface.Command.ISolidMakeAxisCommand Interface.Command.ISolidCommands.MakeAxis
        {
            get
            {
                if (_MakeAxis == null)
                {
                    _MakeAxis = new MakeAxisCommand(OwnerCommandManager);
                }
                return _MakeAxis;
            }
        }
        private Interface.Command.ISolidMakeAxisCommand _MakeAxis;
        /// <summary>
        /// Lazy accessor for the popup-showing middle press command.
        /// </summary>
        Interface.Command.ISolidMiddleMouseDownCommand Interface.Command.ISolidCommands.MiddleMouseDown
        {
            get
            {
                if (_MiddleMouseDown == null)
                {
                    _MiddleMouseDown = new MiddleMouseDownCommand(OwnerCommandManager);
                }
                return _MiddleMouseDown;
            }
        }
        private Interface.Command.ISolidMiddleMouseDownCommand _MiddleMouseDown;
        /// <summary>
        /// Lazy accessor for the middle move command.
        /// </summary>
        Interface.Command.ISolidMiddleMouseMoveCommand Interface.Command.ISolidCommands.MiddleMouseMove
        {
            get
            {
                if (_MiddleMouseMove == null)
                {
                    _MiddleMouseMove = new MiddleMouseMoveCommand(OwnerCommandManager);
                }
                return _MiddleMouseMove;
            }
        }
        private Interface.Command.ISolidMiddleMouseMoveCommand _MiddleMouseMove;
        /// <summary>
        /// Lazy accessor for the popup-hiding middle release command.
        /// </summary>
        Interface.Command.ISolidMiddleMouseUpCommand Interface.Command.ISolidCommands.MiddleMouseUp
        {
            get
            {
                if (_MiddleMouseUp == null)
                {
                    _MiddleMouseUp = new MiddleMouseUpCommand(OwnerCommandManager);
                }
                return _MiddleMouseUp;
            }
        }
        private Interface.Command.ISolidMiddleMouseUpCommand _MiddleMouseUp;
        /// <summary>
        /// Lazy accessor for the plain double click command.
        /// </summary>
        Interface.Command.ISolidMouseDoubleClickCommand Interface.Command.ISolidCommands.MouseDoubleClick
        {
            get
            {
                if (_MouseDoubleClick == null)
                {
                    _MouseDoubleClick = new MouseDoubleClickCommand(OwnerCommandManager);
                }
                return _MouseDoubleClick;
            }
        }
        private Interface.Command.ISolidMouseDoubleClickCommand _MouseDoubleClick;
        /// <summary>
        /// Lazy accessor for the key-carrying press command.
        /// </summary>
        Interface.Command.ISolidMouseDownCommand Interface.Command.ISolidCommands.MouseDown
        {
            get
            {
                if (_MouseDown == null)
                {
                    _MouseDown = new MouseDownCommand(OwnerCommandManager);
                }
                return _MouseDown;
            }
        }
        private Interface.Command.ISolidMouseDownCommand _MouseDown;
        /// <summary>
        /// Lazy accessor for the key-carrying move command.
        /// </summary>
        Interface.Command.ISolidMouseMoveCommand Interface.Command.ISolidCommands.MouseMove
        {
            get
            {
                if (_MouseMove == null)
                {
                    _MouseMove = new MouseMoveCommand(OwnerCommandManager);
                }
                return _MouseMove;
            }
        }
        private Interface.Command.ISolidMouseMoveCommand _MouseMove;
        /// <summary>
        /// Lazy accessor for the wheel command.
        /// </summary>
        Interface.Command.ISolidMouseWheelCommand Interface.Command.ISolidCommands.MouseWheel
        {
            get
            {
                if (_MouseWheel == null)
                {
                    _MouseWheel = new MouseWheelCommand(OwnerCommandManager);
                }
                return _MouseWheel;
            }
        }
        private Interface.Command.ISolidMouseWheelCommand _MouseWheel;
        /// <summary>
        /// Lazy accessor for the multi move command.
        /// </summary>
        Interface.Command.ISolidMultiMouseMoveCommand Interface.Command.ISolidCommands.MultiMouseMove
        {
            get
            {
                if (_MultiMouseMove == null)
                {
                    _MultiMouseMove = new MultiMouseMoveCommand(OwnerCommandManager);
                }
                return _MultiMouseMove;
            }
        }
        private Interface.Command.ISolidMultiMouseMoveCommand _MultiMouseMove;
        /// <summary>
        /// Lazy accessor for the Null command; it is built on first read like the others, even
        /// though its Exucecute only calls NoOp.
        /// </summary>
        Interface.Command.ISolidNullCommand Interface.Command.ISolidCommands.Null
        {
            get
            {
                if (_Null == null)
                {
                    _Null = new NullCommand(OwnerCommandManager);
                }
                return _Null;
            }
        }
        private Interface.Command.ISolidNullCommand _Null;
        /// <summary>
        /// Lazy accessor for Refresh.
        /// </summary>
        Interface.Command.ISolidRefreshCommand Interface.Command.ISolidCommands.Refresh
        {
            get
            {
                if (_Refresh == null)
                {
                    _Refresh = new RefreshCommand(OwnerCommandManager);
                }
                return _Refresh;
            }
        }
        private Interface.Command.ISolidRefreshCommand _Refresh;
        /// <summary>
        /// Lazy accessor for the document rendering command.
        /// </summary>
        Interface.Command.ISolidRenderingPCBDocumentCommand Interface.Command.ISolidCommands.RenderingPCBDocument
        {
            get
            {
                if (_RenderingPCBDocument == null)
                {
                    _RenderingPCBDocument = new RenderingPCBDocumentCommand(OwnerCommandManager);
                }
                return _RenderingPCBDocument;
            }
        }
        private Interface.Command.ISolidRenderingPCBDocumentCommand _RenderingPCBDocument;
        /// <summary>
        /// Lazy accessor for the right double click command.
        /// </summary>
        Interface.Command.ISolidRightMouseDoubleClickCommand Interface.Command.ISolidCommands.RightMouseDoubleClick
        {
            get
            {
                if (_RightMouseDoubleClick == null)
                {
                    _RightMouseDoubleClick = new RightMouseDoubleClickCommand(OwnerCommandManager);
                }
                return _RightMouseDoubleClick;
            }
        }
        private Interface.Command.ISolidRightMouseDoubleClickCommand _RightMouseDoubleClick;
        /// <summary>
        /// Lazy accessor for the right press command.
        /// </summary>
        Interface.Command.ISolidRightMouseDownCommand Interface.Command.ISolidCommands.RightMouseDown
        {
            get
            {
                if (_RightMouseDown == null)
                {
                    _RightMouseDown = new RightMouseDownCommand(OwnerCommandManager);
                }
                return _RightMouseDown;
            }
        }
        private Interface.Command.ISolidRightMouseDownCommand _RightMouseDown;
        /// <summary>
        /// Lazy accessor for the right move command.
        /// </summary>
        Interface.Command.ISolidRightMouseMoveCommand Interface.Command.ISolidCommands.RightMouseMove
        {
            get
            {
                if (_RightMouseMove == null)
                {
                    _RightMouseMove = new RightMouseMoveCommand(OwnerCommandManager);
                }
                return _RightMouseMove;
            }
        }
        private Interface.Command.ISolidRightMouseMoveCommand _RightMouseMove;
        /// <summary>
        /// Lazy accessor for the position-based selection command exposed as SetDetailCommandMode.
        /// </summary>
        Interface.Command.ISolidSetDetailCommandModeCommand Interface.Command.ISolidCommands.SetDetailCommandMode
        {
            get
            {
                if (_SetDetailCommandMode == null)
                {
                    _SetDetailCommandMode = new SetDetailCommandModeCommand(OwnerCommandManager);
                }
                return _SetDetailCommandMode;
            }
        }
        private Interface.Command.ISolidSetDetailCommandModeCommand _SetDetailCommandMode;
        /// <summary>
        /// Lazy accessor for ShowMessage.
        /// </summary>
        Interface.Command.ISolidShowMessageCommand Interface.Command.ISolidCommands.ShowMessage
        {
            get
            {
                if (_ShowMessage == null)
                {
                    _ShowMessage = new ShowMessageCommand(OwnerCommandManager);
                }
                return _ShowMessage;
            }
        }
        private Interface.Command.ISolidShowMessageCommand _ShowMessage;
        /// <summary>
        /// Lazy accessor for the axis toggle.
        /// </summary>
        Interface.Command.ISolidViewAxisCommand Interface.Command.ISolidCommands.ViewAxis
        {
            get
            {
                if (_ViewAxis == null)
                {
                    _ViewAxis = new ViewAxisCommand(OwnerCommandManager);
                }
                return _ViewAxis;
            }
        }
        private Interface.Command.ISolidViewAxisCommand _ViewAxis;
        /// <summary>
        /// Lazy accessor for the bottom view.
        /// </summary>
        Interface.Command.ISolidViewBottomCommand Interface.Command.ISolidCommands.ViewBottom
        {
            get
            {
                if (_ViewBottom == null)
                {
                    _ViewBottom = new ViewBottomCommand(OwnerCommandManager);
                }
                return _ViewBottom;
            }
        }
        private Interface.Command.ISolidViewBottomCommand _ViewBottom;
        /// <summary>
        /// Lazy accessor for the contour toggle.
        /// </summary>
        Interface.Command.ISolidViewContourCommand Interface.Command.ISolidCommands.ViewContour
        {
            get
            {
                if (_ViewContour == null)
                {
                    _ViewContour = new ViewContourCommand(OwnerCommandManager);
                }
                return _ViewContour;
            }
        }
        private Interface.Command.ISolidViewContourCommand _ViewContour;
        /// <summary>
        /// Lazy accessor for the face toggle.
        /// </summary>
        Interface.Command.ISolidViewFaceCommand Interface.Command.ISolidCommands.ViewFace
        {
            get
            {
                if (_ViewFace == null)
                {
                    _ViewFace = new ViewFaceCommand(OwnerCommandManager);
                }
                return _ViewFace;
            }
        }
        private Interface.Command.ISolidViewFaceCommand _ViewFace;
        /// <summary>
        /// Lazy accessor for the fit command.
        /// </summary>
        Interface.Command.ISolidViewFitCommand Interface.Command.ISolidCommands.ViewFit
        {
            get
            {
                if (_ViewFit == null)
                {
                    _ViewFit = new ViewFitCommand(OwnerCommandManager);
                }
                return _ViewFit;
            }
        }
        private Interface.Command.ISolidViewFitCommand _ViewFit;
        /// <summary>
        /// Lazy accessor for the front view.
        /// </summary>
        Interface.Command.ISolidViewFrontCommand Interface.Command.ISolidCommands.ViewFront
        {
            get
            {
                if (_ViewFront == null)
                {
                    _ViewFront = new ViewFrontCommand(OwnerCommandManager);
                }
                return _ViewFront;
            }
        }
        private Interface.Command.ISolidViewFrontCommand _ViewFront;
        /// <summary>
        /// ViewLayerColor hands out a command whose recorded text is "ViewLayerColor". See its
        /// GetCommandString.
        /// </summary>
        Interface.Command.ISolidViewLayerColorCommand Interface.Command.ISolidCommands.ViewLayerColor
        {
            get
            {
                if (_ViewLayerColor == null)
                {
                    _ViewLayerColor = new ViewLayerColorCommand(OwnerCommandManager);
                }
                return _ViewLayerColor;
            }
        }
        private Interface.Command.ISolidViewLayerColorCommand _ViewLayerColor;
        /// <summary>
        /// Lazy accessor for the left view.
        /// </summary>
        Interface.Command.ISolidViewLeftCommand Interface.Command.ISolidCommands.ViewLeft
        {
            get
            {
                if (_ViewLeft == null)
                {
                    _ViewLeft = new ViewLeftCommand(OwnerCommandManager);
                }
                return _ViewLeft;
            }
        }
        private Interface.Command.ISolidViewLeftCommand _ViewLeft;
        /// <summary>
        /// Lazy accessor for net highlighting.
        /// </summary>
        Interface.Command.ISolidViewNetHighLightCommand Interface.Command.ISolidCommands.ViewNetHighLight
        {
            get
            {
                if (_ViewNetHighLight == null)
                {
                    _ViewNetHighLight = new ViewNetHighLightCommand(OwnerCommandManager);
                }
                return _ViewNetHighLight;
            }
        }
        private Interface.Command.ISolidViewNetHighLightCommand _ViewNetHighLight;
        /// <summary>
        /// Lazy accessor for the parts toggle.
        /// </summary>
        Interface.Command.ISolidViewPartsCommand Interface.Command.ISolidCommands.ViewParts
        {
            get
            {
                if (_ViewParts == null)
                {
                    _ViewParts = new ViewPartsCommand(OwnerCommandManager);
                }
                return _ViewParts;
            }
        }
        private Interface.Command.ISolidViewPartsCommand _ViewParts;
        /// <summary>
        /// Lazy accessor for the quarter view.
        /// </summary>
        Interface.Command.ISolidViewQuarterCommand Interface.Command.ISolidCommands.ViewQuarter
        {
            get
            {
                if (_ViewQuarter == null)
                {
                    _ViewQuarter = new ViewQuarterCommand(OwnerCommandManager);
                }
                return _ViewQuarter;
            }
        }
        private Interface.Command.ISolidViewQuarterCommand _ViewQuarter;
        /// <summary>
        /// Lazy accessor for the rear view.
        /// </summary>
        Interface.Command.ISolidViewRearCommand Interface.Command.ISolidCommands.ViewRear
        {
            get
            {
                if (_ViewRear == null)
                {
                    _ViewRear = new ViewRearCommand(OwnerCommandManager);
                }
                return _ViewRear;
            }
        }
        private Interface.Command.ISolidViewRearCommand _ViewRear;
        /// <summary>
        /// Lazy accessor for the right view.
        /// </summary>
        Interface.Command.ISolidViewRightCommand Interface.Command.ISolidCommands.ViewRight
        {
            get
            {
                if (_ViewRight == null)
                {
                    _ViewRight = new ViewRightCommand(OwnerCommandManager);
                }
                return _ViewRight;
            }
        }
        private Interface.Command.ISolidViewRightCommand _ViewRight;
        /// <summary>
        /// Lazy accessor for the top view.
        /// </summary>
        Interface.Command.ISolidViewTopCommand Interface.Command.ISolidCommands.ViewTop
        {
            get
            {
                if (_ViewTop == null)
                {
                    _ViewTop = new ViewTopCommand(OwnerCommandManager);
                }
                return _ViewTop;
            }
        }
        private Interface.Command.ISolidViewTopCommand _ViewTop;
        /// <summary>
        /// Lazy accessor for the wire-frame command.
        /// </summary>
        Interface.Command.ISolidViewWireFrameCommand Interface.Command.ISolidCommands.ViewWireFrame
        {
            get
            {
                if (_ViewWireFrame == null)
                {
                    _ViewWireFrame = new ViewWireFrameCommand(OwnerCommandManager);
                }
                return _ViewWireFrame;
            }
        }
        private Interface.Command.ISolidViewWireFrameCommand _ViewWireFrame;
        /// <summary>
        /// Lazy accessor for zoom in.
        /// </summary>
        Interface.Command.ISolidViewZoomInCommand Interface.Command.ISolidCommands.ViewZoomIn
        {
            get
            {
                if (_ViewZoomIn == null)
                {
                    _ViewZoomIn = new ViewZoomInCommand(OwnerCommandManager);
                }
                return _ViewZoomIn;
            }
        }
        private Interface.Command.ISolidViewZoomInCommand _ViewZoomIn;
        /// <summary>
        /// Lazy accessor for zoom out, the last of the cached commands.
        /// </summary>
        Interface.Command.ISolidViewZoomOutCommand Interface.Command.ISolidCommands.ViewZoomOut
        {
            get
            {
                if (_ViewZoomOut == null)
                {
                    _ViewZoomOut = new ViewZoomOutCommand(OwnerCommandManager);
                }
                return _ViewZoomOut;
            }
        }
        /// <summary>
        /// Null until ViewZoomOut is first read; like every backing field here, it is only assigned
        /// inside its own getter.
        /// </summary>
        private Interface.Command.ISolidViewZoomOutCommand _ViewZoomOut;
    }
}
