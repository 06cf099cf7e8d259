/*
 * Creates test-land footprints, either through a dialog or from three parameters: footprint type,
 * reference, and a reference-visibility flag. The three-parameter path builds a footprint from the
 * type, requires it to contain a pad stack, and marks it as TestLand. It then walks every net. A
 * net already reached by a test-land pad stack has that footprint changed to the new type. Every
 * other usable net gets a clone whose first pad stack carries the net name. The clones are fixed
 * and aligned inside one multi-entry section. IsEntryCatetaker returns RECORD_TO_CATETAKER only
 * for the three-parameter form.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// テストランドを生成します。
/// ・<see cref="DetailFixedCommandName.CREATE_FOOTPRINT"/>		===>		"create-footprint"
/// ・<see cref="DetailFixedCommandName.CREATE_TEST_LAND"/>		===>		"create-testland"
/// </summary>
/// <remarks>
/// Example
/// ---------------------------------------
/// <list type="number">
/// <item>"create-testland"</item>
/// <item>"create-footprint","[型番号]","[RefDes]","[RefDes表示有無]"</item>
/// </list>
/// </remarks>
internal sealed class CreateTestLandCommand : OperationCommand
{
    public OperationResult ShowCreateTestLandDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var dialog = RenranoModule.UIDialog.CreateCreateTestLandAutomaticallyDialog(window, true);
        if (dialog.ShowDialog() ?? false)
        {
            var info = dialog.SelectedObject;

            // A null selection does nothing. Otherwise Type3, the reference and the visibility
            // flag are re-issued through the command manager with three values, the same call
            // ExecuteAtUnitConsideration makes for three parameters.
            if (info != null)
            {
                window.CommandManager.Commands.CreateTestLandAutomatically.Exucecute(info.Type3, dialog.Reference, dialog.ReferenceVisible);
            }
        }
        return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
    }
    public OperationResult CreateTestLandFootprint(IPCBDataCore window, string type, string reference, bool refDesVisible, DetailCommandModeManager mgr)
    {
        FootPrint footprint = new FootprintCommand().CreateFootprint(window, type, reference, refDesVisible);

        // A footprint that cannot be built for the type cancels with no change.
        if (footprint == null)
            return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;

        // At least one pad stack is required, because each clone later receives the net name on
        // its first pad stack.
        var hasTestLand = footprint.SharedInnerObjects.PadStacks.Any();
        if (!hasTestLand)
        {
            #region ExceptionHandler
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NO_SELECT_LAYER_TO_USE), MessageDialog_CaptionType.Default);
            #endregion
            return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
        }

        Renrano.Data.IO.Parts.IfConflictFoundAndConfirm(type, false, false);
        // The template is configured before the loop clones it, so every clone starts from these
        // export, lock, silk, placement-layer and TestLand settings.
        footprint.IsExportNetlist = true;
        footprint.IsExportBom = true;
        footprint.IsUnAnnotateReference = false;
        footprint.IsLocked = false;
        footprint.VisibleSilk = true;
        footprint.SetPlaceLayer(window.Environment.CurrentLayer);
        footprint.SharedFootPrintType = FootPrintType.TestLand;

        // Temporary data is cleared first, so the fix step below handles only the clones made for
        // this command.
        window.TempDataManager.Objects.Clear();
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            //テストランドが繋がってるネットの部品を置き換えながらネットを付けていく
            foreach (var netName in window.DataManager.Objects.NetObjects.Keys.ToArray())
            {
                // Dummy or empty net names and nets with no objects get no test land.
                if (netName.IsDummyNetOrEmptyNet()) continue;
                if (window.DataManager.Objects.NetObjects[netName].Count < 1) continue;
                var isTestLandNet = false;
                FootPrint fptTestLand = null;
                foreach (var netObj in window.DataManager.Objects.NetObjects[netName])
                {
                    // The first pad stack whose parent is a TestLand footprint marks the net as
                    // already served, and its parent is the footprint to change.
                    if (netObj is PadStack && netObj.ParentData != null && netObj.ParentData.SharedFootPrintType == FootPrintType.TestLand)
                    {
                        fptTestLand = netObj.ParentData as FootPrint;
                        isTestLandNet = true;
                        break;
                    }
                }
                if (isTestLandNet)
                {
                    // Both null-conditional steps let a null result or null function skip quietly.
                    // No clone is added for this net in either case.
                    Func<int> changeFootPrintFunc = EditFootPrintCommand.Instance.CreateChangeFootPrintFunc(window, fptTestLand, type)?.Type1;
                    changeFootPrintFunc?.Invoke();
                    continue;
                }
                FootPrint tempObjectFpt = footprint.Clone(true) as FootPrint;
                //名前がかぶらないような名称に変換してあげる。
                if (Renrano.Utility.Math.Instance.GetReferenceString(reference) == reference)
                {
                    // When GetReferenceString returns the reference unchanged, "1" is appended to
                    // the clone's reference. For example, a reference of "TP" becomes "TP1".
                    tempObjectFpt.SharedReference = tempObjectFpt.SharedReference + "1";
                }
                // Only the first pad stack ID receives the net name. First would throw on a clone
                // without pad stacks, which is why the check on the template above matters.
                var padstackId = tempObjectFpt.SharedInnerObjects.PadStackIDs.First();
                tempObjectFpt.SharedInnerObjects[padstackId].SharedNetName = netName;
                window.TempDataManager.Objects.Add(tempObjectFpt);
            }


            // fixedinfo holds the IDs of the objects that were fixed. When it is empty, no handles
            // are added and no alignment runs.
            var fixedinfo = FixTempObjectsCommand.Instance.Execute(window);
            if(fixedinfo.Count > 0)
            {
                // The temporary set is cleared again, and handles are added only for fixed IDs
                // still present in the data manager. AlignFootPrints therefore acts on exactly the
                // newly placed test lands.
                window.TempDataManager.Clear(true);
                foreach (var dataID in fixedinfo)
                {
                    if (window.DataManager.Objects.ContainsKey(dataID))
                    {
                        window.TempDataManager.AddHandle(window.DataManager.Objects[dataID]);
                    }
                }

                var alignConfig = Renrano.Data.Serialize.Config.AbstractConfig.AlignFootPrintDialogConfig;
                // The alignment type, column index and classify flag come from the saved
                // AlignFootPrintDialogConfig.
                window.CommandManager.Commands.AlignFootPrints.Exucecute(alignConfig.Align.ToAlignType(), alignConfig.ColIndex, alignConfig.IsClassify, true);
            }
        }

        // These run after the section closes. The success path returns NO_OPERATION, while the
        // early exits return CANCEL_TRACE_AND_GRAPHIC_CLEAR.
        window.Environment.Mode.OnPropertyChanged("LayerEditMode");
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.NO_OPERATION;
    }
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowCreateTestLandDialog(window, mgr);
            case 3:
                // The three parameters are read as type, reference and a bool. A failed conversion
                // cancels before any footprint is built.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footPrintGuid, out string reference, out bool isDraw))
                    return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;

                return CreateTestLandFootprint(window, footPrintGuid, reference, isDraw, mgr);
            default:
                return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.CreateTestLandAutomatically.Exucecute();
                    return true;
                }
            case 3:
                {
                    // A failed conversion returns false here instead of dispatching.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string footPrintGuid, out string reference, out bool isDraw))
                        return false;

                    window.CommandManager.Commands.CreateTestLandAutomatically.Exucecute(footPrintGuid, reference, isDraw);
                    return true;
                }
        }
        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the three-parameter form returns RECORD_TO_CATETAKER. The dialog form and all other
        // counts do not.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NO_CATETAKER_RECORD;
            case 3:
                return CommandEntryType.RECORD_TO_CATETAKER;
            default:
                return CommandEntryType.NO_CATETAKER_RECORD;
        }
    }
    public override string ToString()
    {
        return DetailFixedCommandName.CREATE_FOOTPRINT;
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
