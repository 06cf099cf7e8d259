/*
 * Turns named editor commands into calls on the operations registered for the current edit type.
 * Each nested command looks up the command set for its manager's EditType and fetches an operation
 * by key ("SelectEdit", "ProductivityCheck" or "Scroll"). It casts that operation to a concrete
 * type and passes in the manager's Library and CurrentMode. The device-port update and BOM upload
 * first check ApplicationRole.LimitState and return UnOperated instead of acting in the
 * viewer-limited state. A separate dictionary maps uppercase names of released keys to command
 * names; only the two Shift keys are registered.
 */
using System;
using System.Collections.Generic;

using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Utility.Const;

using DetailCommandMode = Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Utility.Command;
using Renrano.Command.Schematic;
using System.Windows.Input;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class UpdateSelectedDevicePortCommand :ISchematicUpdateSelectedDevicePortCommand
        {
            /// <summary>
            /// Acts as a whitelist: only CommunityLimit and None reach the update, while
            /// ViewerLimit and any other LimitState value return UnOperated without touching the
            /// selection.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            return CommandResponse.UnOperated;
                        }
                    // The community and unrestricted states run identical code: the "SelectEdit"
                    // entry of the current EditType's command set is used as an
                    // UpdateDeviceBlocksCommand to refresh the selected device blocks.
                    case ApplicationRole.LimitStateType.CommunityLimit:
                        {
                            (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SelectEdit") as UpdateDeviceBlocksCommand).UpdateSelectedDeviceBlocks(commandManager.Library, commandManager.CurrentMode);
                            break;
                        }
                    case ApplicationRole.LimitStateType.None:
                        {
                            (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("SelectEdit") as UpdateDeviceBlocksCommand).UpdateSelectedDeviceBlocks(commandManager.Library, commandManager.CurrentMode);
                            break;
                        }
                    default:
                        {
                            return CommandResponse.UnOperated;
                        }
                }
                // Reached only through a break in the switch, so Operated means the update call
                // ran.
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return "SelectedDevicePortUpdate";
            }
        }
        public class UploadCbm2BomCommand : ISchematicUploadCbm2BomCommand
        {
            SchematicCommandManager commandManager;
            List<int> defaultArguments;
            public UploadCbm2BomCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                defaultArguments = new List<int>() { 0 };
            }
            /// <summary>
            /// Unlike the port update, this acts as a blacklist: only ViewerLimit is refused, and
            /// every other LimitState, including values not named in the switch, runs the upload
            /// through the "ProductivityCheck" operation.
            /// </summary>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        {
                            return CommandResponse.UnOperated;
                        }
                    default:
                        {
                            (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("ProductivityCheck") as UploadBomCommand).UploadBom(commandManager.Library, commandManager.CurrentMode);
                            break;
                        }
                }
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "UploadCbmToMicrosoftExcel";
            }
        }
        public class ZoomInCommand :ISchematicZoomInCommand        
        {
            SchematicCommandManager commandManager;
            List<int> defaultArguments;
            public ZoomInCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                defaultArguments = new List<int>() { 0, 1 };
            }
            /// <summary>
            /// Zooms around the view center through the "Scroll" entry of the command set. The
            /// operation type is written as global::ZoomInCommand because, inside this class, the
            /// bare name ZoomInCommand would resolve to this nested class itself.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Scroll") as global::ZoomInCommand).ZoomInToCenter(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "ZoomIn";
            }
            /// <summary>
            /// Steps the zoom through ZoomInByStep and forwards the focusingCursor flag, rather
            /// than zooming to the center as the parameterless overload does.
            /// </summary>
            public CommandResponse Exucecute(bool focusingCursor)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Scroll") as global::ZoomInCommand).ZoomInByStep(commandManager.Library, focusingCursor, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the parameterised text as "ZoomIn ", then the escaped flag, then a trailing
            /// space; the parameterless GetCommandString returns plain "ZoomIn" with no trailing
            /// space.
            /// </summary>
            public string GetCommandString(bool focusingCursor)
            {
                return "ZoomIn " + CommandAnalyzer.Escape(focusingCursor) + " ";
            }
        }
        public class ZoomOutCommand : ISchematicZoomOutCommand
        {
            SchematicCommandManager commandManager;
            List<int> defaultArguments;
            public ZoomOutCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
                defaultArguments = new List<int>() { 0, 1 };
            }
            /// <summary>
            /// The operation type is fully qualified because the bare name ZoomOutCommand would
            /// resolve to this nested class instead of the "Scroll" operation.
            /// </summary>
            public CommandResponse Exucecute()
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Scroll") as global::Renrano.Command.Schematic.Operation.ZoomOutCommand).ZoomOutFromCenter(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "ZoomOut";
            }
            /// <summary>
            /// Unlike ZoomIn's stepping overload, this passes focusingCursor to another
            /// ZoomOutFromCenter overload rather than to a separate step method.
            /// </summary>
            public CommandResponse Exucecute(bool focusingCursor)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Scroll") as global::Renrano.Command.Schematic.Operation.ZoomOutCommand).ZoomOutFromCenter(commandManager.Library, focusingCursor, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            public string GetCommandString(bool focusingCursor)
            {
                // Same layout as ZoomIn: command word, escaped flag, trailing space.
                return "ZoomOut " + CommandAnalyzer.Escape(focusingCursor) + " ";
            }
        }
    }
    /// <summary>
    /// Answers which command a released key triggers; keys are stored uppercase so that lookups
    /// ignore case.
    /// </summary>
    public class KeyUpCommandDictionary
    {
        /// <summary>
        ///  キー名称, コマンド名 辞書
        /// </summary>
        protected Dictionary<string, string> _commandDictonary;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KeyUpCommandDictionary()
        {
            _commandDictonary = new Dictionary<string, string>();
            InitializeCognitionNameTable();
        }

        /// <summary>
        /// キーの一覧を作成して、辞書に登録　初期化
        /// </summary>
        private void InitializeCognitionNameTable()
        {
            // Key.RightShift.ToString() gives "RightShift", which is stored as "RIGHTSHIFT". Both
            // Shift keys map to the same "ForceRelease" command. Add throws on a duplicate key, so
            // each key can be registered only once.
            _commandDictonary.Add(Key.RightShift.ToString().ToUpper(), "ForceRelease");
            _commandDictonary.Add(Key.LeftShift.ToString().ToUpper(), "ForceRelease");
        }

        /// <summary>
        /// Uppercases the incoming key for both the check and the read. For example, "leftshift"
        /// becomes "LEFTSHIFT" and returns true with "ForceRelease". A null key throws from
        /// ToUpper.
        /// </summary>
        public bool GetCommand(string key, out string command)
        {
            if (_commandDictonary.ContainsKey(key.ToUpper()))
            {
                command = _commandDictonary[key.ToUpper()];
                return true;
            }

            // An unknown key yields false, with command set to an empty string rather than null,
            // so callers always get a non-null out value.
            command = string.Empty;
            return false;
        }

    }
}
