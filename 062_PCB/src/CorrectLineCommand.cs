/*
 * Runs the line-connection correction command on a PCB document. A settings dialog fills one
 * CorrectLines helper with tolerance and arc-splitting options. In check-only mode the points that
 * need correction are listed in a modeless warning list whose rows select and pan to the shapes.
 * Otherwise the connected lines are rebuilt as new objects and the original strokes are deleted.
 * The helper is created once per run and disposed when RunCorrectLineCommand returns, so both
 * paths must finish with it before then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using static Renrano.Utility.Dialog.MessageListDialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Command;

internal sealed class CorrectLineCommand {

    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="p"></param>
    internal void RunCorrectLineCommand(IPCBDataCore p) {

        // A null document ends the command before any dialog is shown.
        if (p is null) return;

        // The helper stays alive until this method returns, so Execute and VertexEditDialog both
        // use it before it is disposed.
        using var correctLines = new CorrectLines(p);

        bool isCheckOnly;
        using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateCorrectLineConnectDialog(p)) {
            // A dialog result of false or null cancels the command with no changes; only the
            // check-only flag is kept once the dialog is disposed.
            if (dialog.ShowDialog() is not true) return;
            // All settings are copied in before any query, because the later calls on the helper
            // read them.
            correctLines.SetIsSelected(true);
            correctLines.SetTolerance(dialog.Tolerance);
            correctLines.SetIsArc2Segments(dialog.IsArc2Segments);
            correctLines.SetSplitAngle(dialog.SplitAngle);
            isCheckOnly = dialog.IsCheckOnly;
        }

        if (isCheckOnly) {
            Execute(p, correctLines);
            return;
        }

        // Closes any result list from an earlier check before the edit, because the edit deletes
        // and replaces the objects whose IDs those rows select.
        Renrano.Interface.RenranoModule.UIDialog.ModelessMessageListDialog_DoClose(p);
        VertexEditDialog(p, correctLines);
    }

    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="p"></param>
    /// <param name="correctLines"></param>
    private void Execute(IPCBDataCore p, CorrectLines correctLines) {

        // Each tuple holds a correction type, shape IDs and points; they are copied into lists so
        // GetMessage can sort the points and row actions can reuse the IDs.
        var messageInfos = correctLines.GetAllPointsThatNeedCorrection()
            .Select(item => (item.Item1, item.Item2.ToList(), item.Item3.ToList())).ToList();
        Execute(p, messageInfos);
    }

    /// <summary>
    /// 線の接続修正
    /// </summary>
    /// <param name="p"></param>
    /// <param name="correctLines"></param>
    private void VertexEditDialog(IPCBDataCore p, CorrectLines correctLines) {

        var hasArgs = IsAvailable(p, correctLines);

        if (!hasArgs) {
            p.RaiseGeneralNormalEvent(Renrano_.Message(LanguageMessages.Message.NoCorrectionNecessary));
            return;
        }

        // The tuple supplies the new line data, the IDs of the strokes to delete, and the IDs
        // compared afterwards to choose the final message.
        var allconnectedLinesAsAbstractData = correctLines.GetAllConnectedLineAsAbstractData();
        List<AbstractData> lines = [];
        lines.AddRange(allconnectedLinesAsAbstractData.Item1);
        List<int> strokeIDs = [];
        strokeIDs.AddRange(allconnectedLinesAsAbstractData.Item2);
        List<int> newIDs = [];
        newIDs.AddRange(allconnectedLinesAsAbstractData.Item3);

        // Fixing, deleting and reselecting all run inside one section, which closes before the
        // refresh.
        using (p.CreateSection_SheetMultiEntryCommand()) {

            var fixedIDs = new List<int>();
            // A wait cursor and a progress navigator with one step per line run while each line is
            // made permanent with FixObject (called with -1); the returned IDs are collected.
            using (var cur = p.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait))
                using (var m = ProgressNavigator.CreateNavigator())
                    using (var sm = m.CreateSubNavigator(1, lines.Count()))
                        foreach (var obj in lines)
                            using (sm.IncStepCreateSubNavigator())
                                fixedIDs.Add(FixTempObjectsCommand.Instance.FixObject(p, -1, obj));

            // The originals are removed only after all new objects exist, and the selection is
            // then replaced by the new IDs.
            p.CommandManager.Commands.DeleteObjects.Exucecute(false, strokeIDs.ToArray());
            p.TempDataManager.SelectedObjects.Clear();
            p.CommandManager.Commands.SelectObjects.Exucecute(fixedIDs.ToArray());
        }
        p.CommandManager.Commands.Refresh.Exucecute();

        // For example, with strokeIDs {5,6} and newIDs {5,9}, 9 is left over, so a notify event
        // reports connected lines; with newIDs {5,6} nothing is left and the normal event reports
        // none.
        if (newIDs.Except(strokeIDs).Any()) {
            p.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.LinestoConnect));
            return;
        }

        p.RaiseGeneralNormalEvent(Renrano_.Message(LanguageMessages.Message.NoLinestoConnect));
    }

    /// <summary>
    /// チェック結果の表示が可能かどうか
    /// </summary>
    /// <param name="p"></param>
    /// <param name="correctLines"></param>
    /// <returns></returns>
    private static bool IsAvailable(IPCBDataCore p, CorrectLines correctLines) {

        // Without arc splitting, the command proceeds only if there are correction points.
        if (!correctLines.GetIsArc2Segments()) return correctLines.GetAllPointsThatNeedCorrection().Any();
        
        var ids = correctLines.GetTargetIDs();
        // With arc splitting, any target that is an arc, circle or arc route is enough to proceed,
        // even when no correction points exist.
        var objIDs = p.DataManager.Objects.ArcIDs.Concat(p.DataManager.Objects.CircleIDs).Concat(p.DataManager.Objects.ArcRouteIDs);
        if (ids.Intersect(objIDs).Any()) return true;

        return correctLines.GetAllPointsThatNeedCorrection().Any();
    }

    /// <summary>
    /// チェック結果の表示
    /// </summary>
    /// <param name="p"></param>
    /// <param name="messageInfos"></param>
    private void Execute(IPCBDataCore p, List<(CorrectLines.CorrectionType, List<int> ids, List<PointL> points)> messageInfos) {

        // messageArgs is a lazy iterator, so Any() and the later foreach each run GetMessageArgs,
        // which repeats the sorting and the area calculation.
        var messageArgs = GetMessageArgs(p, messageInfos);
        var hasArgs = messageArgs.Any();

        if (!hasArgs) {
            // With no rows, any open list is closed and a modal information message is shown
            // instead.
            Renrano.Interface.RenranoModule.UIDialog.ModelessMessageListDialog_DoClose(p);
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NoCorrectionNecessary), MessageDialog_CaptionType.Information);
            return;
        }

        Renrano.Interface.RenranoModule.UIDialog.ModelessMessageListDialog_DoOpen(p, MessageListDialog_ButtonType.OK, MessageCaptionType.Warning);
        var window = Renrano.Interface.RenranoModule.UIDialog.ModelessMessageListDialog_GetInstance(p);
        window.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.OpenState);
        window.ResetColumns();
        // Two columns of automatic width (NaN): the correction caption and the sorted point text.
        window.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51836)), double.NaN);
        window.AddColumn(LanguageMessages.GetResource(LanguageMessages.String.NG_point), double.NaN);
        foreach (var messageArg in messageArgs) window.AddMessage(messageArg);
        window.ShowIfAny();
    }

    /// <summary>
    /// チェック結果の行を作成
    /// </summary>
    /// <param name="p"></param>
    /// <param name="messageInfos"></param>
    /// <returns></returns>
    private IEnumerable<RowArgs> GetMessageArgs(IPCBDataCore p, List<(CorrectLines.CorrectionType, List<int> ids, List<PointL>)> messageInfos) {

        foreach (var (corr, ids, points) in messageInfos) {

            var caption = GetCaption(corr);
            var message = GetMessage(p, points);
            // The area is computed when the row is built and captured by SelectAction, so a click
            // pans to the bounds as they were at check time.
            var rect = GetArea(p, ids);

            yield return new RowArgs {
                CaptionType = MessageCaptionType.Warning,
                Messages = [caption, message],
                SelectAction = () => {
                    var set = p.TempDataManager.SelectedObjects;
                    set.Clear();
                    p.CommandManager.Commands.SelectObjects.Exucecute([.. ids]);
                    p.CommandManager.Commands.Pan.Exucecute(
                        rect.X,
                        rect.Y,
                        rect.X + rect.Width,
                        rect.Y + rect.Height
                    );
                }
            };
        }
    }

    /// <summary>
    /// 修正種別の表示名を返す
    /// </summary>
    /// <param name="correctionType"></param>
    /// <returns></returns>
    private static string GetCaption(CorrectLines.CorrectionType correctionType) {
        // Correction types not listed here get an empty caption.
        return correctionType switch {
            CorrectLines.CorrectionType.NG_Set => Renrano_.Message(LanguageMessages.String.NG_Set),
            CorrectLines.CorrectionType.NG_Vertex => Renrano_.Message(LanguageMessages.String.NG_Vertex),
            CorrectLines.CorrectionType.NG_ArcCenter => Renrano_.Message(LanguageMessages.String.NG_ArcCenter),
            _ => string.Empty
        };
    }

    /// <summary>
    /// Shapeの領域を返す
    /// </summary>
    /// <param name="p"></param>
    /// <param name="shapeIDs"></param>
    /// <returns></returns>
    private static RectangleL GetArea(IPCBDataCore p, List<int> shapeIDs) {
        var builder = new Renrano.Utility.Builder.MaximalAreaBuilder();
        foreach (var shapeID in shapeIDs) {
            var shape = p.GetData(shapeID);
            // IDs that no longer resolve to data are skipped and do not affect the area.
            if (shape is null) continue;
            builder.AddArea(shape.GetArea());
        }
        return builder.Build();
    }

    /// <summary>
    /// 座標一覧の文字列を返す
    /// </summary>
    /// <param name="p"></param>
    /// <param name="points"></param>
    /// <returns></returns>
    private static string GetMessage(IPCBDataCore p, List<PointL> points) {
        // Sorts the caller's list in place, then formats the points in the document's current
        // unit.
        points.Sort();
        return points.ToShowString(p.Environment.Unit.ToUnitType());
    }
}
