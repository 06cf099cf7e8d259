/*
 * Numbers the selected pins in sequence, starting from a value chosen in a dialog. AnnotatePins
 * keeps only the PinItem objects in the selection, requires at least two of them and seeds the
 * dialog with the smallest existing pin number. After the dialog is confirmed, it sorts the pins
 * by position, clears their numbers in one pass and assigns new ones in a second pass, advancing
 * each number with GetIncrementedUniqePinNumberCommand. The edits run through
 * window.CommandManager inside one CreateSection_SheetMultiEntryCommand scope.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB.Helper;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.Schematic.Operation;

sealed class AnnotatePinNumbersCommand : OperationCommand
{
    /// <summary>
    /// Decides whether lhs should replace rhs as the current smallest candidate. An empty lhs never
    /// replaces, an empty rhs is always replaced, and equal strings replace. Otherwise the indices
    /// from GetReferenceIndex are compared as integers, giving true when lhs &lt;= rhs. An lhs
    /// whose index does not parse never replaces. Example: indices 2 and 7 give true; 7 and 2 give
    /// false.
    /// </summary>
    private bool LhsGreaterRhs(string lhs, string rhs)
    {
        if (string.IsNullOrEmpty(lhs))
            return false;
        if (string.IsNullOrEmpty(rhs))
            return true;

        if (lhs.Equals(rhs))
            return true;

        int result_lhs;
        if (!int.TryParse(StringConverter.Instance.GetReferenceIndex(lhs, false), out result_lhs))
            return false;
        int result_rhs;
        if (!int.TryParse(StringConverter.Instance.GetReferenceIndex(rhs, false), out result_rhs))
            return true;

        return result_lhs <= result_rhs;
    }

    private string GetSmallestPinNumber(IEnumerable<AbstractData> pins)
    {
        // Starts empty, so the first pin with a non-empty number is taken. If no pin has a number,
        // the result stays empty.
        var smallestPinNumber = string.Empty;
        foreach (var pin in pins)
        {
            if (LhsGreaterRhs(pin.SharedPinNo, smallestPinNumber))
                smallestPinNumber = pin.SharedPinNo;
        }
        return smallestPinNumber;
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return AnnotatePins(window, mgr);
        return OperationResult.False;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // none
            case 0:
                {
                    window.CommandManager.Commands.AnnotatePinNumber.Exucecute();
                    return true;
                }
        }
        return false;
    }

    /// <summary>
    /// Set the pin number of pins.
    /// </summary>
    /// <param name="window"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AnnotatePins(IDataCore window, DetailCommandModeManager mgr)
    {
        // With nothing selected, only the left-button state is reset. The selection clearing and
        // the refresh at the end are skipped.
        if (window.TempDataManager.SelectedObjects.Keys.Count == 0)
        {
            window.DocConfig.IsLeftMouseDown = false;
            return OperationResult.False;
        }

        // 選択部品の検索
        var dataKeyEnumeratr =
            (from x in window.TempDataManager.SelectedObjects.Keys
             where window.TempDataManager.SelectedObjects[x].ObjectType.Equals(ItemType.PinItem)
             select window.TempDataManager.SelectedObjects[x]).ToList();
        // 選択部品の数が一個の場合
        if (dataKeyEnumeratr.Count == 1)
        {
            // Exactly one pin shows a warning and returns at once, again skipping the final clear
            // and refresh. A selection with no pins falls past both branches straight to that
            // clear and refresh.
            UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._sch951), MessageDialog_CaptionType.Warning);
            return OperationResult.False;
        }
        else if (2 <= dataKeyEnumeratr.Count)
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                var defaultPinName = GetSmallestPinNumber(dataKeyEnumeratr);

                // ダイアログの作成
                var dialog = UIDialog.CreateAnnotatePadNumberDialog(defaultPinName,
                    window.DocConfig.LeftMouseDownPoint, window.DocConfig.LeftMouseUpPoint);

                // ダイアログの表示
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    // ポイントの取得
                    var node = window.GetOldPoint();

                    // The drag vector from the left-button-down point to GetOldPoint sets the
                    // default direction, and xGreateY is true when the horizontal distance is
                    // larger. For a drag of +100 in X and -20 in Y, xGreateY is true, xquery > 0
                    // and yquery < 0.
                    var xquery = node.X - window.DocConfig.LeftMouseDownDuPoint.X;
                    var yquery = node.Y - window.DocConfig.LeftMouseDownDuPoint.Y;
                    var xGreateY = Math.Abs(xquery) > Math.Abs(yquery);


                    // A VerticalSelectedIndex of 0 to 3 overrides the drag with a fixed axis and
                    // fixed signs; any other value keeps the values taken from the drag.
                    switch (AbstractConfig.PinDialog.VerticalSelectedIndex)
                    {
                        //                    ー
                        //   Up   等号    ,    |
                        //                    |
                        case 0:
                            xGreateY = false;
                            xquery = 1;
                            yquery = -1;
                            break;
                        //  Down   等号    ,    |
                        //                    ー
                        case 1:
                            xGreateY = false;
                            xquery = 1;
                            yquery = 1;
                            break;
                        //      等号    ,  |
                        // Left           ー
                        case 2:
                            xGreateY = true;
                            xquery = 1;
                            yquery = 1;
                            break;
                        //      等号    ,  |
                        // Right           |
                        //                ー
                        case 3:
                            xGreateY = true;
                            xquery = -1;
                            yquery = 1;
                            break;
                    }

                    // Only the signs of xquery and yquery reach the comparer, so the ±1 values set
                    // in the switch are enough. For index 3, the arguments are (true, false,
                    // true).
                    dataKeyEnumeratr.Sort(
                        AbstractSchDataLocationComparer.Instance(xGreateY, xquery > 0, yquery > 0));

                    var defaultString = dialog.PadNumber;

                    // 初期化
                    foreach (var item in dataKeyEnumeratr)
                    {
                        // All old numbers are removed before any new number is written. A name
                        // equal to its old number is cleared as well, which lets the second loop
                        // replace it with the new number; other names are kept.
                        if (item.SharedPinName == item.SharedPinNo)
                            window.CommandManager.Commands.SetPinName.Exucecute(item.ID, string.Empty);

                        window.CommandManager.Commands.SetPinNo.Exucecute(item.ID, string.Empty);
                    }

                    // データ編集
                    foreach (var item in dataKeyEnumeratr)
                    {
                        window.CommandManager.Commands.SetPinNo.Exucecute(item.ID, defaultString);

                        if (item.SharedPinName == string.Empty)
                            window.CommandManager.Commands.SetPinName.Exucecute(item.ID, defaultString);

                        // ピン番号の自動計算
                        defaultString = GetIncrementedUniqePinNumberCommand.Instance
                            .Execute(window, defaultString, dialog.PadnumberIncrement);
                    }
                }
            }
        }

        // This point is reached whether the dialog was confirmed or cancelled. The result is False
        // on every path, even after pins were renumbered.
        window.TempDataManager.Clear();
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.False;
    }
    

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.LineMode;
    }

    public override string ToString()
    {
        return "AnnotatePinNumber";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
