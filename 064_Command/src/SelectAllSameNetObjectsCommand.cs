/*
 * Extends the current selection to the signal wires, power pins and pins that share a net with it,
 * across every sheet of the parent project. First it collects net names from the selected signal
 * wires, power pins and pins, and widens each name through the project's net calculator to every
 * name defined as the same net. Then, for each sheet, it runs Cancel and Select, and selects each
 * object of those nets whose type is one of the three targets. It refreshes each sheet after that
 * sheet's two using sections have closed.
 */
using Renrano;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

internal sealed class SelectAllSameNetObjectsCommand : OperationCommand
{
    #region 実行メソッド
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the form with no arguments is accepted; any other count fails without changing any
        // selection.
        if (anal.Parameters.Count == 0) return SelectAllSameNetObjects(window, mgr);

        return OperationResult.FAILED;
    }

    /// <summary>
    /// コマンドを実行します(単位考慮)
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // There is nothing to convert, so the call is handed to the SelectAllSameNetObject
                // entry of the command table.
                window.CommandManager.Commands.SelectAllSameNetObject.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult SelectAllSameNetObjects(IDataCore doc, DetailCommandModeManager mgr)
    {

        // With nothing selected there are no nets to collect, so the command stops before any
        // sheet is touched.
        if (doc.TempDataManager.SelectedObjects.Objects.Count == 0) return OperationResult.FAILED;

        // The set keeps each net name once, even when several selected items map to the same net.
        HashSet<string> nets = new HashSet<string>();

        // Only these three item types are selected later, even when a net also contains objects of
        // other types.
        HashSet<ItemType> targets = new HashSet<ItemType>()
        {
            ItemType.SignalWireItem,
            ItemType.PowerPinItem,
            ItemType.PinItem,
        };

        //ここで、選択されているネットを取得しておく
        var calculator = doc.ParentProject.GetNetCalculator(false);

        // Net names come only from the selected signal wires, power pins and pins; other selected
        // items add no net names.
        foreach (var item in doc.TempDataManager.SelectedObjects.SignalWireValues.Concat(doc.TempDataManager.SelectedObjects.PowerPinValues).Concat(doc.TempDataManager.SelectedObjects.PinValues))
        {
            // Each item's shared net name is expanded to every name the calculator defines as the
            // same net, so all of those names are searched on each sheet.
            var names = calculator.GetNetNamesDefinedSameNetName(item.SharedNetName);

            // The HashSet drops duplicates, so expanding two items on one net still leaves each
            // name once.
            nets.AddRange(names);
        }

        // Every sheet in the parent project is processed, not only the sheet the command was
        // issued on.
        foreach (var v in doc.ParentProject.Sheets)
        {

            // Both sections wrap the whole selection pass for the sheet and end when the using
            // blocks are disposed, which happens before Refresh.
            using (v.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                using (v.CreateSection_SheetMultiEntryCommand())
            {

                // Cancel and then Select run on the sheet before any object is added by ID.
                v.CommandManager.Commands.Cancel.Exucecute();
                v.CommandManager.Commands.Select.Exucecute();

                foreach (var net in nets)
                {
                    var objs = v.DataManager.Objects.GetObjectsFromNetName(net);

                    //選択オブジェクトを同一ネット名で選択。
                    foreach (var item in objs)
                    {
                        // An object already in the sheet's selection is skipped, so SelectObject
                        // is issued only once per ID, and only for wires and pins.
                        if (!v.TempDataManager.SelectedObjects.Keys.Contains(item.ID) && targets.Contains(item.ObjectType))
                        {
                            v.CommandManager.Commands.SelectObject.Exucecute(item.ID);
                        }

                    }
                }
            }

            // Refresh runs after the sheet's using blocks have closed.
            v.CommandManager.Commands.Refresh.Exucecute();

        }

        return OperationResult.FAILED;
    }

    /// <summary>
    /// エントリ方法
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Every argument count reports NONE.
            case 0: return CommandEntryType.NONE;
        }

        return CommandEntryType.NONE;
    }
    #endregion

    #region 概要
    /// <summary>
    /// コマンドの概要を取得します
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The summary text is a translated language table entry.
        return LanguageUtility.Translation(Languages.LC046288);
    }

    /// <summary>
    /// コマンドが現在実行可能な状態であるか確認します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
    #endregion
}
