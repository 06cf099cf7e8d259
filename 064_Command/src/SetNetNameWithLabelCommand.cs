/*
 * Names the net of one object, either by changing the text of a label already on that net or by
 * adding a new label. Execute parses an object ID and a name and calls ApplyNetNameWithLabel.
 * ExecuteAtUnitConsideration forwards the same pair to the window's SetNetNameWithLabel command.
 * The apply step validates the name and finds the objects connected at the object's first net
 * point. It then issues the label edit or the label addition through the window's own commands
 * inside one multi-entry section, and refreshes afterwards.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Interface;

sealed class SetNetNameWithLabelCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int objectID, out string value))
                {
                    return ApplyNetNameWithLabel(window, objectID, value, mgr);
                }
                return OperationResult.Error;

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out string value))
                {
                    window.CommandManager.Commands.SetNetNameWithLabel.Exucecute(objectID, value);
                }
                else
                {
                    return false;
                }

                break;

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyNetNameWithLabel(IDataCore window, int objectID, string value, DetailCommandModeManager mgr)
    {
        // An unknown ID skips all work, including the dialogs and the refresh.
        bool res = window.DataManager.AllObjectsContainsKey(objectID);

        if (res)
        {
            // An empty name shows message 623 as an error dialog and stops before any net lookup.
            if (value.IsEmpty())
            {
                RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(623), MessageDialog_CaptionType.Error);

                return OperationResult.Error;
            }

            AbstractData obj = window.DataManager.Objects[objectID];

            // If CheckSameSigNetName reports a clash for this object and name, message 1056 is
            // shown with the name and the method aborts before any command is issued.
            if (window.NetNameLogic.CheckSameSigNetName(objectID, value))
            {
                RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(1056, value), MessageDialog_CaptionType.Error);

                return OperationResult.Error;
            }

            // Only the first net point is used below. An object with no net points returns Error.
            List<System.Drawing.PointL> p = obj.NetPoints.Tap().ToList();

            if (p == null)
            {
                return OperationResult.Error;
            }
            else if (p.Count == 0)
            {
                return OperationResult.Error;
            }

            //接続するネット

            List<AbstractData> objs = Renrano.Command.Schematic.NetLogic.Instance.GetNetObjectsConnectedPoint(window.DataManager.Objects, obj.SharedNetName, p.First(), false, false);

            AbstractData label = null;

            // The first connected object whose bit type is LabelItem is taken; later labels on the
            // same net are ignored.
            foreach (AbstractData nets in objs)
            {
                if (nets.ObjectType.ToBitType() == ItemType.BitType.LabelItem)
                {
                    label = nets;

                    break;
                }
            }

            // The label edit or addition runs inside this using block, so the commands it issues
            // are grouped within the section the window creates.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                //ネットにラベルが接続されていたらテキストも変更する。

                if (label != null)
                {
                    // With an existing label, SetText replaces its text. The project's prioritized
                    // net name is then set from the label's net name and its shared text, both
                    // read after SetText has run.
                    window.CommandManager.Commands.SetText.Exucecute(label.ID, value);

                    window.ParentProject.Commands.SetSchematicPrioritizedNetName.Exucecute(label.SharedNetName, label.SharedText);
                }
                else
                {
                    // Without a label, a new one is added on the object's net at the object's
                    // center point. Font, size, bold, italic, underline and alignment come from
                    // the label mode settings, and the literal zeros and false are passed as they
                    // stand.
                    PointL point = obj.CenterPoint();

                    TextModeSetting textmode = window.SchematicEnvironment.Mode.LabelMode;

                    window.CommandManager.Commands.AddLabel.Exucecute(obj.SharedNetName, value, textmode.Font, textmode.FontSize, 0, textmode.IsBold, textmode.IsItalic, textmode.IsUnderline, false, point.X, point.Y, 0, textmode.Align.ToAlignType());
                }
            }

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Error;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters mark the call to be recorded with its parameters; any other count returns
        // NOT_SAVE.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.PARAMETERS;
        }

        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "ネット名:ラベル付き";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
