using System;
using System.Collections.Generic;
using System.Linq;
using Drawing = System.Drawing;
using Renrano.Command.PCB;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Memento;
using Renrano.Utility.Type;
using static Renrano.Command.PCB.RouteLogic;
using Renrano.Utility.IO;
using Program = Renrano.Utility.Debug.Setting;
using Forms = System.Windows.Forms;
using Renrano.Interface.UI;
using Renrano;

/// <summary>
/// 「配線長合わせ」コマンドクラスを提供します。
/// <para>Provides "Match" command class.</para>
/// </summary>
internal sealed class MatchedLengthTuningCommand : OperationCommand
{
    /// <summary>
    /// Builds one message for each error net in the result and skips nets whose tuning left the
    /// length unchanged, for which an empty message comes back.
    /// </summary>
    List<string> GetErrorMessages(IPCBDataCore p, RouteMatchedLengthError x)
    {
        // 一覧を作る
        var ret = new List<string>();

        foreach (var y in x.ErrorNets)
        {
            // Tolerance is passed for both the extend limit and the shorten limit, so both bounds
            // are DefaultLength ± Tolerance.
            string msg = GetErrorMessage(p, y.Type1, y.Type2, x.DefaultLength, x.Tolerance, x.Tolerance);
            if (string.IsNullOrEmpty(msg))
                continue;
            ret.Add(msg);
        }

        return ret;
    }
    /// <summary>
    /// Tunes each route of one net in ascending route-ID order and returns a before/after line, or
    /// empty when no length changed.
    /// </summary>
    string GetErrorMessage(IPCBDataCore p,
    string net,
    long minLen,
    double patternLen,
    double maxExtendLen,
    double maxShortenLen)
    {
        var r = new List<Route>();   // 該当の経路オブジェクト
        var all = new List<AbstractData>();  // 配線・ピンの一覧
        // 配線オブジェクトを取得してリストに入れる
        var rids = p.DataManager.Objects.RouteIDs.ToList();
        // Sorting the IDs fixes the order in which routes are tuned, so repeated runs treat the
        // routes the same way.
        rids.Sort();
        foreach (var rid in rids)
        {
            var rt = p.DataManager.Objects[rid];
            // Every route is added as an obstacle, not only routes on this net, so the added
            // patterns avoid all existing routes.
            all.Add(rt);
            if (rt.SharedNetName != net)
                continue;
            r.Add(rt as Route);
        }
        long LenInt = minLen;
        // The upper bound is the pattern length plus the shorten limit, truncated to long; for
        // example 1000.0 + 50.0 gives 1050.
        long maxExtInt = (long)(patternLen + maxShortenLen);
        // The lower bound is the pattern length minus the extend limit; for example 1000.0 - 50.0
        // gives 950.
        long maxShortInt = (long)(patternLen - maxExtendLen);
        Renrano.Utility.Builder.MaximalAreaBuilder gr = new Renrano.Utility.Builder.MaximalAreaBuilder();// 矩形のリストを作成

        // using ラップ
        using (p.NetMap.CreateSection_LazyOptimizeRouteObject())
        {// -------------------------
            // 各経路に引数で収まるように迂回パターンを装着
            foreach (var t in r)
            {
                long befLen = LenInt;   // チューニング前の長さ。
                // LenInt is passed by ref and carries over from route to route, so each later
                // route starts from the length left by the one before.
                var u = RouteLogic.TuningRouteLength(p, t, t.GetEndPoint(), all, maxExtInt, ref LenInt);
                // Only a changed length causes the route to be replaced; unchanged routes stay as
                // they are.
                if (befLen != LenInt)
                {
                    // The old route is deleted and its area recorded before the new pieces are
                    // fixed, so the optimize pass below covers both the removed and the added
                    // geometry.
                    p.CommandManager.Commands.DeleteObject.Exucecute(t.ID);// 経路情報を削除
                    gr.AddArea(t.GetArea());
                    foreach (var y in u)
                    {
                        // Each new piece is fixed and added to the obstacle list so later routes
                        // avoid it.
                        FixTempObjectsCommand.Instance.FixObject(p, -1, y);
                        all.Add(y);
                        gr.AddArea(y.GetArea());
                    }
                    // This compares the current tuned length, so the loop stops once the net
                    // reaches the lower bound.
                    if (LenInt >= maxShortInt)
                    {
                        break;
                    }
                }
            }

            // The areas are merged into one rectangle, and optimization runs only when any area
            // was recorded.
            Drawing.RectangleLClass now = gr.BuildClass();
            if (now.IsPresent())
                p.NetMap.ExecuteOptimizeRouteObject(net, new HashSet<Drawing.RectangleLClass>() { now });
        }// ---------------
        // 結果配線長がサンプル配線長と一致した場合はメッセージ無し
        if (LenInt == minLen)
            return string.Empty;
        // Both lengths are converted to the current display unit before formatting.
        return String_.F("{0} : 修正前配線長 {1} , 修正後配線長距離 {2}", net, minLen.Conversion(p.Environment.Unit), LenInt.Conversion(p.Environment.Unit));// メッセージ表示
    }

    /// <summary>
    /// コマンドを実行します。
    /// <para>Execute command.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>コマンド実行結果情報<br/>Command execute result information.</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the no-argument form runs the tuning.
        if (anal.Parameters.Count == 0)
        {
            return RunMatchedLengthTuning(window, mgr);
        }
        return OperationResult.Failure;
    }


    /// <summary>
    /// ファイル指定なしで実行可能かどうかを取得します。
    /// <para>Get whether to acquire "Match.cs" built-in data if data is unspecified.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>
    /// 指定パラメータでコマンド実行可能な状態にあるかを返します。
    /// <para>Return whether the command execution is possible by the specified parameters.</para>
    /// </returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MatchingNetLengths.Exucecute();
                return true;

            default:
                break;
        }

        return false;
    }

    /// <summary>
    /// 配線長エラーのネットを検索し、ダイアログで確認のうえ配線長を合わせます。
    /// <para>Find nets with matched length errors and tune them after confirming in the dialog.</para>
    /// </summary>
    /// <param name="p">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="x">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>コマンド実行結果情報<br/>Command execute result information.</returns>
    public OperationResult RunMatchedLengthTuning(IPCBDataCore p, DetailCommandModeManager x)
    {
        // ネットエラー検索
        var RG = FindRouteMatchedLengthErrors(p);
        // With zero error nets, a message is shown and nothing is changed.
        int RGCount = RG.Count;

        if (RGCount == 0)
        {
            var DT = Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.Message_860), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.QuestionDepth2);
            return OperationResult.Failure;
        }

        using (IChangeTuningShapeDialog Dialog3 = Renrano.Interface.RenranoModule.UIDialog.CreateChangeTuningShapeDialog(p))
        {
            Nullable<bool> DialogResult = Dialog3.ShowDialog();

            // A null or false dialog result, such as a closed or cancelled dialog, stops the
            // command before any route is touched.
            if (DialogResult.GetValueOrDefault() == false)
            {
                return OperationResult.Failure;
            }
        }
        // 「適用」を押したら

        // ダイアログ消された時にコマンド実行
        var log = new System.Collections.Generic.List<string>();
        // All changes are made inside one multi-entry section, so the tuning of every net is
        // grouped together.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            using (var navi = ProgressNavigator.CreateNavigator(null))
            using (var subNavi = navi.CreateSubNavigator(1, RG.Count))
            {
                foreach (var er in RG)
                {
                    log.AddRange(GetErrorMessages(p, er));
                    subNavi.IncStep(1);
                }
            }
        }

        // Temporary data is cleared and the view refreshed only after the section has closed.
        p.TempDataManager.Clear(true);
        p.CommandManager.Commands.Refresh.Exucecute();

        // These notifications prompt bound UI to re-read the tuning and unit settings after the
        // change.
        p.Environment.Mode.OnPropertyChanged("Environment.NetTuningType");
        p.Environment.Mode.OnPropertyChanged("Environment.RouteTuningType");
        p.Environment.Mode.OnPropertyChanged("Environment.UnitType");
        p.Environment.Mode.OnPropertyChanged("Environment.Unit");



        // The list is shown even when it is empty, which happens when no net's length changed.
        var qer = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog();
        qer.AddRangeMessage(log, MessageCaptionType.None);
        qer.ShowDialog();

        // Returns Failure even after successful tuning.
        return OperationResult.Failure;
    }




    /// <summary>
    /// コマンド解析しない入力履歴を読み込み時に記録するかどうかを取得します。
    /// <para>Get whether to load an input history with command parameters to the imported logs.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>
    /// 入力履歴を記録するならtrue。
    /// <para>In the case of "true", Save an input history with command parameters to the imported logs.</para>
    /// </returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count leads to CommandEntryType.None.
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        return CommandEntryType.None;
    }


    /// <summary>
    /// コマンドの名称を文字列として返します。
    /// <para>Returns the name of the command as a String.</para>
    /// </summary>
    /// <returns>
    /// 変換された文字列を返します。
    /// <para>The converted string is returned.</para>
    /// </returns>
    public override string ToString() => "Match";

    /// <summary>
    /// コマンドの実行に必要な環境が整っているかどうかを取得します。
    /// <para>Get whether the environment necessary for execution of a command is glaringly.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>
    ///	現在のコマンドモードで利用可能なら、trueを返します。
    ///	<para>Return true if it is available in the current command mode.</para>
    /// </returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when the current detail mode's execute type returns false
        // from EqualsAny.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドが必要としている権限レベルを取得します。
    /// <para>Get the access level that command needs.</para>
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
