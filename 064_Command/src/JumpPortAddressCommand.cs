/*
 * Jumps from one selected port-address text to the pins it refers to. JumpToPortAddress reads a
 * sheet number from the text and finds pins on that sheet that share the owning pin's shared pin
 * name. It selects them there and pans the parent window to their combined area; on any miss it
 * raises a notification and fails. Execute runs it for a parameterless call, and
 * ExecuteAtUnitConsideration reissues the command through the window's command manager.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using static System.LM;
using Renrano.Data.Interface;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;

/// <summary>
/// プロジェクト単位コマンド「ジャンプポートアドレス」
/// </summary>
class JumpPortAddressCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            //ジャンプ
            return JumpToPortAddress(window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// リンクコマンド
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.JumpPortAddress.Exucecute(); //リンクコマンドを必要とする場合
                return true;
        }
        return false;
    }

    /// <summary>
    /// 選択したポートアドレスの参照先へジャンプ
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult JumpToPortAddress(IDataCore window, DetailCommandModeManager mgr)
    {
        var portPins = window.TempDataManager.SelectedObjects.GetObjects<AttributeText>().Where(a => a.Attribute == DefinitionedAttribute.PortAddress.ToString()).ToArray();

        // Exactly one such text must be selected, so the loop runs at most once and each continue
        // leads to the notification below.
        if (portPins.Length != 1) return OperationResult.Failed;

        foreach (var port in portPins)
        {
            var basePort = (port as AbstractData)?.Parent as PortPin;

            // The content is matched against an uppercase letter, a hyphen and digits, and the
            // digits give a 1-based sheet number, with 0 when none is read; for A-3 the value is
            // 3.
            int sheetIndex = port.Content.Sed(@"[A-Z]\-(?<Number>\d+)").OrDefault(0);

            if (0 >= sheetIndex) continue;

            // Skip(sheetIndex - 1) turns the 1-based number into a position, so 3 takes the third
            // sheet; a number past the last sheet gives null.
            var destSheet = window.ParentProject?.Sheets.Skip(sheetIndex - 1).FirstOrDefault();
            if (destSheet == null) continue;
            // Pins are matched on SharedPinName against the PortPin that owns the text; if the
            // text has no such parent, the comparison is against null.
            var pp = destSheet.DataManager.Objects.GetObjects<PortPin>().Where(a => a.SharedPinName == basePort?.SharedPinName).ToArray();
            if (!pp.Any()) continue;

            RectangleL rect;
            var builder = new MaximalAreaBuilder();
            // The selection is reset and each matched pin is selected inside a section object that
            // is disposed when the block ends, while the builder gathers each pin's area.
            using (destSheet.CreateSection_SheetMultiEntryCommand())
            {
                destSheet.CommandManager.Commands.CancelSelect.Exucecute();
                foreach (var p in pp)
                {
                    builder.AddArea(p.GetArea());
                    destSheet.CommandManager.Commands.SelectObject.Exucecute(p.ID);
                }
            }
            // The gathered area is scaled by 0.125 and then by 1.25 to form the pan target.
            rect = builder.Build().ToScaleTransform(0.125).ToScaleTransform(1.25);

            var pip = new PanInfomationProvider(destSheet, new PointL(rect.X, rect.Y), new PointL(rect.X + rect.Width, rect.Y + rect.Height), false);

            // A false result from Pan is treated like any other miss.
            if (!window.ParentWindow.Commands.Pan.Exucecute(pip.ProjectPath, pip.SheetPath, pip.TargetLocation.Start.X, pip.TargetLocation.Start.Y, pip.TargetLocation.End.X, pip.TargetLocation.End.Y, pip.IsVisibleMark)) continue;

            return OperationResult.Succeeded;
        }
        // Reached when the text count is wrong, the number is not positive, or the sheet, the pins
        // or the pan fail.
        window.RaiseGeneralNotifyEvent(Message.NE1304.Message());

        return OperationResult.Failed;
    }

    /// <summary>
    /// エントリーコマンド判定
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>エントリーコマンド</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var param = anal.Parameters.Count;
        return CommandEntryType.DetailCommand;
    }

    /// <summary>
    /// コマンド名称
    /// </summary>
    /// <returns>コマンド名称</returns>
    public override string ToString() => "ポートアドレスへジャンプ";

    /// <summary>
    /// コマンドが有効かどうか
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>有効かどうか</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// プロジェクト階層状態の操作を制限するレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
