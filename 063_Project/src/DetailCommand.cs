/*
 * Defines a set of project commands, each kept as a single lazily created instance with a private
 * constructor. Each Execute8 checks how many parameters the CommandAnalyzer holds and converts
 * them in order through ParameterConverter into typed values. It then passes them to a public
 * method that does the work on the IProjectManager, often cast to ICpmProjectManager, and reports
 * OK or Error. The commands reload sheets, save files, export a template BOM, open the connection
 * info dialog, validate the netlist, and add links and panels.
 */
using DetailCommand = Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;

#region シート再読み込み

/// <summary>
/// シートを再読み込みします。
/// 
/// 書式:[ARG] ファイルパス
/// </summary>
internal sealed class ReloadSheetCommand : ProjectCommandBase
{
    #region インスタンス変数
    /// <summary>
    /// Shared instance of this command, created by the first GetInstance call and returned by every
    /// later call.
    /// </summary>
    private static ReloadSheetCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ReloadSheetCommand()
    {

    }
    #endregion

    #region メソッド
    /// <summary>
    /// The constructor is private, so this is the only way to obtain the command; the null check
    /// creates the instance once and hands back the same object afterwards.
    /// </summary>
    public static ReloadSheetCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new ReloadSheetCommand();
        return _Instance;
    }

    /// <summary>
    /// Expects exactly one parameter, the file path or project ID. A wrong count or a failed
    /// conversion returns Error without throwing or showing anything.
    /// </summary>
    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        var arguments = analyzer.Parameters;
        if (arguments.Count != 1)
            return Operation.ProjectOperationResult.Error;
        string path;
        if (!ParameterConverter.Instance.ConvertArgs(arguments, out path))
            return Operation.ProjectOperationResult.Error;

        return ReloadSheet(project, path);
    }

    /// <summary>
    /// ファイルパスを指定してシートを再読み込みします。
    /// </summary>
    /// <param name="project">動作対象のプロジェクト管理クラス。</param>
    /// <param name="fileName">ファイルのパス、またはプロジェクトの ID。</param>
    public Operation.ProjectOperationResult ReloadSheet(IProjectManager project, string fileName)
    {
        // These checks run before the try block, so a manager that is not an ICpmProjectManager,
        // or a null or empty name, throws ArgumentException to the caller instead of being shown
        // as a message.
        var cpmProject = project as ICpmProjectManager;
        if (cpmProject is null)
            throw new ArgumentException();
        if (string.IsNullOrEmpty(fileName))
            throw new ArgumentException();
        try
        {
            // A name equal to the project's own header ID means the project file itself is
            // reloaded. The window's CpmReadProjectFile command is called with the project file's
            // ID and an empty second argument, and a false result gives Error.
            if (fileName == project.Project.Header.ID)
            {
                //自分のプロジェクトの場合
                var projectFile = project.Project.CpmFileIdMapper.ProjectCpmFileInfo;

                if (!project.ParentWindow.Commands.CpmReadProjectFile.Exucecute(projectFile.FileId.Id, string.Empty))
                    return Operation.ProjectOperationResult.Error;
            }
            else
            {
                // An unknown name throws ArgumentException here. This is inside the try, so unlike
                // the checks above it is caught, shown, and turned into Error.
                var identifier = project.GetIdentifier(fileName)
                    ?? throw new ArgumentException();
                // Only file identifiers can be reloaded; any other identifier kind throws
                // NotSupportedException, which the catch below reports and converts to Error.
                var fileIdentifier = identifier as FileIdentifier;
                if (fileIdentifier is null)
                    throw new System.NotSupportedException();

                // When the file has unsaved edits, the user must confirm that they are discarded.
                // Any button other than OK returns Error and leaves the sheet untouched.
                if (identifier.IsUpdated)
                {
                    if (MessageDialog.Show(Renrano_.Message(LM.Message.Mes_EditCancelFile).F(identifier.FixName), MessageDialog.CaptionType.Information, System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
                        return Operation.ProjectOperationResult.Error;
                }

                cpmProject.ReloadSheet(fileIdentifier);
            }

        }
        catch (Exception ex)
        {
            // Every exception raised inside the try, including the ones thrown on purpose above,
            // is shown to the user here and reported as Error.
            ExceptionTool.Trap_ShowMessage(ex);
            return Operation.ProjectOperationResult.Error;
        }
        return Operation.ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return "Open Project";
    }
    #endregion

    #region プロパティ
    /// <summary>
    /// Role limit reported for this command; every command in this file returns ViewerLimit.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region ファイル保存
/// <summary>
/// ファイルを保存します。
/// 
/// 書式:[ARG] 保存先ファイルパス 上書き
/// </summary>
internal sealed class SaveFileCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static SaveFileCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private SaveFileCommand()
    {

    }
    #endregion

    #region メソッド
    public static SaveFileCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new SaveFileCommand();
        return _Instance;
    }

    /// <summary>
    /// Expects exactly two parameters in this order: the destination path, then the overwrite flag.
    /// ConvertArgs fills the out values positionally.
    /// </summary>
    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        var arguments = analyzer.Parameters;
        if (arguments.Count != 2)
            return Operation.ProjectOperationResult.Error;
        string path;
        bool overwrite;
        if (!ParameterConverter.Instance.ConvertArgs(arguments, out path, out overwrite))
            return Operation.ProjectOperationResult.Error;
        return SaveFile(project, path, overwrite);
    }

    public Operation.ProjectOperationResult SaveFile(IProjectManager project, string path, bool overwirte)
    {
        // The manager type and path checks sit outside the try, so they throw ArgumentException to
        // the caller rather than showing a message.
        var cpmProject = project as ICpmProjectManager;
        if (cpmProject is null)
            throw new ArgumentException();
        if (string.IsNullOrEmpty(path))
            throw new ArgumentException();

        try
        {
            // The overwrite flag is passed through unchanged. Any exception from the save is
            // caught below, shown, and turned into Error.
            cpmProject.SaveFile(path, overwirte);
            return Operation.ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        // Reached only when the save threw, because the success path returns inside the try.
        return Operation.ProjectOperationResult.Error;
    }

    public override string ToString()
    {
        return "Save Prokect";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region 更新ファイル上書き保存
/// <summary>
/// SaveAll
/// </summary>
internal sealed class SaveUpdatedFilesCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static SaveUpdatedFilesCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private SaveUpdatedFilesCommand()
    {

    }
    #endregion

    #region メソッド
    public static SaveUpdatedFilesCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new SaveUpdatedFilesCommand();
        return _Instance;
    }

    /// <summary>
    /// Expects a single parameter that converts to the boolean overwrite flag; any other count
    /// returns Error.
    /// </summary>
    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        var arguments = analyzer.Parameters;
        if (arguments.Count != 1)
            return Operation.ProjectOperationResult.Error;
        bool overwrite;
        if (!ParameterConverter.Instance.ConvertArgs(arguments, out overwrite))
            return Operation.ProjectOperationResult.Error;
        return SaveUpdatedFiles(project, overwrite);
    }

    public Operation.ProjectOperationResult SaveUpdatedFiles(IProjectManager project, bool overwirte)
    {
        // A manager that is not an ICpmProjectManager throws before the try, so that case is not
        // shown as a message.
        var cpmProject = project as ICpmProjectManager;
        if (cpmProject is null)
            throw new ArgumentException();

        try
        {
            // Delegates the choice of which files count as updated to the CPM manager; failures
            // are shown and reported as Error.
            cpmProject.SaveUpdatedFiles(overwirte);
            return Operation.ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return Operation.ProjectOperationResult.Error;
    }


    public override string ToString()
    {
        return "Save All";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region 回路図テンプレートの部品表出力
/// <summary>
/// 回路図テンプレートの部品表を出力します。
/// </summary>
internal sealed class ExportBomCommand2 : ProjectCommandBase
{
    #region インスタンス変数
    private static ExportBomCommand2 _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ExportBomCommand2()
    {

    }
    #endregion

    #region メソッド
    public static ExportBomCommand2 GetInstance()
    {
        if (null == _Instance)
            _Instance = new ExportBomCommand2();
        return _Instance;
    }

    /// <summary>
    /// Runs only when no parameters are given; any parameter at all makes the command return Error
    /// without prompting.
    /// </summary>
    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0)
            return ExportBom(project);
        return Operation.ProjectOperationResult.Error;
    }

    public Operation.ProjectOperationResult ExportBom(IProjectManager project)
    {
        // Asks the user for the BOM options first. A null result stops the command with Error
        // before any export object is built.
        var option = new TemplateBomOptionProvider(project).PromptForBomOption();
        if (option is null)
            return Operation.ProjectOperationResult.Error;

        // ExecuteExport comes from the aliased DetailCommand namespace and is given the project, a
        // TemplateBomExporter for that project, and the chosen option. A false result from
        // Execute(true, null) becomes Error.
        var projectOperation = new DetailCommand.ExecuteExport(project, new TemplateBomExporter(project), option);
        if (!projectOperation.Execute(true, null))
            return Operation.ProjectOperationResult.Error;
        return Operation.ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return "Export Schematics Template BOM List";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region 接続情報管理
/// <summary>
/// 接続情報管理ダイアログを開きます。
/// </summary>
internal sealed class ConnectionInfoCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static ConnectionInfoCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ConnectionInfoCommand()
    {

    }
    #endregion

    #region メソッド
    public static ConnectionInfoCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new ConnectionInfoCommand();
        return _Instance;
    }

    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        // Accepts only the no-parameter form; any parameter returns Error without opening the
        // dialog.
        if (analyzer.Parameters.Count == 0)
            return OpenConnectionInfoManager(project);
        return Operation.ProjectOperationResult.Error;
    }

    public Operation.ProjectOperationResult OpenConnectionInfoManager(IProjectManager project)
    {
        // Once the dialog call returns, the result is always OK, whatever the user did in the
        // dialog.
        UIDialog.ConnectionInfoManagerDialog_DoOpen(project);

        return Operation.ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return "Connection Info Manager";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region 検証
/// <summary>
/// ネットリストを検証します。
/// </summary>
internal sealed class ValidateUpdateCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static ValidateUpdateCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ValidateUpdateCommand()
    {

    }
    #endregion

    #region メソッド
    public static ValidateUpdateCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new ValidateUpdateCommand();
        return _Instance;
    }

    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        // Expects two boolean parameters in this order: selected-only, then updated.
        var arguments = analyzer.Parameters;
        if (arguments.Count != 2)
            return Operation.ProjectOperationResult.Error;
        bool isSelectedOnly, isUpdated;
        if (!ParameterConverter.Instance.ConvertArgs(arguments, out isSelectedOnly, out isUpdated))
            return Operation.ProjectOperationResult.Error;
        return Validate(project, isSelectedOnly, isUpdated);
    }

    /// <summary>
    /// Both branches build a fresh NetlistValidator with the same selected-only flag. When
    /// isUpdated is true, only HasErrors is consulted and true gives Error. When it is false,
    /// Validate is called and a true result is mapped to Error; for example (false, false) with
    /// Validate returning true yields Error.
    /// </summary>
    public Operation.ProjectOperationResult Validate(IProjectManager project, bool isSelectedOnly, bool isUpdated)
    {
        if (isUpdated)
        {
            if (new NetlistValidator(project, isSelectedOnly).HasErrors())
                return Operation.ProjectOperationResult.Error;
        }
        else if (new NetlistValidator(project, isSelectedOnly).Validate())
            return Operation.ProjectOperationResult.Error;

        return Operation.ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return "Order Harness Property";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region リンク追加(名前指定)
/// <summary>
/// ファイルへのリンクを追加します。
/// </summary>
internal sealed class AddLinkCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static AddLinkCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private AddLinkCommand()
    {

    }
    #endregion

    #region メソッド
    public static AddLinkCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new AddLinkCommand();
        return _Instance;
    }

    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        // The parameter count picks the form. Zero opens a file dialog. One is a path whose file
        // name becomes the name. Two is a path and an explicit name. Any other count returns
        // Error.
        var count = analyzer.Parameters.Count;
        switch (count)
        {
            case 0:
                return AddLinkFromDialog(project);
            case 1:
                string pcbPath;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out pcbPath))
                    return Operation.ProjectOperationResult.Error;
                return AddLinkByPath(project, pcbPath);
            case 2:
                string pcbPath2, panleName;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out pcbPath2, out panleName))
                    return Operation.ProjectOperationResult.Error;
                return AddLinkWithName(project, pcbPath2, panleName);
            default:
                return Operation.ProjectOperationResult.Error;
        }
    }

    public Operation.ProjectOperationResult AddLinkFromDialog(IProjectManager project)
    {
        // The dialog is created in a using block, so it is disposed on every return path,
        // including the early Error returns.
        using (var ofd = FileDialog.CreateOpenAllFileDialog())
        {
            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return Operation.ProjectOperationResult.Error;
            // A selected file that fails Path.IsEnablePath is rejected with Error before anything
            // is registered.
            if (!Path.IsEnablePath(ofd.FileName))
                return Operation.ProjectOperationResult.Error;
            return AddLinkByPath(project, ofd.FileName);
        }
    }

    public Operation.ProjectOperationResult AddLinkByPath(IProjectManager project, string filePath)
    {
        // An empty path returns Error before GetFileName is called.
        if (filePath.IsEmpty())
            return Operation.ProjectOperationResult.Error;

        // The name is the last path segment, so a path ending in board.pcb gives board.pcb. A path
        // ending in a directory separator gives an empty name and returns Error.
        var cpmFileName = System.IO.Path.GetFileName(filePath);
        if (cpmFileName.IsEmpty())
            return Operation.ProjectOperationResult.Error;

        return AddLinkWithName(project, filePath, cpmFileName);
    }

    public Operation.ProjectOperationResult AddLinkWithName(IProjectManager project, string filePath, string panelName)
    {
        // Short-circuit order matters: an empty name skips AddLinkAs entirely. An empty string
        // returned by AddLinkAs means registration failed. Both cases show the cannot-register
        // error dialog and return Error.
        if (panelName.IsEmpty() || project.AddLinkAs(filePath, panelName, true).IsEmpty())
        {
            UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_CannotRegist), MessageDialog_CaptionType.Error);
            return Operation.ProjectOperationResult.Error;
        }
        // Refreshes the project window only after a successful registration, so the new link
        // becomes visible.
        project.ParentWindow.ProjectWindow.Refresh();
        return Operation.ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return "Insert Panel";
    }
    #endregion

    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region パネル挿入
/// <summary>
/// パネルを追加します。
/// </summary>
internal sealed class AddPanelCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static AddPanelCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private AddPanelCommand()
    {

    }
    #endregion

    #region メソッド
    public static AddPanelCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new AddPanelCommand();
        return _Instance;
    }

    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        // Zero parameters adds a panel with an empty name and one parameter supplies the name; any
        // other count returns Error.
        var count = analyzer.Parameters.Count;

        switch (count)
        {
            case 0:
                return AddPanelDefault(project);
            case 1:
                string panelName;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out panelName))
                    return Operation.ProjectOperationResult.Error;
                return AddPanel(project, panelName);
            default:
                return Operation.ProjectOperationResult.Error;
        }
    }

    public Operation.ProjectOperationResult AddPanel(IProjectManager project, string panelName)
    {
        // The default panel name is fetched before the panel is added. It is passed as the third
        // argument to the AddPanel command and later used to open that panel in the PCB editor.
        var initPanelName = project.GetDefaultPanelName();

        // The progress navigator is created before the try and disposed in the finally, so it is
        // released even when the add command fails and returns early.
        ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null);
        try
        {
            // Project window refreshes are deferred while this section is open and take place when
            // the using block ends, after both the add and the edit calls.
            using (project.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
            {
                // A false result from the AddPanel command stops here with Error, and the EditPCB
                // step is skipped.
                if (!project.Commands.AddPanel.Exucecute(panelName, null, initPanelName))
                    return Operation.ProjectOperationResult.Error;
                // Only projects whose header is not marked new go on to open the added panel in
                // the PCB editor. The result of that call is not checked, so the command still
                // returns OK.
                if (!project.Project.Header.IsNew)
                {
                    project.Commands.EditPCB.Exucecute(initPanelName);
                }
            }
        }
        finally
        {
            ((IDisposable)client)?.Dispose();
        }
        return Operation.ProjectOperationResult.OK;
    }

    public Operation.ProjectOperationResult AddPanelDefault(IProjectManager project)
    {
        // The empty name is passed through to the AddPanel command unchanged; the default name
        // fetched inside AddPanel is used only as its third argument.
        return this.AddPanel(project, string.Empty);
    }

    public override string ToString()
    {
        return "Add Panel";
    }
    #endregion
    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion

#region パネルPCB挿入
/// <summary>
/// PCB ファイルからパネルを挿入します。
/// </summary>
internal sealed class AddPcbPanelCommand : ProjectCommandBase
{
    #region インスタンス変数
    private static AddPcbPanelCommand _Instance = null;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private AddPcbPanelCommand()
    {

    }
    #endregion

    #region メソッド
    public static AddPcbPanelCommand GetInstance()
    {
        if (null == _Instance)
            _Instance = new AddPcbPanelCommand();
        return _Instance;
    }

    public override Operation.ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer analyzer)
    {
        // One parameter opens a PCB file dialog, two give the PCB path directly, and three add a
        // panel name plus the BOM column setup; zero or more than three return Error.
        var count = analyzer.Parameters.Count;
        switch (count)
        {
            case 1:
                string initPath;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out initPath))
                    return Operation.ProjectOperationResult.Error;
                return AddPcbPanelFromDialog(project, initPath);
            case 2:
                string initPath2, pcbPath2;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out initPath2, out pcbPath2))
                    return Operation.ProjectOperationResult.Error;
                return AddPcbPanel(project, initPath2, pcbPath2);
            case 3:
                string initPath3, pcbPath3, panelName;
                if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out initPath3, out pcbPath3, out panelName))
                    return Operation.ProjectOperationResult.Error;
                return AddPcbPanelWithBom(project, initPath3, pcbPath3, panelName);
            default:
                return Operation.ProjectOperationResult.Error;
        }
    }

    public Operation.ProjectOperationResult AddPcbPanelFromDialog(IProjectManager project, string initPath)
    {
        // Only an OK dialog result continues with the chosen file. Cancelling falls through, after
        // the dialog has been disposed, to the Error return.
        using (var ofd = FileDialog.CreateOpenPcbFileDialog())
        {
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return AddPcbPanel(project, initPath, ofd.FileName);
        }
        return Operation.ProjectOperationResult.Error;
    }

    public Operation.ProjectOperationResult AddPcbPanel(IProjectManager project, string initPath, string pcbPath)
    {
        try
        {
            // Builds a default panel environment once per call; a null result returns Error before
            // the project is touched.
            var environment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Panel);
            if (environment is null)
                return Operation.ProjectOperationResult.Error;
            // Callback handed to AddPanelAs and applied to the new PCB data. It copies the shared
            // environment into the PCB's own environment, resets the Catetaker, and switches the
            // command manager to panel editing mode.
            Action<IPCBDataCoreInfo> initialize = PCB =>
            {
                var pcb = PCB as IPCBDataCore;
                Renrano.Data.Web.Environment.SetValue(pcb.Environment, environment);
                pcb.Catetaker.Reset();
                pcb.CommandManager.SetCommandExecuteMode(EditType.Panel);
            };
            // Here the PCB path is the second argument and the first is null, unlike
            // AddPcbPanelWithBom. The returned panel path is looked up again, and a null panel
            // counts as failure.
            var panelPath = project.AddPanelAs(null, pcbPath, true, initialize);
            if (project.Panel(panelPath) is null)
                return Operation.ProjectOperationResult.Error;

            // Any exception raised while adding, including from the initialize callback, is caught
            // below, shown, and reported as Error.
            project.ParentWindow.ProjectWindow.Refresh();
            return Operation.ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return Operation.ProjectOperationResult.Error;
    }
    public Operation.ProjectOperationResult AddPcbPanelWithBom(IProjectManager project, string initPath, string pcbPath, string panelName)
    {
        try
        {
            // Same environment creation as AddPcbPanel; a null environment returns Error before
            // anything is added.
            var environment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Panel);
            if (environment is null)
                return Operation.ProjectOperationResult.Error;
            Action<IPCBDataCoreInfo> initialize = PCB =>
            {
                var pcb = PCB as IPCBDataCore;
                Renrano.Data.Web.Environment.SetValue(pcb.Environment, environment);
                // Called after the environment values are copied and before BomSetting is read, so
                // the header list examined below reflects the adjusted settings.
                pcb.Environment.SetAfterDefaultSetting();
                var environmentInfo = pcb.Environment.BomSetting;
                var panelConatined = false;
                // Searches the BOM attribute headers for the panel-name attribute by its string
                // form and stops at the first match.
                foreach (var header in environmentInfo.AttributeHeader)
                {
                    if (header.AttributeName == DefinitionedAttribute.PanelName.ToString())
                    {
                        panelConatined = true;
                        break;
                    }
                }
                // The panel-name column is added only when absent, which avoids duplicates. It
                // goes in at index 0 and visible, so headers A, B become PanelName, A, B; if
                // PanelName is already present anywhere, the order stays as it was.
                if (panelConatined == false)
                {
                    environmentInfo.AttributeHeader.Insert(0, new BomSettingAttributeHeader
                    {
                        AttributeName = DefinitionedAttribute.PanelName.ToString(),
                        IsVisible = true
                    });
                }
                // Resetting the Catetaker after the environment and BOM header edits, then
                // entering panel mode, matches the order used in AddPcbPanel.
                pcb.Catetaker.Reset();
                pcb.CommandManager.SetCommandExecuteMode(EditType.Panel);
            };
            // Here the PCB path is the first argument and the panel name the second. A panel path
            // that does not resolve to a panel returns Error.
            var panelPath = project.AddPanelAs(pcbPath, panelName, true, initialize);
            if (project.Panel(panelPath) is null)
                return Operation.ProjectOperationResult.Error;
            project.ParentWindow.ProjectWindow.Refresh();
            return Operation.ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return Operation.ProjectOperationResult.Error;
    }

    public override string ToString()
    {
        return "Insert Panel PCB";
    }
    #endregion
    #region プロパティ
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    #endregion
}
#endregion
