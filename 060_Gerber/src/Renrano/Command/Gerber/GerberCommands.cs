/*
 * Exposes the Gerber view's commands as objects that are created on first use and cached, each
 * passing its work to a handler chosen from the detail command mode table. GerberCommands holds
 * one cached instance per command interface and hands its GerberCommandManager to each one it
 * creates. Every nested command class follows the same pattern. Exucecute indexes GetModeTable()
 * by the parent's EditType, asks that mode for a handler named by a StringTable key, casts it to a
 * concrete global type, and calls it with the parent's Library and CurrentMode. GetCommandString
 * builds a text form from a StringTable prefix, the escaped arguments and a StringTable suffix.
 * EditType, Library and CurrentMode are read from the parent on each call, not captured in
 * constructors.
 */
using System.Collections.Generic;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Interface.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.Gerber
{
    /// <summary>
    /// Implements IGerberCommands explicitly, so the command properties below can only be reached
    /// through an IGerberCommands reference, not through a variable typed as GerberCommands.
    /// </summary>
    public class GerberCommands : IGerberCommands, IGerberCommandsExpansion
    {
        /// <summary>
        /// Manager shared by every command this object creates. Each command stores this same
        /// reference and reads edit type, library and current mode from it only when Exucecute
        /// runs.
        /// </summary>
        private GerberCommandManager _parent;

        /// <summary>
        /// Cache fields for the commands. Each stays null until its property is first read, then
        /// holds the one instance returned by every later read of that property.
        /// </summary>
        private IGerberAddGerberFileCommand _addGerberFile;
        private IGerberDoubleClickCommand _doubleClick;
        private IGerberExportDXFCommand _exportDXF;
        private IGerberFitCommand _fit;
        private IGerberGerberZoomInCommand _gerberZoomIn;
        private IGerberGerberZoomOutCommand _gerberZoomOut;
        /// <summary>
        /// A separate cache from _gerberZoomOut. It holds a GerbeZoomOutCommand for its own
        /// interface, so both zoom-out objects can exist at once, each with its own handler keys.
        /// </summary>
        private IGerberGerbeZoomOutCommand _gerbeZoomOut;
        private IGerberKeyDownCommand _keyDown;
        private IGerberLeftMouseDownCommand _leftMouseDown;
        private IGerberLeftMouseUpCommand _leftMouseUp;
        private IGerberMiddleMouseDownCommand _middleMouseDown;
        private IGerberMiddleMouseUpCommand _middleMouseUp;
        private IGerberModeCommand _mode;
        private IGerberMouseMoveCommand _mouseMove;
        private IGerberMouseWheelCommand _mouseWheel;
        private IGerberMoveCommand _move;
        private IGerberPanCommand _pan;
        private IGerberPrintCommand _print;
        private IGerberRefreshCommand _refresh;
        private IGerberResizeCommand _resize;
        private IGerberRightMouseDownCommand _rightMouseDown;
        private IGerberRightMouseUpCommand _rightMouseUp;
        private IGerberSetScaleCommand _setScale;
        private IGerberSetScreenOffsetCommand _setScreenOffset;

        /// <summary>
        /// Only stores the manager, and no command is built here. A null parent is not rejected. It
        /// would show up only when some command's Exucecute reads EditType from it, because
        /// GetCommandString never touches the parent.
        /// </summary>
        public GerberCommands(GerberCommandManager parent)
        {
            _parent = parent;
        }
        /// <summary>
        /// Creates the command on the first read and returns the cached instance afterwards. Every
        /// property below repeats this check-create-return pattern with its own field and nested
        /// class, passing the same _parent.
        /// </summary>
        IGerberAddGerberFileCommand IGerberCommands.AddGerberFile
        {
            get
            {
                if (_addGerberFile == null) { _addGerberFile = new AddGerberFileCommand(_parent); }
                return _addGerberFile;
            }
        }
        IGerberDoubleClickCommand IGerberCommands.DoubleClick
        {
            get
            {
                if (_doubleClick == null) { _doubleClick = new DoubleClickCommand(_parent); }
                return _doubleClick;
            }
        }
        IGerberExportDXFCommand IGerberCommands.ExportDXF
        {
            get
            {
                if (_exportDXF == null) { _exportDXF = new ExportDXFCommand(_parent); }
                return _exportDXF;
            }
        }
        IGerberFitCommand IGerberCommands.Fit
        {
            get
            {
                if (_fit == null) { _fit = new FitCommand(_parent); }
                return _fit;
            }
        }
        IGerberGerberZoomInCommand IGerberCommands.GerberZoomIn
        {
            get
            {
                if (_gerberZoomIn == null) { _gerberZoomIn = new GerberZoomInCommand(_parent); }
                return _gerberZoomIn;
            }
        }
        IGerberGerberZoomOutCommand IGerberCommands.GerberZoomOut
        {
            get
            {
                if (_gerberZoomOut == null) { _gerberZoomOut = new GerberZoomOutCommand(_parent); }
                return _gerberZoomOut;
            }
        }
        /// <summary>
        /// Returns the nested GerbeZoomOutCommand, not GerberZoomOutCommand. Callers of this
        /// property and of GerberZoomOut therefore get two different objects that look up handlers
        /// under different keys.
        /// </summary>
        IGerberGerbeZoomOutCommand IGerberCommands.GerbeZoomOut
        {
            get
            {
                if (_gerbeZoomOut == null) { _gerbeZoomOut = new GerbeZoomOutCommand(_parent); }
                return _gerbeZoomOut;
            }
        }
        IGerberKeyDownCommand IGerberCommands.KeyDown
        {
            get
            {
                if (_keyDown == null) { _keyDown = new KeyDownCommand(_parent); }
                return _keyDown;
            }
        }
        IGerberLeftMouseDownCommand IGerberCommands.LeftMouseDown
        {
            get
            {
                if (_leftMouseDown == null) { _leftMouseDown = new LeftMouseDownCommand(_parent); }
                return _leftMouseDown;
            }
        }
        IGerberLeftMouseUpCommand IGerberCommands.LeftMouseUp
        {
            get
            {
                if (_leftMouseUp == null) { _leftMouseUp = new LeftMouseUpCommand(_parent); }
                return _leftMouseUp;
            }
        }
        IGerberMiddleMouseDownCommand IGerberCommands.MiddleMouseDown
        {
            get
            {
                if (_middleMouseDown == null) { _middleMouseDown = new MiddleMouseDownCommand(_parent); }
                return _middleMouseDown;
            }
        }
        IGerberMiddleMouseUpCommand IGerberCommands.MiddleMouseUp
        {
            get
            {
                if (_middleMouseUp == null) { _middleMouseUp = new MiddleMouseUpCommand(_parent); }
                return _middleMouseUp;
            }
        }
        /// <summary>
        /// Returns a ModeCommand. See that class for which handler type and method it reaches.
        /// </summary>
        IGerberModeCommand IGerberCommands.Mode
        {
            get
            {
                if (_mode == null) { _mode = new ModeCommand(_parent); }
                return _mode;
            }
        }
        IGerberMouseMoveCommand IGerberCommands.MouseMove
        {
            get
            {
                if (_mouseMove == null) { _mouseMove = new MouseMoveCommand(_parent); }
                return _mouseMove;
            }
        }
        IGerberMouseWheelCommand IGerberCommands.MouseWheel
        {
            get
            {
                if (_mouseWheel == null) { _mouseWheel = new MouseWheelCommand(_parent); }
                return _mouseWheel;
            }
        }
        IGerberMoveCommand IGerberCommands.Move
        {
            get
            {
                if (_move == null) { _move = new MoveCommand(_parent); }
                return _move;
            }
        }
        /// <summary>
        /// Returns a PanCommand, whose only Exucecute takes start and end coordinates as four
        /// longs.
        /// </summary>
        IGerberPanCommand IGerberCommands.Pan
        {
            get
            {
                if (_pan == null) { _pan = new PanCommand(_parent); }
                return _pan;
            }
        }
        IGerberPrintCommand IGerberCommands.Print
        {
            get
            {
                if (_print == null) { _print = new PrintCommand(_parent); }
                return _print;
            }
        }
        IGerberRefreshCommand IGerberCommands.Refresh
        {
            get
            {
                if (_refresh == null) { _refresh = new RefreshCommand(_parent); }
                return _refresh;
            }
        }
        IGerberResizeCommand IGerberCommands.Resize
        {
            get
            {
                if (_resize == null) { _resize = new ResizeCommand(_parent); }
                return _resize;
            }
        }
        IGerberRightMouseDownCommand IGerberCommands.RightMouseDown
        {
            get
            {
                if (_rightMouseDown == null) { _rightMouseDown = new RightMouseDownCommand(_parent); }
                return _rightMouseDown;
            }
        }
        IGerberRightMouseUpCommand IGerberCommands.RightMouseUp
        {
            get
            {
                if (_rightMouseUp == null) { _rightMouseUp = new RightMouseUpCommand(_parent); }
                return _rightMouseUp;
            }
        }
        IGerberSetScaleCommand IGerberCommands.SetScale
        {
            get
            {
                if (_setScale == null) { _setScale = new SetScaleCommand(_parent); }
                return _setScale;
            }
        }
        IGerberSetScreenOffsetCommand IGerberCommands.SetScreenOffset
        {
            get
            {
                if (_setScreenOffset == null) { _setScreenOffset = new SetScreenOffsetCommand(_parent); }
                return _setScreenOffset;
            }
        }

        /// <summary>
        /// Adds a file through the mode's handler. It has a single overload that takes a path.
        /// </summary>
        public class AddGerberFileCommand : IGerberAddGerberFileCommand
        {
            private GerberCommandManager _parent;
            /// <summary>
            /// Parameter counts of this class's Exucecute overloads, here only the one-argument
            /// path overload. In each nested class below the list matches that class's own overload
            /// counts, for example {0, 1, 2} for FitCommand.
            /// </summary>
            private List<int> _validArgs;
            public AddGerberFileCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 1, };
            }

            /// <summary>
            /// Gets its result by delegation. It finds the handler, forwards the path together with
            /// the parent's Library and CurrentMode, and reports Operated. The path is not checked
            /// here, so a null or empty value reaches AddFileByType unchanged.
            /// </summary>
            public CommandResponse Exucecute(string filePath)
            {
                // The global:: qualifier is needed because this nested class shares the name
                // AddGerberFileCommand. Without it the cast would target this class itself. If the
                // handler found is not the global type, the as cast yields null and the next line
                // throws NullReferenceException.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38310)) as global::AddGerberFileCommand;
                cmd.AddFileByType(_parent.Library, filePath, _parent.CurrentMode);
                // Operated is returned whenever AddFileByType returns without throwing. This
                // method reports no other outcome.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Works without the parent. The result is the prefix, then CommandAnalyzer.Escape over
            /// a one-element array holding filePath, then the suffix. For a path P the text is
            /// prefix + Escape({P}) + suffix.
            /// </summary>
            public string GetCommandString(string filePath)
            {
                return StringTable.Lookup(38324) + CommandAnalyzer.Escape(new object[] { filePath }) + StringTable.Lookup(38213);
            }
        }

        /// <summary>
        /// Forwards a double click with no coordinates. The handler gets only the parent's Library
        /// and CurrentMode.
        /// </summary>
        public class DoubleClickCommand : IGerberDoubleClickCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public DoubleClickCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                // global:: picks the outer DoubleClickCommand rather than this nested class of the
                // same name. A handler of another type makes cmd null, and the call below would
                // then throw.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38215)) as global::DoubleClickCommand;
                cmd.HandleDoubleClick(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Has no arguments to escape, so the whole command text is a single StringTable entry.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.Lookup(38227);
            }
        }

        /// <summary>
        /// Starts a DXF export through the mode's handler. This is the only command here whose
        /// Exucecute can return something other than Operated.
        /// </summary>
        public class ExportDXFCommand : IGerberExportDXFCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public ExportDXFCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                // Export is refused before any handler lookup whenever the limit state is at or
                // above ViewerLimit; the caller then gets UnOperated and nothing reaches the mode
                // handler.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The handler type is spelled ExportDxfCommand, which differs in case from this
                // nested ExportDXFCommand. The two names are distinct in C# either way.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38241)) as global::ExportDxfCommand;
                cmd.RunDxfExport(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Does not consult the limit state. The command text can be built even when Exucecute
            /// would refuse the export.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.Lookup(38267);
            }
        }

        /// <summary>
        /// Fits the view in three ways, chosen by overload: with no arguments, with an origin flag,
        /// or with a named document plus the flag. All three resolve to global::FitViewCommand but
        /// look it up under different StringTable keys.
        /// </summary>
        public class FitCommand : IGerberFitCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public FitCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, 1, 2, };
            }

            public CommandResponse Exucecute()
            {
                // The handler is cast to FitViewCommand, not to a type named FitCommand. global::
                // is still used here, although no name clash arises.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38263)) as global::FitViewCommand;
                cmd.FitActiveDocument(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38155);
            }

            /// <summary>
            /// includeOrigin is passed straight through to FitActiveDocumentWithFlag. This overload
            /// decides nothing on its own.
            /// </summary>
            public CommandResponse Exucecute(bool includeOrigin)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38145)) as global::FitViewCommand;
                cmd.FitActiveDocumentWithFlag(_parent.Library, includeOrigin, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escapes the single flag between its own prefix and suffix. For true the text is
            /// prefix + Escape({true}) + suffix.
            /// </summary>
            public string GetCommandString(bool includeOrigin)
            {
                return StringTable.Lookup(38149) + CommandAnalyzer.Escape(new object[] { includeOrigin }) + StringTable.Lookup(38168);
            }

            /// <summary>
            /// Fits a document named by docPath rather than the active one. The path is forwarded
            /// unchecked, before the flag and the current mode.
            /// </summary>
            public CommandResponse Exucecute(string docPath, bool includeOrigin)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38170)) as global::FitViewCommand;
                cmd.FitNamedDocument(_parent.Library, docPath, includeOrigin, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Arguments go to Escape in call order, path first and then flag. Escape receives
            /// {docPath, includeOrigin} and its output sits between the prefix and suffix.
            /// </summary>
            public string GetCommandString(string docPath, bool includeOrigin)
            {
                return StringTable.Lookup(38174) + CommandAnalyzer.Escape(new object[] { docPath, includeOrigin }) + StringTable.Lookup(38165);
            }
        }

        /// <summary>
        /// Zooms in through global::ZoomInCommand. Both overloads call ZoomIn, and the second only
        /// adds the focusingCursor flag.
        /// </summary>
        public class GerberZoomInCommand : IGerberGerberZoomInCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public GerberZoomInCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, 1, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38167)) as global::ZoomInCommand;
                cmd.ZoomIn(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38178);
            }
            /// <summary>
            /// The flag is forwarded as the middle argument of ZoomIn. Which point the zoom centres
            /// on is decided by the handler, not here.
            /// </summary>
            public CommandResponse Exucecute(bool focusingCursor)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38195)) as global::ZoomInCommand;
                cmd.ZoomIn(_parent.Library, focusingCursor, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool focusingCursor)
            {
                return StringTable.Lookup(38094) + CommandAnalyzer.Escape(new object[] { focusingCursor }) + StringTable.Lookup(38108);
            }
        }

        /// <summary>
        /// Zooms out through global::ZoomOutCommand, with and without a focusingCursor flag, each
        /// overload under its own handler key.
        /// </summary>
        public class GerberZoomOutCommand : IGerberGerberZoomOutCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public GerberZoomOutCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, 1, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38110)) as global::ZoomOutCommand;
                cmd.ZoomOut(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38124);
            }
            /// <summary>
            /// Same as the parameterless overload except that focusingCursor is passed into ZoomOut
            /// ahead of CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(bool focusingCursor)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38140)) as global::ZoomOutCommand;
                cmd.ZoomOut(_parent.Library, focusingCursor, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool focusingCursor)
            {
                return StringTable.Lookup(38026) + CommandAnalyzer.Escape(new object[] { focusingCursor }) + StringTable.Lookup(38043);
            }
        }

        /// <summary>
        /// Uses the same handler type and the same ZoomOut calls as GerberZoomOutCommand. Only the
        /// StringTable keys for the lookup and the command text differ, so its two paths run side
        /// by side with that class.
        /// </summary>
        public class GerbeZoomOutCommand : IGerberGerbeZoomOutCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public GerbeZoomOutCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, 1, };
            }

            public CommandResponse Exucecute()
            {
                // The handler key here differs from the one GerberZoomOutCommand uses. The two
                // commands may therefore reach different handler instances, depending on how the
                // mode registers them.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38045)) as global::ZoomOutCommand;
                cmd.ZoomOut(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38056);
            }
            public CommandResponse Exucecute(bool focusingCursor)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38073)) as global::ZoomOutCommand;
                cmd.ZoomOut(_parent.Library, focusingCursor, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool focusingCursor)
            {
                return StringTable.Lookup(38068) + CommandAnalyzer.Escape(new object[] { focusingCursor }) + StringTable.Lookup(37954);
            }
        }

        /// <summary>
        /// Passes a key press, given as a string, to the shortcut handler.
        /// </summary>
        public class KeyDownCommand : IGerberKeyDownCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public KeyDownCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 1, };
            }

            /// <summary>
            /// The key string reaches ExecuteShortcut unchanged. Null, empty or unknown keys are
            /// left to the handler to treat.
            /// </summary>
            public CommandResponse Exucecute(string key)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(37956)) as global::ShortcutKeyCommand;
                cmd.ExecuteShortcut(_parent.Library, key, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The key is escaped before it is embedded. For a key K the text is prefix +
            /// Escape({K}) + suffix.
            /// </summary>
            public string GetCommandString(string key)
            {
                return StringTable.Lookup(37980) + CommandAnalyzer.Escape(new object[] { key }) + StringTable.Lookup(37975);
            }
        }

        /// <summary>
        /// Forwards a left button press at integer coordinates x and y. The coordinates are not
        /// range-checked here.
        /// </summary>
        public class LeftMouseDownCommand : IGerberLeftMouseDownCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public LeftMouseDownCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, };
            }

            public CommandResponse Exucecute(int x, int y)
            {
                // global:: resolves to the outer LeftMouseDownCommand, since this nested class has
                // the same name.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(37993)) as global::LeftMouseDownCommand;
                cmd.ProcessMouseDown(_parent.Library, x, y, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                // Both ints are boxed into one object array in order. For x = 10 and y = 20 the
                // text is prefix + Escape({10, 20}) + suffix.
                return StringTable.Lookup(37991) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.Lookup(38004);
            }
        }

        /// <summary>
        /// Forwards a left button release at x and y to ProcessMouseUp. It mirrors
        /// LeftMouseDownCommand, with its own keys.
        /// </summary>
        public class LeftMouseUpCommand : IGerberLeftMouseUpCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public LeftMouseUpCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, };
            }

            public CommandResponse Exucecute(int x, int y)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38006)) as global::LeftMouseUpCommand;
                cmd.ProcessMouseUp(_parent.Library, x, y, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return StringTable.Lookup(37890) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.Lookup(37905);
            }
        }

        /// <summary>
        /// Forwards a middle button press with no position. The handler works only from Library and
        /// CurrentMode.
        /// </summary>
        public class MiddleMouseDownCommand : IGerberMiddleMouseDownCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public MiddleMouseDownCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(37907)) as global::MiddleMouseDownCommand;
                cmd.ProcessMiddleMouseDown(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(37923);
            }
        }

        /// <summary>
        /// Forwards a middle button release with no position, under its own handler and text keys.
        /// </summary>
        public class MiddleMouseUpCommand : IGerberMiddleMouseUpCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public MiddleMouseUpCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(37941)) as global::MiddleMouseUpCommand;
                cmd.ProcessMiddleMouseUp(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38851);
            }
        }

        /// <summary>
        /// Resolves its handler as global::MoveCommand and calls ProcessMove, the same type and
        /// method that MoveCommand below uses, but under its own StringTable keys.
        /// </summary>
        public class ModeCommand : IGerberModeCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public ModeCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38867)) as global::MoveCommand;
                cmd.ProcessMove(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38870);
            }
        }

        /// <summary>
        /// Forwards pointer movement. One overload takes x and y, the other adds
        /// arrowNoneCursorMove, and each looks up the handler under a separate key.
        /// </summary>
        public class MouseMoveCommand : IGerberMouseMoveCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public MouseMoveCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, 3, };
            }

            public CommandResponse Exucecute(int x, int y)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38895)) as global::MouseMoveCommand;
                cmd.ProcessMouseMove(_parent.Library, x, y, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return StringTable.Lookup(38905) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.Lookup(38898);
            }
            /// <summary>
            /// The extra flag selects ProcessMouseMoveWithFlag instead of ProcessMouseMove. The
            /// coordinates are forwarded unchanged in both.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, bool arrowNoneCursorMove)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38900)) as global::MouseMoveCommand;
                cmd.ProcessMouseMoveWithFlag(_parent.Library, x, y, arrowNoneCursorMove, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escapes all three values in order. For (5, 7, true) the text is prefix + Escape({5,
            /// 7, true}) + suffix.
            /// </summary>
            public string GetCommandString(int x, int y, bool arrowNoneCursorMove)
            {
                return StringTable.Lookup(38798) + CommandAnalyzer.Escape(new object[] { x, y, arrowNoneCursorMove }) + StringTable.Lookup(38811);
            }
        }

        /// <summary>
        /// Forwards a wheel event at x and y with a delta to ProcessWheelZoom. Neither the sign nor
        /// the size of delta is checked here, and a delta of zero is passed on too.
        /// </summary>
        public class MouseWheelCommand : IGerberMouseWheelCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public MouseWheelCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 3, };
            }

            public CommandResponse Exucecute(int x, int y, int delta)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38813)) as global::MouseWheelCommand;
                cmd.ProcessWheelZoom(_parent.Library, x, y, delta, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escapes position and delta together. For (100, 50, -120) the text is prefix +
            /// Escape({100, 50, -120}) + suffix.
            /// </summary>
            public string GetCommandString(int x, int y, int delta)
            {
                return StringTable.Lookup(38806) + CommandAnalyzer.Escape(new object[] { x, y, delta }) + StringTable.Lookup(38818);
            }
        }

        /// <summary>
        /// Calls ProcessMove on global::MoveCommand with no arguments beyond Library and
        /// CurrentMode.
        /// </summary>
        public class MoveCommand : IGerberMoveCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public MoveCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                // global:: is needed because this nested class is also named MoveCommand.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38820)) as global::MoveCommand;
                cmd.ProcessMove(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38843);
            }
        }

        /// <summary>
        /// Its handler is global::ZoomWindowCommand, and it calls FitRectangleToView with the
        /// rectangle given by the two corners.
        /// </summary>
        public class PanCommand : IGerberPanCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public PanCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 4, };
            }

            /// <summary>
            /// The corners are longs and are passed in start-then-end order. Whether start lies
            /// above or left of end is not checked here, so the handler receives them exactly as
            /// given.
            /// </summary>
            public CommandResponse Exucecute(long startX, long startY, long endX, long endY)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38832)) as global::ZoomWindowCommand;
                cmd.FitRectangleToView(_parent.Library, startX, startY, endX, endY, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long startX, long startY, long endX, long endY)
            {
                // Escapes the four corner values in parameter order. For (0, 0, 400, 300) the text
                // is prefix + Escape({0, 0, 400, 300}) + suffix.
                return StringTable.Lookup(38836) + CommandAnalyzer.Escape(new object[] { startX, startY, endX, endY }) + StringTable.Lookup(38731);
            }
        }

        /// <summary>
        /// Opens printing through global::PrintDialogCommand. It takes no arguments.
        /// </summary>
        public class PrintCommand : IGerberPrintCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public PrintCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38733)) as global::PrintDialogCommand;
                cmd.ShowPrintDialog(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38723);
            }
        }

        /// <summary>
        /// Refreshes the document, either plainly or with a force flag. Both overloads call
        /// RefreshDocument, under different handler keys.
        /// </summary>
        public class RefreshCommand : IGerberRefreshCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public RefreshCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, 1, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38747)) as global::RefreshCommand;
                cmd.RefreshDocument(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38739);
            }
            /// <summary>
            /// force is passed to the two-argument RefreshDocument overload. The parameterless
            /// Exucecute above does not pass it.
            /// </summary>
            public CommandResponse Exucecute(bool force)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38765)) as global::RefreshCommand;
                cmd.RefreshDocument(_parent.Library, force, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(bool force)
            {
                return StringTable.Lookup(38757) + CommandAnalyzer.Escape(new object[] { force }) + StringTable.Lookup(38780);
            }
        }

        /// <summary>
        /// Fits the drawing to the window through global::ResizeCommand. It takes no size
        /// arguments; any size information comes from the handler's side.
        /// </summary>
        public class ResizeCommand : IGerberResizeCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public ResizeCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 0, };
            }

            public CommandResponse Exucecute()
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38782)) as global::ResizeCommand;
                cmd.ResizeDrawingToWindow(_parent.Library, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.Lookup(38775);
            }
        }

        /// <summary>
        /// Forwards a right button press at x and y, which the handler receives through
        /// SetRightMouseDown.
        /// </summary>
        public class RightMouseDownCommand : IGerberRightMouseDownCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public RightMouseDownCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, };
            }

            public CommandResponse Exucecute(int x, int y)
            {
                // The handler type is MouseRightDownCommand, so no name clash with this class
                // arises, and global:: is used anyway.
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38670)) as global::MouseRightDownCommand;
                cmd.SetRightMouseDown(_parent.Library, x, y, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return StringTable.Lookup(38687) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.Lookup(38703);
            }
        }

        /// <summary>
        /// Forwards a right button release at x and y. It calls ClearRightMouseDown, which pairs
        /// with SetRightMouseDown in RightMouseDownCommand.
        /// </summary>
        public class RightMouseUpCommand : IGerberRightMouseUpCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public RightMouseUpCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, };
            }

            public CommandResponse Exucecute(int x, int y)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38689)) as global::MouseRightUpCommand;
                cmd.ClearRightMouseDown(_parent.Library, x, y, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return StringTable.Lookup(38716) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.Lookup(38602);
            }
        }

        /// <summary>
        /// Sets the scale either about the centre, with two arguments, or about a point, with four.
        /// checkLimit is forwarded in both cases.
        /// </summary>
        public class SetScaleCommand : IGerberSetScaleCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public SetScaleCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 2, 4, };
            }

            /// <summary>
            /// scale goes to ScaleToCenter unchecked. Zero, negative or non-finite values are left
            /// to the handler.
            /// </summary>
            public CommandResponse Exucecute(double scale, bool checkLimit)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38604)) as global::GerberScaleCommand;
                cmd.ScaleToCenter(_parent.Library, scale, checkLimit, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(double scale, bool checkLimit)
            {
                return StringTable.Lookup(38599) + CommandAnalyzer.Escape(new object[] { scale, checkLimit }) + StringTable.Lookup(38609);
            }
            /// <summary>
            /// Scales around the point (x, y). For (200, 150, 2.0, true), ScaleAroundPoint receives
            /// those four values followed by CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(int x, int y, double scale, bool checkLimit)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38611)) as global::GerberScaleCommand;
                cmd.ScaleAroundPoint(_parent.Library, x, y, scale, checkLimit, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escapes the point, scale and flag in call order between its own prefix and suffix.
            /// </summary>
            public string GetCommandString(int x, int y, double scale, bool checkLimit)
            {
                return StringTable.Lookup(38634) + CommandAnalyzer.Escape(new object[] { x, y, scale, checkLimit }) + StringTable.Lookup(38628);
            }
        }

        /// <summary>
        /// Sets the scale and the screen offset together through global::SetScreenOffsetCommand.
        /// </summary>
        public class SetScreenOffsetCommand : IGerberSetScreenOffsetCommand
        {
            private GerberCommandManager _parent;
            private List<int> _validArgs;
            public SetScreenOffsetCommand(GerberCommandManager parent)
            {
                _parent = parent;
                _validArgs = new List<int>() { 3, };
            }

            /// <summary>
            /// The offset is given in longs and the scale as a double. All three reach
            /// SetScaleAndOffset in this order without checks.
            /// </summary>
            public CommandResponse Exucecute(long screenX, long screenY, double scale)
            {
                var cmd = DetailCommandMode.AbstractDetailCommandMode.GetModeTable()[_parent.EditType].GetCommand(StringTable.Lookup(38630)) as global::SetScreenOffsetCommand;
                cmd.SetScaleAndOffset(_parent.Library, screenX, screenY, scale, _parent.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(long screenX, long screenY, double scale)
            {
                // For (10, 20, 1.5) the text is prefix + Escape({10, 20, 1.5}) + suffix.
                return StringTable.Lookup(38646) + CommandAnalyzer.Escape(new object[] { screenX, screenY, scale }) + StringTable.Lookup(38553);
            }
        }
    }
}
