/*
 * Sets bus rule visibility on each selected schematic object from a single boolean argument.
 * Execute converts the argument and calls ApplyBusRuleVisible. ApplyBusRuleVisible issues one
 * SetBusRuleVisible command per selected id inside a single sheet multi-entry section, then
 * refreshes the view once that section closes. ExecuteAtUnitConsideration passes the flag to the
 * SetSelectedObjectsBusRuleVisible command instead. IsEntryCatetaker names the same section type
 * for a one-argument call.
 */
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
    internal sealed class BusRuleVisibleCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            // Any count other than one yields CommandFailed without reading the selection.
            switch (argLen)
            {
                case 1:
                    {
                        // An argument that does not convert to bool fails here as well.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool arg1))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyBusRuleVisible(window, arg1, mgr);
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
                        // Returns true after delegating; the per-id loop and the view refresh of
                        // ApplyBusRuleVisible are not part of this path.
                        window.CommandManager.Commands.SetSelectedObjectsBusRuleVisible.Exucecute(arg1);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }

            return true;
        }

        public OperationResult ApplyBusRuleVisible(IDataCore dataCore, bool isBusRuleVisible, DetailCommandModeManager mgr)
        {
            // Every selected id is set inside this one section, with no group of objects handled
            // apart.
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {

                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;
                    dataCore.CommandManager.Commands.SetBusRuleVisible.Exucecute(id, isBusRuleVisible);

                }
            }

            // Runs even when nothing is selected, so Completion is returned whenever the argument
            // converted.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Reports the multi-entry section only for the single-argument form that Execute
            // accepts; any other count gives None.
            if (1 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetBusRuleVisible_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Disabled only while the current mode's execute type is MOVE_OBJECT.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
