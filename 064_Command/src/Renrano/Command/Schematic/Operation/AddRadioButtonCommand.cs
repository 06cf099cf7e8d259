/*
 * Handles the AddRadioButton command, which takes thirteen parameters: the CheckBox layout with a
 * group name inserted in third place. Execute converts them and calls AddRadioButton.
 * AddRadioButton rejects a used ID, runs the group name through Data.RadioButton.EnsureName,
 * decides the checked state from whether that group already has a member, and adds the new
 * RadioButton along with window.History. ExecuteAtUnitConsideration forwards the same converted
 * values to the registered AddRadioButton command instead. Other parameter counts fail, and
 * IsEntryCatetaker reports Cannot for all of them.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddRadioButtonCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // (ID, Name, GroupName, IsCheckedFlag, CheckedText, RefX, RefY, Width, Height, EdgeColor, SurfaceColor, UnitDirID, CheckedStyleID)
                // AddRadioButton(13, RadioButton_13, Sample_RadioButtonGroup, False, ON, 0, 0, 360000, 240000, 58818, 29040, 3, 1) → create RadioButton
                case 13:
                    // GroupName is the third value, so every later field sits one position further
                    // along than in AddCheckBox; RefY and Height are again converted as uint.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string name, out string groupName, out bool isCheckedFlag, out string checkedText, out long refX, out uint refY, out long width, out uint height, out long edgeColor, out long surfaceColor, out long unitDirID, out long checkedStyleID))
                    {
                        return OperationResult.Failed;
                    }

                    // Only a full thirteen-value conversion reaches AddRadioButton.
                    return AddRadioButton(window, id, name, groupName, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID, mgr);

                default:
                    return OperationResult.Failed;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // (ID, Name, GroupName, IsCheckedFlag, CheckedText, RefX, RefY, Width, Height, EdgeColor, SurfaceColor, UnitDirID, CheckedStyleID)
                // AddRadioButton(13, RadioButton_13, Sample_RadioButtonGroup, False, ON, 0, 0, 360000, 240000, 58818, 29040, 3, 1) → create RadioButton
                case 13:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string name, out string groupName, out bool isCheckedFlag, out string checkedText, out long refX, out uint refY, out long width, out uint height, out long edgeColor, out long surfaceColor, out long unitDirID, out long checkedStyleID))
                    {
                        return false;
                    }

                    // No object is created on this path; the values, including the caller's
                    // isCheckedFlag, go unchanged to the registered command.
                    window.CommandManager.Commands.AddRadioButton.Exucecute(id, name, groupName, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID);

                    return true;

                default:
                    return false;

            }
        }
        /// <summary>
        /// A duplicate ID returns Failed before the group name is touched or anything is added.
        /// </summary>
        public OperationResult AddRadioButton(IDataCore window, int id, string name, string groupName, bool isCheckedFlag, string checkedText, long refX, uint refY, long width, uint height, long edgeColor, long surfaceColor, long unitDirID, long checkedStyleID, DetailCommandModeManager mgr)
        {
            if (window.DataManager.Objects.ContainsKey(id))
            {
                return OperationResult.Failed;
            }

            try
            {
                // Only the group name goes through EnsureName, and the button's own name is stored
                // as passed. EnsureName runs before the lookup below, so the membership test uses
                // the returned group name, not the raw parameter.
                groupName = Data.RadioButton.EnsureName(window, groupName);

                // The passed isCheckedFlag is always overwritten: the button starts checked only
                // when no existing radio button's GroupName equals this button's group name.
                isCheckedFlag = !RadioButton.AllRadioButtons(window).Any(a => a.GroupName == groupName);

                // For example, if EnsureName returns Sample_RadioButtonGroup unchanged and no
                // button in that group exists yet, the new button is stored checked; a second
                // button added to the same group is stored unchecked even if True was passed.
                window.DataManager.Objects.Add(new Data.RadioButton(id, name, groupName, isCheckedFlag, checkedText, refX, refY, width, height, edgeColor, surfaceColor, unitDirID, checkedStyleID), window.History);

            }
            catch (Exception ex)
            {
                // An exception is shown to the user and Failed is returned.
                Utility.ExceptionTool.Trap_ShowMessage(ex);
                return OperationResult.Failed;
            }
            return OperationResult.Success;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                default:
                    // The switch has only a default branch, so every parameter count yields
                    // Cannot.
                    return CommandEntryType.Cannot;
            }
        }

        public override string ToString() => "AddRadioButton";

        /// <summary>
        /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
        /// returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
