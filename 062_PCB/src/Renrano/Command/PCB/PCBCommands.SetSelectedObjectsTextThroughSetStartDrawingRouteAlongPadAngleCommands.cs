/*
 * Exposes a family of command objects that each push one edit into the PCB manager's library.
 * Every Exucecute shown takes the same path. It returns UnOperated when ApplicationRole.LimitState
 * is at or above ViewerLimit. Otherwise it looks up a detail command once by a string key in the
 * edit-type settings for commandManager.EditType, caches it, and forwards the arguments with
 * commandManager.Library and CurrentMode. Several commands then write a "~Name(args)" entry to the
 * library's Catetaker, and the padstack and start-angle commands also call
 * CurrentMode.CurrentMode.After() after logging. GetCommandString is independent of Exucecute and
 * only builds the call text, with arguments passed through CommandAnalyzer.Escape.
 */
using Renrano.Utility.Const;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Command;

namespace Renrano.Command.PCB
{
    using SN = Renrano.Interface.Command;

    public partial class PCBCommands : SN.IPCBCommands, SN.IPCBCommandsExpansion
    {
        public partial class SetSelectedObjectsTextCommand : SN.IPCBSetSelectedObjectsTextCommand
        {
            /// <summary>
            /// Keeps only the owning manager; the detail command is not resolved here but on the
            /// first Exucecute that passes the role check, so constructing this object never
            /// touches the settings table.
            /// </summary>
            public SetSelectedObjectsTextCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies text to the current selection through the cached detail command, then logs
            /// the call; when editing is limited it returns UnOperated with nothing applied and
            /// nothing logged.
            /// </summary>
            public CommandResponse Exucecute(string text)
            {
                // LimitState is compared as an ordered enum, so ViewerLimit and every state after
                // it refuse the edit; the check runs before the lookup, so a limited session never
                // resolves or caches a target.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (detailMode == null)
                {
                    // Resolved only while detailMode is null, so the settings table is read once
                    // per instance and the result is kept even if commandManager.EditType changes
                    // later; if the registered entry is not a SetTextCommand2, the as cast leaves
                    // the field null and the ApplyText call below throws NullReferenceException.
                    detailMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsText") as SetTextCommand2;
                }

                // Library and CurrentMode are read from the manager at call time rather than
                // captured, so the edit goes to whatever library and mode the manager holds at
                // this moment.
                detailMode.ApplyText(commandManager.Library, text, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsText(" + text + ")";
                // The entry is built from the raw text with no escaping, unlike GetCommandString:
                // for text AB it records ~SetSelectedObjectsText(AB). It is written only after
                // ApplyText returns, so an exception there leaves no log entry.
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                // Operated means the role check passed and ApplyText returned; nothing from
                // ApplyText is inspected.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(string text)
            {
                // The only command here whose argument is wrapped in literal double quotes around
                // the escaped value; its name also keeps the Command suffix that the ~ log entry
                // drops.
                return "SetSelectedObjectsTextCommand(\""
                + CommandAnalyzer.Escape(text)
                + "\")";
            }
        }


        /// <summary>
        /// Sets the height of the selected text through a TextHeightCommand, following the same
        /// guard, one-time lookup, apply and log order as the text command, with a long argument.
        /// </summary>
        public class SetSelectedObjectsTextHeightCommand : SN.IPCBSetSelectedObjectsTextHeightCommand
        {
            /// <summary>
            /// Owning manager: its EditType selects the settings entry at lookup time, and its
            /// Library and CurrentMode are passed on every apply.
            /// </summary>
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            TextHeightCommand heightTarget;

            public SetSelectedObjectsTextHeightCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Returns UnOperated under a viewer-level limit; otherwise applies the height, logs it
            /// and returns Operated.
            /// </summary>
            public CommandResponse Exucecute(long height)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (heightTarget == null)
                {
                    // The key SetSelectedObjectsTextHeight must map to a TextHeightCommand for the
                    // current EditType, otherwise the cast yields null and the apply call fails.
                    heightTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsTextHeight") as TextHeightCommand;
                }

                heightTarget.ApplyTextHeight(commandManager.Library, height, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsTextHeight(" + height.ToString() + ")";
                // For height 1200 the entry reads ~SetSelectedObjectsTextHeight(1200), logged as
                // CommandEntryType.PCBCommand like every logged selected-object command in this
                // file.
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long height)
            {
                // The numeric argument goes through Escape with no surrounding quotes, so 1200
                // produces SetSelectedObjectsTextHeightCommand( plus Escape's rendering of 1200
                // plus ).
                return "SetSelectedObjectsTextHeightCommand("
                + CommandAnalyzer.Escape(height)
                + ")";
            }
        }



        /// <summary>
        /// Sets the stroke thickness of the selected text through a TextLineThicknessCommand
        /// resolved under the key SetSelectedObjectsTextLineThickness.
        /// </summary>
        public class SetSelectedObjectsTextLineThicknessCommand : SN.IPCBSetSelectedObjectsTextLineThicknessCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            TextLineThicknessCommand lineThicknessTarget;

            public SetSelectedObjectsTextLineThicknessCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Refuses under a viewer-level limit; otherwise resolves the target on first use,
            /// applies the thickness, then logs.
            /// </summary>
            public CommandResponse Exucecute(long thickness)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (lineThicknessTarget == null)
                {
                    // Cached after the first successful cast; a later EditType change does not
                    // trigger another lookup for this instance.
                    lineThicknessTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsTextLineThickness") as TextLineThicknessCommand;
                }

                lineThicknessTarget.ApplyTextLineThickness(commandManager.Library, thickness, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsTextLineThickness(" + thickness.ToString() + ")";
                // Thickness 100 is logged as ~SetSelectedObjectsTextLineThickness(100); the entry
                // follows the apply, so the log reflects only calls that reached the library.
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long thickness)
            {
                return "SetSelectedObjectsTextLineThicknessCommand("
                + CommandAnalyzer.Escape(thickness)
                + ")";
            }
        }


        /// <summary>
        /// Sets the character pitch of the selected text through a SetTextPitchCommand2 resolved
        /// under the key SetSelectedObjectsTextPitch.
        /// </summary>
        public class SetSelectedObjectsTextPitchCommand : SN.IPCBSetSelectedObjectsTextPitchCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetTextPitchCommand2 pitchTarget;

            public SetSelectedObjectsTextPitchCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Same sequence as the other text setters: role check, lazy lookup, ApplyTextPitch,
            /// log entry, Operated.
            /// </summary>
            public CommandResponse Exucecute(long textPitch)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (pitchTarget == null)
                {
                    pitchTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsTextPitch") as SetTextPitchCommand2;
                }

                // The pitch value is passed on unchanged; this command applies no range or sign
                // check of its own.
                pitchTarget.ApplyTextPitch(commandManager.Library, textPitch, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsTextPitch(" + textPitch.ToString() + ")";
                // Pitch 250 is logged as ~SetSelectedObjectsTextPitch(250).
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long textPitch)
            {
                return "SetSelectedObjectsTextPitchCommand("
                + CommandAnalyzer.Escape(textPitch)
                + ")";
            }
        }



        /// <summary>
        /// Sets the width of the selected text through a SetTextWidthCommand2; its key
        /// SetSelectedObjectsTextWidth is separate from SetSelectedObjectsWidth, which sets object
        /// width further down.
        /// </summary>
        public class SetSelectedObjectsTextWidthCommand : SN.IPCBSetSelectedObjectsTextWidthCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetTextWidthCommand2 widthTarget;

            public SetSelectedObjectsTextWidthCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Refuses under a viewer-level limit; otherwise applies the text width and logs it.
            /// </summary>
            public CommandResponse Exucecute(long width)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (widthTarget == null)
                {
                    widthTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsTextWidth") as SetTextWidthCommand2;
                }

                // Goes through ApplyTextWidth, not the ApplyWidth used by the object-width
                // command, even though both classes name their field widthTarget.
                widthTarget.ApplyTextWidth(commandManager.Library, width, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsTextWidth(" + width.ToString() + ")";
                // Width 900 is logged as ~SetSelectedObjectsTextWidth(900).
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long width)
            {
                return "SetSelectedObjectsTextWidthCommand("
                + CommandAnalyzer.Escape(width)
                + ")";
            }
        }

        /// <summary>
        /// Sets the scale of the selected tolerance text through a SetToleranceTextScaleCommand
        /// taken from the global namespace; unlike the text setters it writes no log entry.
        /// </summary>
        public class SetSelectedObjectsToleranceTextScaleCommand : SN.IPCBSetSelectedObjectsToleranceTextScaleCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            global::SetToleranceTextScaleCommand toleranceTextScaleTarget;

            public SetSelectedObjectsToleranceTextScaleCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// The scale is a double, unlike the long sizes above; it is passed to the detail
            /// command unchanged.
            /// </summary>
            public CommandResponse Exucecute(double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (toleranceTextScaleTarget == null)
                {
                    // The global:: qualifier makes the cast resolve SetToleranceTextScaleCommand
                    // from the global namespace, so a same-named type inside the Renrano
                    // namespaces is not used.
                    toleranceTextScaleTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsToleranceTextScale") as global::SetToleranceTextScaleCommand;
                }

                toleranceTextScaleTarget.ApplyToleranceTextScale(commandManager.Library, tolerance_text_scale, commandManager.CurrentMode);

                // Goes straight from the apply to Operated: no Catetaker entry is written, so this
                // change is absent from the ~ command log that the text setters fill.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(double tolerance_text_scale)
            {
                // Escape receives the double as is; its text form is whatever
                // CommandAnalyzer.Escape produces for a double.
                return "SetSelectedObjectsToleranceTextScaleCommand("
                + CommandAnalyzer.Escape(tolerance_text_scale)
                + ")";
            }
        }




        /// <summary>
        /// Sets the upper tolerance of the selected objects from a string value through the global
        /// SetUpperToleranceCommand, without writing a log entry.
        /// </summary>
        public class SetSelectedObjectsUpperToleranceCommand : SN.IPCBSetSelectedObjectsUpperToleranceCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            global::SetUpperToleranceCommand upperToleranceTarget;

            public SetSelectedObjectsUpperToleranceCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// The tolerance is passed as a string and is not parsed or checked here.
            /// </summary>
            public CommandResponse Exucecute(string upper_tolerance)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (upperToleranceTarget == null)
                {
                    // Uses the key SetSelectedObjectsUpperTolerance; global:: again selects the
                    // type from the global namespace.
                    upperToleranceTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsUpperTolerance") as global::SetUpperToleranceCommand;
                }

                // The string goes to ApplyUpperTolerance exactly as received, empty or null
                // included.
                upperToleranceTarget.ApplyUpperTolerance(commandManager.Library, upper_tolerance, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(string upper_tolerance)
            {
                // Unlike the text command, the string is escaped but not wrapped in quotes, so the
                // form of the call depends entirely on what Escape returns for a string.
                return "SetSelectedObjectsUpperToleranceCommand("
                + CommandAnalyzer.Escape(upper_tolerance)
                + ")";
            }
        }




        /// <summary>
        /// Sets a bottom-footprint flag on the selected objects through a
        /// SetBottomFootprintOperation; no Catetaker entry is written.
        /// </summary>
        public class SetSelectedObjectsUseBottomFootprintCommand : SN.IPCBSetSelectedObjectsUseBottomFootprintCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetBottomFootprintOperation useBottomFootprintTarget;

            public SetSelectedObjectsUseBottomFootprintCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Refuses under a viewer-level limit; otherwise resolves the operation on first use
            /// and applies the flag.
            /// </summary>
            public CommandResponse Exucecute(bool use_bottom_footprint)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (useBottomFootprintTarget == null)
                {
                    // Key SetSelectedObjectsUseBottomFootprint; the entry must be a
                    // SetBottomFootprintOperation or the cast yields null.
                    useBottomFootprintTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsUseBottomFootprint") as SetBottomFootprintOperation;
                }

                useBottomFootprintTarget.ApplyBottomFootprint(commandManager.Library, use_bottom_footprint, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(bool use_bottom_footprint)
            {
                // The bool argument is rendered by Escape, not by bool.ToString as in the logged
                // commands.
                return "SetSelectedObjectsUseBottomFootprintCommand("
                + CommandAnalyzer.Escape(use_bottom_footprint)
                + ")";
            }
        }


        /// <summary>
        /// Sets a use-mesh flag on the selected objects through a SetUseMeshOperation; like the
        /// footprint command it returns without logging.
        /// </summary>
        public class SetSelectedObjectsUseMeshCommand : SN.IPCBSetSelectedObjectsUseMeshCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetUseMeshOperation useMeshTarget;

            public SetSelectedObjectsUseMeshCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Same guard and lazy lookup as the rest; true and false both go to ApplyUseMesh
            /// unchanged.
            /// </summary>
            public CommandResponse Exucecute(bool useMesh)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (useMeshTarget == null)
                {
                    useMeshTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsUseMesh") as SetUseMeshOperation;
                }

                // Key SetSelectedObjectsUseMesh resolved for the EditType current at the first
                // permitted call.
                useMeshTarget.ApplyUseMesh(commandManager.Library, useMesh, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(bool useMesh)
            {
                return "SetSelectedObjectsUseMeshCommand("
                + CommandAnalyzer.Escape(useMesh)
                + ")";
            }
        }



        /// <summary>
        /// Sets the visibility of the selected objects through a SetVisibleCommand2 and logs the
        /// change.
        /// </summary>
        public class SetSelectedObjectsVisibleCommand : SN.IPCBSetSelectedObjectsVisibleCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetVisibleCommand2 visibleTarget;

            public SetSelectedObjectsVisibleCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Refuses under a viewer-level limit; otherwise applies, logs and returns Operated.
            /// </summary>
            public CommandResponse Exucecute(bool visible)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (visibleTarget == null)
                {
                    visibleTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsVisible") as SetVisibleCommand2;
                }

                visibleTarget.ApplyVisible(commandManager.Library, visible, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsVisible(" + visible.ToString() + ")";
                // bool.ToString yields True or False, so hiding the selection logs
                // ~SetSelectedObjectsVisible(False).
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(bool visible)
            {
                return "SetSelectedObjectsVisibleCommand("
                + CommandAnalyzer.Escape(visible)
                + ")";
            }
        }

        /// <summary>
        /// Sets the width of the selected objects themselves through a SetWidthCommand2 and logs it
        /// as a PCBCommand entry.
        /// </summary>
        public class SetSelectedObjectsWidthCommand : SN.IPCBSetSelectedObjectsWidthCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetWidthCommand2 widthTarget;

            public SetSelectedObjectsWidthCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// Same sequence as the text-width command, but it calls ApplyWidth on a different
            /// detail command.
            /// </summary>
            public CommandResponse Exucecute(long width)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (widthTarget == null)
                {
                    // Key SetSelectedObjectsWidth; the lookup and cache belong to this instance
                    // and are not shared with the text-width command.
                    widthTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSelectedObjectsWidth") as SetWidthCommand2;
                }

                widthTarget.ApplyWidth(commandManager.Library, width, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSelectedObjectsWidth(" + width.ToString() + ")";
                // Width 2000 is logged as ~SetSelectedObjectsWidth(2000).
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.PCBCommand);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long width)
            {
                return "SetSelectedObjectsWidthCommand("
                + CommandAnalyzer.Escape(width)
                + ")";
            }
        }



        /// <summary>
        /// Grid snap command with two entry points that share one cached GridSnapCommand: one sets
        /// the step directly and one opens the grid setting dialog. Neither writes a log entry.
        /// </summary>
        public class SetSnapCommand : SN.IPCBSetSnapCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            GridSnapCommand snapTarget;

            public SetSnapCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                // The only command here whose modeIds holds two values, 1 and 0, in that order.
                modeIds = new List<int>() { 1, 0 };
            }

            /// <summary>
            /// Sets the snap step; returns UnOperated under a viewer-level limit, otherwise applies
            /// the step and returns Operated without logging.
            /// </summary>
            public CommandResponse Exucecute(long snap)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (snapTarget == null)
                {
                    // Both overloads resolve the same key SetSnap into the same field, so
                    // whichever runs first does the lookup and the other reuses it.
                    snapTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSnap") as GridSnapCommand;
                }

                snapTarget.SetSnapStep(commandManager.Library, snap, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(long snap)
            {
                // The one-argument form renders the step through Escape; the no-argument overload
                // below has its own fixed string.
                return "SetSnapCommand("
                + CommandAnalyzer.Escape(snap)
                + ")";
            }

            /// <summary>
            /// Opens the grid setting dialog instead of setting a value; it is refused under the
            /// same role limit as the edits.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (snapTarget == null)
                {
                    snapTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSnap") as GridSnapCommand;
                }

                // Operated is returned once the dialog call returns; any value chosen in the
                // dialog is not read or logged here.
                snapTarget.OpenGridSettingDialog(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // A fixed string with empty parentheses, so the no-argument form is distinct from
                // SetSnapCommand with an argument.
                return "SetSnapCommand()";
            }
        }


        /// <summary>
        /// Adds a square drill to a padstack chosen by id, logs the call as a plain Command entry,
        /// then refreshes the view through the current mode.
        /// </summary>
        public class SetSquareDrillToPadStackCommand : SN.IPCBSetSquareDrillToPadStackCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            AddSquareDrillCommand squareDrillTarget;

            public SetSquareDrillToPadStackCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 5 };
            }

            /// <summary>
            /// Takes the padstack id, size, plus and minus tolerances and a plating flag; all five
            /// go to AddSquareDrill together with Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (squareDrillTarget == null)
                {
                    squareDrillTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSquareDrillToPadStack") as AddSquareDrillCommand;
                }

                // No argument is validated here; an unknown padstackId or a negative diameter is
                // left to AddSquareDrill.
                squareDrillTarget.AddSquareDrill(commandManager.Library, padstackId, diameter, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSquareDrillToPadStack(" + padstackId.ToString() + "," + diameter.ToString() + "," + plusTolrerance.ToString() + "," + minusTolrerance.ToString() + "," + isPlated.ToString() + ")";
                // Uses CommandEntryType.Command rather than PCBCommand. Id 3, diameter 800,
                // tolerances 50 and 50, plated, logs ~SetSquareDrillToPadStack(3,800,50,50,True).
                // After() runs only after the entry is written.
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.Command);

                //View Refresh
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                // Prefix SetSquareDrillToPadStack has no Command suffix, unlike the
                // selected-object commands, and all five arguments go through a single Escape
                // call.
                return "SetSquareDrillToPadStack("
                + CommandAnalyzer.Escape(padstackId, diameter, plusTolrerance, minusTolrerance, isPlated)
                + ")";
            }

        }



        /// <summary>
        /// Adds a square pad to a padstack on a given layer with size, offset and corner radius,
        /// then logs it and refreshes the view as the drill command does.
        /// </summary>
        public class SetSquarePadToPadStackCommand : SN.IPCBSetSquarePadToPadStackCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            AddSquarePadCommand squarePadTarget;

            public SetSquarePadToPadStackCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 7 };
            }

            /// <summary>
            /// layerNo and layerType both name the layer; both are passed through to AddSquarePad
            /// unchanged.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (squarePadTarget == null)
                {
                    squarePadTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetSquarePadToPadStack") as AddSquarePadCommand;
                }

                // Offsets and radius go through unchecked; a zero radius is passed on as 0.
                squarePadTarget.AddSquarePad(commandManager.Library, padstackId, layerNo, layerType, diameter, offsetX, offsetY, radius, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetSquarePadToPadStack(" + padstackId.ToString() + "," + layerNo.ToString() + "," + layerType + ","
                + diameter.ToString() + "," + offsetX.ToString() + "," + offsetY.ToString() + "," + radius.ToString() + ")";
                // layerType is joined in raw, so a value containing a comma adds an extra field to
                // the entry. Padstack 3, layer 1, type T, size 600, offset 0,0, radius 0 logs
                // ~SetSquarePadToPadStack(3,1,T,600,0,0,0).
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.Command);

                //View Refresh
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius)
            {
                // Seven arguments pass through a single Escape call, which decides the separators
                // and quoting here.
                return "SetSquarePadToPadStack("
                + CommandAnalyzer.Escape(padstackId, layerNo, layerType, diameter, offsetX, offsetY, radius)
                + ")";
            }
        }



        /// <summary>
        /// Sets the start angle of the item selected by id through a SetStartAngleCommand3, logs it
        /// as a Command entry and refreshes the view.
        /// </summary>
        public class SetStartAngleCommand : SN.IPCBSetStartAngleCommand
        {
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetStartAngleCommand3 startAngleTarget;

            public SetStartAngleCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Takes an integer id and a long angle; the angle is passed on without normalization.
            /// </summary>
            public CommandResponse Exucecute(int id, long startAngle)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                else if (startAngleTarget == null)
                {
                    // The settings key is SetStartAngleToComponent, not the class name, and the
                    // log entry below uses the same name.
                    startAngleTarget = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommand("SetStartAngleToComponent") as SetStartAngleCommand3;
                }

                startAngleTarget.SetStartAngle(commandManager.Library, id, startAngle, commandManager.CurrentMode);

                //Command Log Save
                string funcStr = "~SetStartAngleToComponent(" + id.ToString() + "," + startAngle.ToString() + ")";
                // Id 12 and angle 900 log ~SetStartAngleToComponent(12,900); the refresh through
                // After() follows the entry.
                commandManager.Library.Catetaker.EntryCommand(funcStr, CommandEntryType.Command);

                //View Refresh
                commandManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を取得します。
            /// </summary>
            public string GetCommandString(int id, long startAngle)
            {
                // The replayable form is named SetStartAngleCommand, so it differs from the
                // SetStartAngleToComponent name in the log.
                return "SetStartAngleCommand("
                + CommandAnalyzer.Escape(id, startAngle)
                + ")";
            }
        }



        public partial class SetStartDrawingRouteAlongPadAngleCommand : SN.IPCBSetStartDrawingRouteAlongPadAngleCommand
        {
            /// <summary>
            /// Owning manager, set only by the constructor below.
            /// </summary>
            PCBCommandManager commandManager;

            //Command Number
            List<int> modeIds;

            //Command
            SetStartRouteFollowPadAngleOperation padAngleRouteMode;

            /// <summary>
            /// Stores the manager and its modeIds list; padAngleRouteMode is not assigned here.
            /// </summary>
            public SetStartDrawingRouteAlongPadAngleCommand(PCBCommandManager parent)
            {

                commandManager = parent;
                // Holds the single value 1, as the selected-object commands do.
                modeIds = new List<int>() { 1 };
            }
        }
    }
}
