using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 「寸法入力」を取得します。
/// <para>Retrieve the dimensional.</para>
/// </summary>
internal sealed class MeasureCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// <para>Execute command.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>コマンド実行結果情報<br/>Command execute result information.</returns>
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Only the no-argument form opens measure mode.
        if (anal.Parameters.Count == 0)
        {
            return OpenMeasureDialog(window, mgr);
        }
        return OperationResult.Failure;
    }

    /// <summary>
    /// ファイル指定なしで実行可能かどうかを取得します。
    /// <para>Get whether to acquire "Measure.cs" built-in data if data is unspecified.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>
    /// 指定パラメータでコマンド実行可能な状態にあるかを返します。
    /// <para>Return whether the command execution is possible by the specified parameters.</para>
    /// </returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Re-issues the command through the command manager's Measure entry and reports it
                // as handled.
                window.CommandManager.Commands.Measure.Exucecute();
                return true;

            default:
                break;
        }

        return false;
    }

    /// <summary>
    /// 寸法入力モードへ入り、寸法入力ダイアログを開きます。
    /// <para>Enter the measure mode and open the measure dialog.</para>
    /// </summary>
    /// <param name="p">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="x">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>コマンド実行結果情報<br/>Command execute result information.</returns>
    public OperationResult OpenMeasureDialog(IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // If the manager is already in measure mode, nothing happens, so a second call does not
        // open a second dialog.
        var pi = x.CurrentType;
        if (pi != PCBDetailCmdExecuteType.MEASURE)
        {
            // 寸法入力モードへ入る
            x.SetCommandMode(PCBDetailCmdExecuteType.MEASURE);

            // 寸法入力ダイアログを表示(modeless)
            Renrano.Interface.RenranoModule.UIDialog.MeasureDialog_DoOpen(p);
        }

        // Returns Success whether or not the mode was entered.
        return OperationResult.Success;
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
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Every parameter count leads to CommandEntryType.None.
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        return Renrano.Data.Memento.CommandEntryType.None;
    }

    /// <summary>
    /// コマンドの名称を文字列として返します。
    /// <para>Returns the name of the command as a String.</para>
    /// </summary>
    /// <returns>
    /// 変換された文字列を返します。
    /// <para>The converted string is returned.</para>
    /// </returns>
    public override string ToString() => "Measure";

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
    public override bool IsEnable(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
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
