/*
 * Selects the pins on every project sheet whose path matches that of a pin selected in the current
 * window. SelectSamePin collects the selected pins' paths into a set. SelectSamePinImpl then
 * resets each sheet with Cancel and Select inside lazy-selection and multi-entry sections, and
 * adds an All handle to each matching pin. Each sheet is refreshed after its sections close;
 * without a project only the current window is processed.
 */
using System;
using System.Collections.Generic;
using static System.LM;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Command;
using Message = System.LM.Message;
using Object = Renrano.Utility.Extension.Object_;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;

//選択状態になっている外部端子と同じライブラリを使用している外部端子を持つ
//図面シートを全て抽出して、該当の外部端子を選択状態とするコマンド
internal sealed class SelectSamePinCommand : OperationCommand
{
    private static void SelectSamePinImpl(HashSet<string> set, Renrano.Interface.Manager.IDataCore sheet)
    {
        using (sheet.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        using (sheet.CreateSection_SheetMultiEntryCommand())
        {
            sheet.CommandManager.Commands.Cancel.Exucecute();
            sheet.CommandManager.Commands.Select.Exucecute();

            // Pins whose path String_.IsEmpty reports as empty are skipped before the set lookup,
            // so an empty path collected from the selection never produces a match.
            foreach (var id in sheet.DataManager.Objects.AllPinIDs)
            {
                var pin = sheet.DataManager.Objects[id] as Pin;
                if (!Renrano.Utility.Extension.String_.IsEmpty(pin.Path))
                    if (set.Contains(pin.Path))
                        sheet.TempDataManager.AddHandle(pin, ItemHandleType.All);
            }
        }
    }
    public override ResultType Execute(Renrano.Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? SelectSamePin(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(Renrano.Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SelectSamePin.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType SelectSamePin(Renrano.Interface.Manager.IDataCore window, DetailCommandModeManager mgr)
    {
        //objects
        var set = new HashSet<string>();

        // GetObjects<Pin> yields only the selected pins, and pins sharing a path leave one entry
        // in the set.
        foreach (Pin pin in window.TempDataManager.SelectedObjects.GetObjects<Pin>())
        {
            set.Add(pin.Path);
        }

        // Without a project, only this window is searched and refreshed.
        if (window.ParentProject == null)
        {
            SelectSamePinImpl(set, window);
            window.CommandManager.Commands.Refresh.Exucecute();
            return ResultType.Nope;
        }

        foreach (var sheet in window.ParentProject.Sheets)
        {
            SelectSamePinImpl(set, sheet);
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }

        // Nope is returned on every path, whether or not any pin matched.
        return ResultType.Nope;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(Renrano.Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "SelectPinSameProjectSheet";
    public override bool IsEnable(Renrano.Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
