/*
 * Handles the AddCheckBox text command, which takes exactly twelve parameters. Execute converts
 * them to typed values and passes them to AddCheckBox. AddCheckBox rejects an ID already present
 * in DataManager.Objects, runs the name through Data.CheckBox.EnsureName, and adds a new
 * Data.CheckBox together with window.History. ExecuteAtUnitConsideration converts the same twelve
 * values but forwards them to window.CommandManager.Commands.AddCheckBox.Exucecute instead of
 * adding the object itself. Any other parameter count fails on both paths.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using System.Linq;
using System;
using System.Windows.Input;
using Renrano.Resources.Properties;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddCheckBoxCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // (ID, Name, IsCheckedFlag, CheckedText, RefX, RefY, Width, Height, EdgeColor, SurfaceColor, UnitDirID, CheckedStyleID)
                // AddCheckBox(29, CheckBox_29, False, ON, 0, 0, 360000, 240000, 58818, 29040, 3, 1) → create CheckBox
                case 12:
                    // The types of the out variables choose the conversion at each position, in
                    // order: RefY and Height are converted as uint, while RefX, Width, the colours
                    // and the two IDs are converted as long.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string name, out bool isCheckedFlag, out string checkedText, out long refX, out uint refY, out long width, out uint height, out long edgeColor, out long surfaceColor, out long unitDirID, out long checkedStyleID))
                    {
                        return OperationResult.Failed;
                    }

                    // Only a full twelve-value conversion reaches AddCheckBox; a partial
                    // conversion has already returned Failed above.
                    return AddCheckBox(window, id, name, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID, mgr);


                default:
                    return OperationResult.Failed;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // (ID, Name, IsCheckedFlag, CheckedText, RefX, RefY, Width, Height, EdgeColor, SurfaceColor, UnitDirID, CheckedStyleID)
                // AddCheckBox(29, CheckBox_29, False, ON, 0, 0, 360000, 240000, 58818, 29040, 3, 1) → create CheckBox
                case 12:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string name, out bool isCheckedFlag, out string checkedText, out long refX, out uint refY, out long width, out uint height, out long edgeColor, out long surfaceColor, out long unitDirID, out long checkedStyleID))
                    {
                        return false;
                    }
                    // No object is added on this path; the converted values go unchanged to the
                    // registered AddCheckBox command, and true means only that the dispatch
                    // happened.
                    window.CommandManager.Commands.AddCheckBox.Exucecute(id, name, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID);
                    return true;

                default:
                    return false;

            }
        }

        /// <summary>
        /// The ID check comes before anything else, so a duplicate ID returns Failed without
        /// touching the name, the objects or the history.
        /// </summary>
        public OperationResult AddCheckBox(IDataCore window, int id, string name, bool isCheckedFlag, string checkedText, long refX, uint refY, long width, uint height, long edgeColor, long surfaceColor, long unitDirID, long checkedStyleID, DetailCommandModeManager mgr)
        {
            if (window.DataManager.Objects.ContainsKey(id))
            {
                return OperationResult.Failed;
            }

            try
            {
                // The name passed in is replaced by whatever EnsureName returns, and that returned
                // name is stored on the new CheckBox.
                name = Data.CheckBox.EnsureName(window, name);

                window.DataManager.Objects.Add(new Data.CheckBox(id, name, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID), window.History);

            }
            catch (Exception ex)
            {
                // An exception is shown to the user and Failed is returned.
                Utility.ExceptionTool.Trap_ShowMessage(ex);
                return OperationResult.Failed;
            }
            return OperationResult.Success;
        }

        /// <summary>
        /// The switch has only a default branch, so every parameter count yields Cannot.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                default:
                    return CommandEntryType.Cannot;
            }
        }

        public override string ToString() => "AddCheckBox";

        /// <summary>
        /// The command is enabled only while calling EqualsAny() with no arguments on the current
        /// mode's DetailCmdExecuteType returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
