/*
 * Numbers the selected pad stacks in spatial order. The no-parameter form collects the selected
 * PadStack items and needs at least two. It offers the smallest existing pin number as the dialog
 * default. It then works out the sort direction from the mouse drag, or from a stored dialog index
 * that overrides the drag, and re-issues the command with six arguments. The six-argument form
 * sorts the selected pads by location and blanks every pad number. It then assigns numbers
 * starting at firstPinNo, each one produced from the previous one, inside a multi-entry section.
 * Finally it clears the selection and refreshes the view.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Data.PCB.Helper;

namespace Renrano.Command.PCB.DetailCommand
{
/// <summary>
/// AnnotatePinNumberCommandの概要の説明です
/// </summary>
internal sealed class AnnotatePinNumberCommand:OperationCommand
{
/// <summary>
/// Returns true when str1 should replace the current candidate str2 as the minimum. An empty str1
/// never wins, and an empty str2 loses to any non-empty str1. Equal strings count as a win.
/// Otherwise the two reference-index parts are parsed as integers: an unparsable str1 loses, an
/// unparsable str2 loses to str1, and parsed values compare with &lt;=. For example, if the indexes
/// parse to 3 and 12, the result is true.
/// </summary>
private bool GetCompareByString(string str1, string str2)
{
        if (string.IsNullOrEmpty(str1))
        {
                return false;
        }
        if (string.IsNullOrEmpty(str2))
        {
                return true;
        }

        //文字同士で同じだったら
        if (str1.Equals(str2))
        {
                return true;
        }

        if (!int.TryParse(StringConverter.Instance.GetReferenceIndex(str1, false), out int num1))
        {
                return false;
        }
        if (!int.TryParse(StringConverter.Instance.GetReferenceIndex(str2, false), out int num2))
        {
                return true;
        }

        return num1 <= num2;
}

/// <summary>
/// The candidate starts empty, so the first item that has a non-empty pin number is always taken.
/// For example, with pin numbers "5" and "2", the candidate becomes "5" and then "2", since 2 &lt;=
/// 5. The result is empty when no item has a pin number.
/// </summary>
private string GetMinimumPinNumber(IEnumerable<AbstractData> allData)
{
        string strNew = string.Empty;

        foreach (AbstractData item in allData)
        {
                //ピン番号を比較
                if (GetCompareByString(item.SharedPinNo, strNew))
                {
                        strNew = item.SharedPinNo;
                }
        }
        return strNew;
}

public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
                return AnnotatePinNumberFromSelection(window, mgr);
        // Six values are expected, in this order: first pin number, increment, vertical flag, the
        // two negative-direction flags, and the duplicative-arrow flag. If conversion fails, the
        // command completes without numbering anything.
        case 6:
        {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string firstPinNo, out int increment, out bool verticalDirection, out bool negativeHorizontalDirection, out bool negativeVerticalDirection, out bool duplicativeArrow))
                {
                        return OperationResult.Completed;
                }
                return AnnotatePinNumbers(window, firstPinNo, increment, verticalDirection, negativeHorizontalDirection, negativeVerticalDirection, duplicativeArrow, mgr);
        }
        default:
                return OperationResult.Completed;
        }
}

public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
        {
                window.CommandManager.Commands.AnnotatePinNumber.Exucecute();
                return true;
        }
        case 6:
        {
                // A conversion failure here returns false instead of re-issuing the command.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string firstPinNo, out int increment, out bool verticalDirection, out bool negativeHorizontalDirection, out bool negativeVerticalDirection, out bool duplicativeArrow))
                {
                        window.CommandManager.Commands.AnnotatePinNumber.Exucecute(firstPinNo, increment, verticalDirection, negativeHorizontalDirection, negativeVerticalDirection, duplicativeArrow);
                        return true;
                }
                return false;
        }
        default:
        {
                return false;
        }
        }
}

public OperationResult AnnotatePinNumberFromSelection(IPCBDataCore curCore, DetailCommandModeManager mgr)
{
        int selectedFPCount = curCore.TempDataManager.SelectedIDs.Count;

        PCBEnvironment env = curCore.Environment;
        // With nothing selected, the only state change is resetting the left-button flag.
        if (selectedFPCount == 0)
        {
                env.IsLeftMouseDown = false;
                return OperationResult.Completed;
        }

        // Only PadStack items from the selection count as pins. Any other selected item types are
        // ignored.
        List<AbstractData> commitedObjectList = curCore.TempDataManager.SelectedObjects.Keys
                .Where(key => curCore.TempDataManager.SelectedObjects[key].ItemType.Equals(PCBItemType.PadStack))
                .Select(key => curCore.TempDataManager.SelectedObjects[key]).ToList();

        // Exactly one pad shows a message. When the selection holds no pads at all, neither branch
        // runs and the method completes silently.
        if (commitedObjectList.Count == 1)
        {
                //ピンが1しか選択されていません
                UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MessageAnnotatePinNumberCannotExecuteBecausePinCountLessThanOne), MessageDialog_CaptionType.Information);
                return OperationResult.Completed;
        }
        else if (commitedObjectList.Count >= 2)
        {
                // The dialog and the numbering command it triggers run inside the section created
                // by CreateSection_SheetMultiEntryCommand, which is disposed when this block ends.
                using (curCore.CreateSection_SheetMultiEntryCommand())
                {
                        string strMinPadNo = GetMinimumPinNumber(commitedObjectList);

                        IAnnotatePadNumberDialog apnDialog = UIDialog.CreateAnnotatePadNumberDialog(strMinPadNo, env.LeftMouseDownPoint, env.LeftMouseUpPoint);

                        if (apnDialog.ShowDialog() == true)
                        {
                                PointL pt = curCore.GetOldPoint();

                                // The drag vector runs from the mouse-down point to the point
                                // returned by GetOldPoint.
                                long dx = pt.X - env.LeftMouseDownDuPoint.X;
                                long dy = pt.Y - env.LeftMouseDownDuPoint.Y;

                                // The vertical flag is true when horizontal movement dominates.
                                // For example, dx = 300 and dy = -50 gives true, and later passes
                                // dx > 0 as true and dy > 0 as false.
                                bool verticalDirection = Math.Abs(dx) > Math.Abs(dy);

                                // Indexes 0 to 3 replace the drag-derived values with fixed ones.
                                // Any other index keeps the drag result. For example, index 0
                                // yields vertical false, negative horizontal true and negative
                                // vertical false.
                                var index = AbstractConfig.PinDialog.VerticalSelectedIndex;

                                switch (index)
                                {
                                case 0:
                                        verticalDirection = false;
                                        dx = 1;
                                        dy = -1;
                                        break;
                                case 1:
                                        verticalDirection = false;
                                        dx = 1;
                                        dy = 1;
                                        break;
                                case 2:
                                        verticalDirection = true;
                                        dx = 1;
                                        dy = 1;
                                        break;
                                case 3:
                                        verticalDirection = true;
                                        dx = -1;
                                        dy = 1;
                                        break;
                                default:
                                        break;
                                }

                                string padNumber = apnDialog.PadNumber;
                                // The sign tests turn dx and dy into the two negative-direction
                                // flags. Issuing the command through the command manager reaches
                                // the six-parameter branch of Execute.
                                curCore.CommandManager.Commands.AnnotatePinNumber.Exucecute(padNumber, apnDialog.PadnumberIncrement, verticalDirection, dx > 0, dy > 0, apnDialog.ArrowDuplicative);
                        }
                }
        }
        return OperationResult.Completed;
}


/// <summary>
/// 選択されたパッドを並べ替えて指定の番号から順にナンバリングする
/// </summary>
public OperationResult AnnotatePinNumbers(IPCBDataCore curCore, string firstPinNo, int increment, bool verticalDirection, bool negativeHorizontalDirection, bool negativeVerticalDirection, bool duplicativeArrow, DetailCommandModeManager commandModeManager)
{
        List<AbstractData> objs = curCore.TempDataManager.SelectedObjects.Keys
                                       .Where(key => curCore.TempDataManager.SelectedObjects[key].ItemType.Equals(PCBItemType.PadStack))
                                       .Select(key => curCore.TempDataManager.SelectedObjects[key]).ToList();

        // When exactly one pad is selected, the method returns early and the selection is kept.
        // With zero pads, it skips straight to clearing the selection and refreshing.
        if (objs.Count == 1)
        {
                //ピンが1しか選択されていません
                UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MessageAnnotatePinNumberCannotExecuteBecausePinCountLessThanOne), MessageDialog_CaptionType.Information);
                return OperationResult.Completed;
        }

        if (objs.Count >= 2)
        {
                using (curCore.CreateSection_SheetMultiEntryCommand())
                {
                        curCore.GetOldPoint();

                        // The sort order, set by the three direction flags, decides which pad
                        // receives firstPinNo and which ones receive the numbers after it.
                        objs.Sort(AbstractPCBDataLocationComparer.Instance(verticalDirection, negativeHorizontalDirection, negativeVerticalDirection));

                        //変更前がある場合は一度全部消しておく
                        foreach (var item in objs)
                        {
                                curCore.CommandManager.Commands.SetPadNumber.Exucecute(item.ID, string.Empty);
                        }

                        foreach (AbstractData ad in objs)
                        {
                                curCore.CommandManager.Commands.SetPadNumber.Exucecute(ad.ID, firstPinNo);

                                // Each next number comes from the current one, the increment and
                                // the duplicative-arrow flag. The value produced after the last
                                // pad is not used.
                                firstPinNo = GetIncrementedUniqePadNumberCommand.Instance.ExecuteNumber(curCore, firstPinNo, increment, duplicativeArrow);
                        }
                }
        }

        // The selection is cleared whether or not any numbering took place.
        curCore.TempDataManager.Clear(true);
        curCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Completed;
}

/// <summary>
/// 新しいベースのコマンドを作った時の履歴に保存する内容を返します
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        // Every parameter count is recorded as a history entry.
        switch (anal.Parameters.Count)
        {
        case 0:
                return CommandEntryType.IsEntry;
        case 6:
                return CommandEntryType.IsEntry;
        default:
                return CommandEntryType.IsEntry;
        }
}

/// <summary>
/// コマンド内容を返します
/// </summary>
public override string ToString()
{
        return "AnnotatePinNumber";
}

public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}


/// <summary>
/// 十分なアプリケーションライセンスを持っているか
/// </summary>
public override LimitStateType LimitLevel
{
        get { return LimitStateType.ViewerLimit; }
}
}
}
