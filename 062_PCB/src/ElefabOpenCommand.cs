using System;
using System.Linq;
using Drawing = System.Drawing;
using Renrano.Command.PCB;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Memento;
using Renrano.Utility.Type;
using Renrano.Utility.IO;
using DataEnum = Renrano.Data.ElefabManager.CommandType;
using Program = Renrano.Utility.Debug.Setting;
using Forms = System.Windows.Forms;
using Renrano.Interface.UI;
using Renrano;

/// <summary>
/// 「ロジック機能連携(エレファブ.com)」コマンドクラスを提供します。
/// <para>Provides "StartElefab" command class.</para>
/// </summary>
internal sealed class ElefabOpenCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// <para>Execute command.</para>
    /// </summary>
    /// <param name="window">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="anal">コマンドのパラメータ解析情報<br/>Command analysis information.</param>
    /// <param name="mgr">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>
    /// コマンド実行結果情報
    /// <para>Command execute result information.</para>
    /// </returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the single-argument form is accepted; the argument is the link type string.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    return OpenElefabByType(window, path, mgr);
                break;

            default:
                break;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// ファイル指定なしで実行可能かどうかを取得します。
    /// <para>Get whether to acquire "StartElefab.cs" built-in data if data is unspecified.</para>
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
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                {
                    // The converted type is re-issued through the command manager's LinkElefab
                    // entry, and true reports that it was handled.
                    window.CommandManager.Commands.LinkElefab.Exucecute(path);
                    return true;
                }
                break;

            default:
                break;
        }

        return false;
    }

    /// <summary>
    /// 指定された種類に従ってエレファブ.comとの連携を開きます。
    /// <para>Open the link to the board service according to the specified type.</para>
    /// </summary>
    /// <param name="p">このコマンドを実行しようとしている、現在アクティブな「基板データ」<br/>Conductor Contoller in the focused PCB-Project.</param>
    /// <param name="x">連携の種類<br/>Link command type.</param>
    /// <param name="y">指定コマンドモードのコマンド実行管理<br/>Command layer manager for specified command mode.</param>
    /// <returns>コマンド実行結果情報<br/>Command execute result information.</returns>
    public OperationResult OpenElefabByType(IPCBDataCore p, string x, DetailCommandModeManager y)
    {
        // Stays empty when the type matches no branch, so the message dialog is shown instead of a
        // launch.
        var c = string.Empty;

        // プロジェクト名
        var dt = p.ParentProject.ProjectName;

        // The Drarizo type does not open a link here; it shows the dialog modally and returns Failure
        // once it closes, and the using block disposes the dialog.
        if (x == DataEnum.Drarizo.ToString())
        {
            using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateElefabDialog(p))
            {
                dialog.ShowDialog();
                return OperationResult.Failure;
            }
        }

        if (x == DataEnum.Elefab.ToString())
        {
            // Panel changes must pass the update check before the board is extracted.
            if (!p.CheckUpdateInPanel(true))
                return OperationResult.Failure;

            // The view model is created with a null third argument; extraction must succeed before
            // the link call, or the command stops.
            var l = Renrano.Interface.RenranoModule.UIDialog.CreateElefabDialoglViewModel(p.ParentProject, p, null);
            if (!l.ExtractPcb())
                return OperationResult.Failure;

            // LinkElefab runs before Uri is read, so the URI is expected to be set by that call.
            l.LinkElefab();
            c = l.Uri;
        }
        else if (x == DataEnum.EntryPoint.ToString())
        {
            // A missing board ID is passed as an empty string; the project name is also sent.
            var pqe = String_.IsEmpty(p.ParentProject.Project.ElefabEnvironment.BoardID) ? string.Empty : p.ParentProject.Project.ElefabEnvironment.BoardID;
            c = ElefabManager.CreateElefabUri(pqe, dt, DataEnum.EntryPoint);
        }
        else if (x == DataEnum.BoardImport.ToString())
        {
            var pqe = String_.IsEmpty(p.ParentProject.Project.ElefabEnvironment.BoardID) ? string.Empty : p.ParentProject.Project.ElefabEnvironment.BoardID;
            c = ElefabManager.CreateElefabUri(pqe, dt, DataEnum.BoardImport);
        }

        // An empty URI shows the message dialog; otherwise the URI is launched.
        if (String_.IsEmpty(c))
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.Message_736), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Message);
        else
            Renrano.Utility.IO.Process.Start(c, null);

        // Every path returns Failure, including a successful launch.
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
    public override string ToString() => "StartElefab";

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
