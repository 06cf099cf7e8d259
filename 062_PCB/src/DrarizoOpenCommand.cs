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
/// 「ロジック機能連携(P板.com)」コマンドクラスを提供します。
/// <para>Provides "StartDrariZo" command class.</para>
/// </summary>
internal sealed class DrarizoOpenCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// <para>Execute command.</para>
    /// </summary>
    /// <param name="window"><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='window']"/></param>
    /// <param name="anal"><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='anal']"/></param>
    /// <param name="mgr"><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='mgr']"/></param>
    /// <returns><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/returns"/></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the single-argument form is accepted; the one parameter names the link type, and
        // any other count falls through to Failure.
        switch (anal.Parameters.Count)
        {
            case 1:
                // ConvertArgs must yield a string for the link type; if conversion fails the
                // command fails without opening anything.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    return OpenDrarizoByType(window, path, mgr);
                break;

            default:
                break;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// ファイル指定なしで実行可能かどうかを取得します。
    /// <para>Get whether to acquire "StartDrariZo.cs" built-in data if data is unspecified.</para>
    /// </summary>
    /// <param name="window"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='window']"/></param>
    /// <param name="anal"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='anal']"/></param>
    /// <param name="mgr"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='mgr']"/></param>
    /// <returns><inheritdoc cref="ElefabOpenCommand.ExecuteAtUnitConsideration(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/returns"/></returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // When the argument converts, the command is re-issued through the command
                // manager's LinkDrariZoCom entry instead of running here, and true reports that it
                // was handled.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                {
                    window.CommandManager.Commands.LinkDrariZoCom.Exucecute(path);
                    return true;
                }
                break;

            default:
                break;
        }

        // Any parameter count other than one, or an argument that does not convert, reports that
        // the command cannot run this way.
        return false;
    }

    /// <summary>
    /// 指定された種類に従ってP板.comとの連携を開きます。
    /// <para>Open the link to the board service according to the specified type.</para>
    /// </summary>
    /// <param name="p"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='window']"/></param>
    /// <param name="x">連携の種類<br/>Link command type.</param>
    /// <param name="y"><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='mgr']"/></param>
    /// <returns><inheritdoc cref="ElefabOpenCommand.Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/returns"/></returns>
    public OperationResult OpenDrarizoByType(IPCBDataCore p, string x, DetailCommandModeManager y)
    {
        // Stays empty when the type string matches none of the three branches, which leads to the
        // message dialog below instead of opening a URI.
        var c = string.Empty;

        // The type string is compared with the enum member names exactly, so matching is
        // case-sensitive.
        if (x == DataEnum.Elefab.ToString())
        {
            // Panel changes must pass the update check first; if it fails, nothing is generated or
            // opened.
            if (!p.CheckUpdateInPanel(true))
                return OperationResult.Failure;

            var lpd = p.ParentProject.Project.DrarizoEnvironment.BoardID;
            //　基板IDが未設定なら設定を追加
            if (String_.IsEmpty(lpd))
            {
                // With no board ID set, the environment setting is added and the ID read again,
                // since adding the setting is expected to fill it in.
                p.ParentProject.AddSettingAs(default, typeof(DrarizoEnvironment).FullName, true);
                lpd = p.ParentProject.Project.DrarizoEnvironment.BoardID;
                // If the ID is still empty after adding the setting, the debug break fires and the
                // command stops without opening a link.
                if (String_.IsEmpty(lpd))
                {
                    Program.Break();
                    return OperationResult.Failure;
                }
            }
            //　生成したパス
            c = ElefabManager.CreateDrarizoUri(p, lpd, DataEnum.Elefab);
        }
        else if (x == DataEnum.EntryPoint.ToString())
        {
            // The entry-point link is built even without a board ID, in which case an empty string
            // is passed.
            var pcqb = String_.IsEmpty(p.ParentProject.Project.DrarizoEnvironment.BoardID) ? string.Empty : p.ParentProject.Project.DrarizoEnvironment.BoardID;
            c = ElefabManager.CreateDrarizoUri(p, pcqb, DataEnum.EntryPoint);
        }
        else if (x == DataEnum.BoardImport.ToString())
        {
            var pcqb = String_.IsEmpty(p.ParentProject.Project.DrarizoEnvironment.BoardID) ? string.Empty : p.ParentProject.Project.DrarizoEnvironment.BoardID;
            c = ElefabManager.CreateDrarizoUri(p, pcqb, DataEnum.BoardImport);
        }

        // An empty URI shows the message dialog; otherwise the URI is handed to the process
        // launcher.
        if (String_.IsEmpty(c))
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.Message_736), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Message);
        else
            Renrano.Utility.IO.Process.Start(c, null);

        // Every path returns Failure, including a successful launch.
        return OperationResult.Failure;
    }

    /// <summary>
    /// コマンド解析しない入力履歴を読み込み時に記録するかどうかを取得します。
    /// <para>Get whether to load an input history with command parameters to the imported logs.</para>
    /// </summary>
    /// <param name="window"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='window']"/></param>
    /// <param name="anal"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='anal']"/></param>
    /// <param name="mgr"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='mgr']"/></param>
    /// <returns><inheritdoc cref="ElefabOpenCommand.IsEntryCatetaker(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/returns" /></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default case, so every parameter count leads to
        // CommandEntryType.None.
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
    public override string ToString() => "StartDrariZo";

    /// <summary>
    /// コマンドの実行に必要な環境が整っているかどうかを取得します。
    /// <para>Get whether the environment necessary for execution of a command is glaringly.</para>
    /// </summary>
    /// <param name="window"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='window']"/></param>
    /// <param name="anal"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='anal']"/></param>
    /// <param name="mgr"><inheritdoc cref="Execute(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/param[@name='mgr']"/></param>
    /// <returns><inheritdoc cref="ElefabOpenCommand.IsEnable(IPCBDataCore, CommandAnalyzer, DetailCommandModeManager)" path="/returns" /></returns>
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
