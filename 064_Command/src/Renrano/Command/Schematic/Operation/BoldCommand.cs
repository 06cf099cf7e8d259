/*
 * Sets the bold flag on the selected schematic objects from a single boolean argument. Execute
 * converts the argument and calls ApplyBold. ApplyBold opens one sheet multi-entry section, issues
 * a SetBold command for each selected id and then refreshes the view. ExecuteAtUnitConsideration
 * instead hands the flag to the SetSelectedObjectsBold command. IsEntryCatetaker reports the same
 * section type that ApplyBold opens whenever exactly one argument is given.
 */
using System.Collections.Generic;

using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class BoldCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            // Only one argument is accepted; any other count, including zero, fails before the
            // selection is read.
            switch (argLen)
            {
                case 1:
                    {
                        // An argument that cannot be converted to bool also fails, so ApplyBold
                        // only ever receives a parsed flag.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool arg1))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyBold(window, arg1, mgr);
                    }
                default:
                    {
                        return OperationResult.CommandFailed;
                    }
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            switch (argLen)
            {
                case 1:
                    {
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool arg1))
                        {
                            return false;
                        }

                        // This path neither walks the selection itself nor refreshes the view; the
                        // selected-objects command receives only the flag.
                        window.CommandManager.Commands.SetSelectedObjectsBold.Exucecute(arg1);

                        break;
                    }
                default:
                    {
                        return false;
                    }
            }

            return true;
        }

        public OperationResult ApplyBold(IDataCore dataCore, bool isBold, DetailCommandModeManager mgr)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                // Ids that belong to frame objects are collected first so the loop below can
                // separate them from the rest of the selection.
                var framePointerWires =
                    dataCore.CreateIdsetInFrameObject();

                var framePointerWireCommandExcute = new List<int>();

                // For example, with selected ids 3 and 7 where only 7 is in the frame set, 3 is
                // set bold here at once and 7 is deferred to the second loop.
                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;
                    if (framePointerWires.Contains(id))
                    {
                        framePointerWireCommandExcute.Add(id);
                        continue;
                    }

                    dataCore.CommandManager.Commands.SetBold.Exucecute(id, isBold);

                }

                // Deferred ids are applied inside a nested none-entry section that still sits
                // within the outer multi-entry section. IsDirty is set by hand first, and only
                // when at least one such id exists.
                if (0 < framePointerWireCommandExcute.Count)
                {
                    dataCore.IsDirty = true;

                    using (dataCore.CreateSection_NoneEntryCommand())
                    {
                        foreach (var id in framePointerWireCommandExcute)
                        {
                            dataCore.CommandManager.Commands.SetBold.Exucecute(id, isBold);
                        }
                    }
                }
            }

            // The refresh runs after the outer section is disposed. It also runs for an empty
            // selection, which still returns Completion.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        /// <summary>
        /// Matches ApplyBold's section type only for the one-argument count that Execute accepts.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (1 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetBold_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is unavailable while the current mode's execute type is MOVE_OBJECT, and
            // available in every other mode.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
