/*
 * Routes script commands to project-level handlers and holds the handlers themselves: adding
 * folder links, editing batch export settings and exporting, opening the project setting dialog,
 * and deleting, renaming or saving files through a CPM-capable project manager. The constructor
 * fills a map from upper-cased keys to singleton handler instances. Send hands the script to the
 * shared CommandAnalyzer, looks up the second parsed token in that map, and runs the matched
 * handler's Execute8 with the manager and the analyzer. Each Execute8 checks the parameter count,
 * converts the parameters to typed values, and calls a public method that can also be called
 * directly. The batch export handler records its results in a small state object, because the
 * export runs inside a progress worker that accepts only a parameterless action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;

namespace Renrano.Command.Project
{
  public partial class ProjectCommandManager
  {
    /// <summary>
    /// Project manager that was passed in at construction; Send passes it to every handler it
    /// dispatches, so all handlers act on this one project.
    /// </summary>
    private IProjectManager projectManager;
    /// <summary>
    /// Keys are upper-case handler ToString values, and each key maps to exactly one handler
    /// instance.
    /// </summary>
    private Dictionary<string, ProjectCommandBase> commandMap;
    private IProjectCommands commands;

    public ProjectCommandManager(IProjectManager projectManager)
    {
      this.Commands = new ProjectCommands(this);
      this.projectManager = projectManager;
      this.commandMap = new Dictionary<string, ProjectCommandBase>();
      // Registration must finish inside the constructor, because Send only finds handlers that are
      // already in the map; a repeated key makes Dictionary.Add throw, and construction then
      // fails.
      this.RegisterCommands();
    }

    /// <summary>
    /// Each line adds one handler under its ToString key. Registration order does not affect
    /// lookup, but a duplicate key throws at the first repeat. The method ends with
    /// RegisterFacadeNames.
    /// </summary>
    private void RegisterCommands()
    {
      this.Register(AddDirectoryLinkCommand.GetInstance());
      this.Register(AddFileCommand.GetInstance());
      this.Register(AddFolderCommand.GetInstance());
      this.Register(AddUniqueFolderCommand.GetInstance());
      this.Register(AddLinkCommand.GetInstance());
      this.Register(AddPcbPanelCommand.GetInstance());
      this.Register(AddPanelCommand.GetInstance());
      this.Register(OpenPcbCommand.GetInstance());
      this.Register(CreatePcbCommand.GetInstance());
      this.Register(AddLibraryCommand.Instance());
      this.Register(OpenSchematicCommand.GetInstance());
      this.Register(AddSheetCommand.GetInstance());
      this.Register(CreateNamedTextCommand.Instance());
      this.Register(CreateTextCommand.Instance());
      this.Register(AnnotateReferenceCommand.GetInstance());
      this.Register(BatchPrintCommand.Instance());
      this.Register(ProjectSettingCommand.Instance());
      this.Register(BatchExportSettingCommand.GetInstance());
      this.Register(ProjectSettingCommand2.GetInstance());
      this.Register(RemovePortAddressCommand.Instance());
      this.Register(ConnectionInfoCommand.GetInstance());
      this.Register(MoveDataCommand.Instance());
      this.Register(CopyFileAfterCommand.Instance());
      this.Register(CopyFileCommand.Instance());
      this.Register(CopyPlainSheetCommand.Instance());
      this.Register(DeleteFileCommand.GetInstance());
      this.Register(UnsupportedCommand.GetInstance());
      this.Register(SaveProjectAsCommand.GetInstance());
      this.Register(RenameFileCommand.GetInstance());
      this.Register(ReloadSheetCommand.GetInstance());
      this.Register(SaveFileCommand.GetInstance());
      this.Register(SaveUpdatedFilesCommand.GetInstance());
      this.Register(ExportBomCommand2.GetInstance());
      this.Register(CopySheetInfoCommand.Instance());
      this.Register(RunRuleCheckCommand.Instance());
      this.Register(RunSoldafenCheckCommand.Instance());
      this.Register(EditFrameAttributesCommand.Instance());
      this.Register(OpenPcbDocumentCommand.Instance());
      this.Register(OpenSchematicDocumentCommand.Instance());
      this.Register(ValidateUpdateCommand.GetInstance());
      this.Register(ProjectTransformCommand.GetInstance());
      this.Register(ProjectDuplicateCommand.GetInstance());
      this.Register(ExportBomCommand.Instance());
      this.Register(ExportDiffCommand.Instance());
      this.Register(ProjectRefreshCommand.GetInstance());
      this.Register(ExportPdfPackageCommand.GetInstance());
      this.Register(ExportLTspiceNetListCommand.GetInstance());
      this.Register(ExtractObjectsCommand.GetInstance());
      this.Register(ProjectFilterCommand.GetInstance());
      this.Register(RuleCheckCommand.GetInstance());
      this.Register(LibraryRemover.Instance());
      this.Register(ProjectReloader.Instance());
      this.Register(SpiceAttributeUpdater.Instance());
      this.Register(ElefabLauncher.Instance());
      this.Register(DrarizoLauncher.Instance());
      this.Register(MoveSheetCommand.GetInstance());
      this.Register(ProjectTraceCommand.GetInstance());
      this.Register(ReorderProjectCommand.GetInstance());
      this.Register(OpenExplorerCommand.GetInstance());
      this.Register(OpenSheetCommand.GetInstance());
      this.Register(PasteCommand.GetInstance());
      this.Register(PrintSchematicCommand.GetInstance());
      this.Register(ProjectSettingOperation.GetInstance());
      this.Register(SheetNumberOperation.GetInstance());
      this.Register(EmptyOperation.Instance());
      this.Register(ReloadLibraryOperation.GetInstance());
      this.Register(RemoveFolderCommand.GetInstance());
      this.Register(RemoveSheetCommand.GetInstance());
      this.Register(SearchReplaceCommand.GetInstance());
      this.Register(ResetNetNameCommand.GetInstance());
      this.Register(RevisionInspectorCommand.GetInstance());
      this.Register(ExportPdfCommand.GetInstance());
      this.Register(SaveAsCommand.GetInstance());
      this.Register(SaveProjectCommand.GetInstance());
      this.Register(OpenSearchDialogCommand.GetInstance());
      this.Register(SetNetColorCommand.GetInstance());
      this.Register(PrioritizeNetCommand.GetInstance());
      this.Register(ShowSpiceAttributesCommand.GetInstance());
      this.Register(ToggleSpiceAttributesCommand.GetInstance());
      this.Register(CreatePcbFromSchematicCommand.GetInstance());
      this.Register(ReloadLibrariesCommand.GetInstance());
      this.Register(ConditionalAttributeCommand.GetInstance());
      this.Register(PortAddressCommand.GetInstance());
      this.Register(VariationSettingCommand.GetInstance());
      this.RegisterFacadeNames();
    }

    /// <summary>
    /// The handler's ToString value, upper-cased, is the dispatch key: a sent script's command name is upper-cased by
    /// the analyzer. Dictionary.Add throws on a duplicate key, so two handlers sharing a key make the constructor fail.
    /// </summary>
    private void Register(ProjectCommandBase command) => this.commandMap.Add(command.ToString().ToUpper(), command);

    public IProjectCommands Commands
    {
      get => this.commands;
      private set => this.commands = value;
    }

    /// <summary>
    /// Returns true only when a project handler matched and returned OK. When the analyzer rejects
    /// the script, or no project handler matches, the analyzer's own result is returned unchanged,
    /// so a script that parses but belongs elsewhere can still return true.
    /// </summary>
    public bool Send(string sprict)
    {
      CommandAnalyzer analyzer = CommandAnalyzer.Instance;
      bool sent = analyzer.Send(sprict);
      // A project command must parse into exactly two tokens, and the second token is the key; any
      // other shape leaves this manager without a match.
      if (!sent || analyzer.Commands.Count != 2 || !this.commandMap.ContainsKey(analyzer.Commands[1]))
        return sent;
      ProjectCommandBase command = this.commandMap[analyzer.Commands[1]];
      // The role check runs before logging and execution, so a command the current role blocks is
      // neither logged nor run, and Send returns false.
      if (ApplicationRole.IsLimitedWithMessage(command.LimitState))
        return false;
      // The script text is logged only once a handler has been found and the role allows it.
      Logger.Default.Out(nameof (commandMap), sprict);
      ProjectOperationResult operationResult = command.Execute8(this.projectManager, analyzer);
      // Ignore and Error both become false; only OK counts as success.
      return operationResult == ProjectOperationResult.OK;
    }

    public bool Send(string command, params object[] commandParams)
    {
      // The parameters are escaped and written in brackets after the command name, as the parser reads them.
      string sprict = $"{command}({CommandAnalyzer.Escape(commandParams)})";
      return this.Send(sprict);
    }
  }
}

/// <summary>
/// Adds a directory link to the project, using a chosen folder, a given path, or a given path and
/// display name.
/// </summary>
internal sealed class AddDirectoryLinkCommand : ProjectCommandBase
{
  private static AddDirectoryLinkCommand instance;

  private AddDirectoryLinkCommand()
  {
  }

  /// <summary>
  /// Creates the instance on first use and reuses it after that, so the map and every direct caller
  /// share one object.
  /// </summary>
  public static AddDirectoryLinkCommand GetInstance()
  {
    if (AddDirectoryLinkCommand.instance == null)
      AddDirectoryLinkCommand.instance = new AddDirectoryLinkCommand();
    return AddDirectoryLinkCommand.instance;
  }

  /// <summary>
  /// The parameter count selects the form: 0 opens a folder browser, 1 is a path whose last segment
  /// becomes the name, and 2 is a path plus an explicit name. Any other count, or a failed
  /// conversion, returns Error without showing a message.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
  {
    int count = analyzer.Parameters.Count;
    switch (count)
    {
      case 0:
        return this.BrowseFolder(projectManager);
      case 1:
        string path;
        if (!ParameterConverter.Instance.ConvertArgs<string>((IEnumerable<string>) analyzer.Parameters, out path))
          return ProjectOperationResult.Error;
        return this.AddFolderLink(projectManager, path);
      case 2:
        string linkPath;
        string name;
        return !ParameterConverter.Instance.ConvertArgs<string, string>((IEnumerable<string>) analyzer.Parameters, out linkPath, out name) ? ProjectOperationResult.Error : this.AddDirectoryLink(projectManager, linkPath, name);
      default:
        return ProjectOperationResult.Error;
    }
  }

  /// <summary>
  /// Cancelling the dialog, or choosing a path that IsEnablePath rejects, returns Error without a
  /// message; only an accepted folder goes on to AddFolderLink.
  /// </summary>
  public ProjectOperationResult BrowseFolder(IProjectManager projectManager)
  {
    using (Renrano.Utility.Dialog.FileDialog.OperationFileDialog dialog = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
    {
      if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        return ProjectOperationResult.Error;
      if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
        return ProjectOperationResult.Error;
      return this.AddFolderLink(projectManager, dialog.FileName);
    }
  }

  /// <summary>
  /// The link name is the path's last segment. For example, C:\work\lib gives the name lib. A path
  /// ending in a separator, such as C:\work\, gives an empty segment and returns Error, as does an
  /// empty path.
  /// </summary>
  public ProjectOperationResult AddFolderLink(IProjectManager projectManager, string path)
  {
    if (!Renrano.Utility.Extension.String_.IsEmpty(path))
    {
      string fileName = System.IO.Path.GetFileName(path);
      if (!Renrano.Utility.Extension.String_.IsEmpty(fileName))
        return this.AddDirectoryLink(projectManager, path, fileName);
    }
    return ProjectOperationResult.Error;
  }

  /// <summary>
  /// Fails when the name is empty or when AddDirectoryLinkAs returns an empty string; both cases
  /// show the cannot-register message and return Error.
  /// </summary>
  public ProjectOperationResult AddDirectoryLink(IProjectManager projectManager, string path, string name)
  {
    if (!Renrano.Utility.Extension.String_.IsEmpty(name) && !Renrano.Utility.Extension.String_.IsEmpty(projectManager.AddDirectoryLinkAs(path, name, true)))
    {
      // The project window is refreshed only after a link was added, so the new entry appears at
      // once.
      projectManager.ParentWindow.ProjectWindow.Refresh();
      return ProjectOperationResult.OK;
    }
    RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_CannotRegist), MessageDialog_CaptionType.Error);
    return ProjectOperationResult.Error;
  }

  public override string ToString() => "2";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Opens the batch export setting list dialog, which can export on demand and can store the edited
/// settings back into the project.
/// </summary>
internal sealed class BatchExportSettingCommand : ProjectCommandBase
{
  private static BatchExportSettingCommand instance;

  private BatchExportSettingCommand()
  {
  }

  public static BatchExportSettingCommand GetInstance()
  {
    if (BatchExportSettingCommand.instance == null)
      BatchExportSettingCommand.instance = new BatchExportSettingCommand();
    return BatchExportSettingCommand.instance;
  }

  /// <summary>
  /// The dialog edits a deep copy, so the stored settings change only when the dialog reports that
  /// they should be applied.
  /// </summary>
  private void ShowBatchSettingDialog(IProjectManager projectManager)
  {
    Renrano.Data.Project project = ((IProjectManagerData) projectManager).Project;
    // A project with no stored settings, or with settings of another type, starts from a new
    // BatchSetting.
    BatchSetting batchSetting = project.ProjectEnvironment.BatchSettingV2 as BatchSetting;
    if (batchSetting == null)
      batchSetting = new BatchSetting();
    // The provider gives the dialog the layer, sheet, attribute and variation names it can choose
    // from. The drill chart names come from the project's first PCB; when the project has none, or
    // that PCB is not an INCDrillChart, null is passed.
    AssignableProjectInfoProvider provider = new AssignableProjectInfoProvider((IAssignableLayerNameProvider) new AssignableLayerNameProvider(project), (IAssignableSheetNameProvider) new AssignableSheetNameProvider(project), (IAssignSheetNameProvider) new AssignSheetNameProvider(project), (IAssignableSheetProvider) new AssignableSheetProvider(project, false, true, true), (IAssignableAttributeNameProvider) new AssignableAttributeNameProvider((IProjectManagerData) projectManager), (IAssignableVariationNameProvider) new AssignableVariationNameProvider(project), (IAssignableNCDrillChartPrintTargetNameProvider) new AssignableNCDrillChartPrintTargetNameProvider(((IProjectManagerData) projectManager).PCBs().FirstOrDefault<IPCBDataCoreInfo>() as INCDrillChart), (IProjectManagerData) projectManager);
    Parts.SetCurrentProjectIO(project.IO);
    BatchSetting setting = batchSetting.DeepClone<BatchSetting>();
    BatchExportHandler handler = new BatchExportHandler(projectManager);
    // The dialog receives handler.ExportAndShow as its export action, so exports started from the
    // dialog go through the handler's progress, display and upload path.
    using (IBatchExportSettingListDialog settingListDialog = RenranoModule.UIDialog.CreateBatchExportSettingListDialog(setting, new Action<BatchSettingItemCollection>(handler.ExportAndShow), (IAssignableProjectInfoProvider) provider))
    {
      settingListDialog.ShowDialog();
      // Applying replaces the stored settings with the edited copy and marks the project
      // environment as changed, so the change is saved with the project.
      if (settingListDialog.NeedApplySetting)
      {
        project.ProjectEnvironment.BatchSettingV2 = (ISettingModel) setting;
        project.SetIsDirtyProjectEnvironmentIdentifier(true);
      }
    }
  }

  /// <summary>
  /// Takes no parameters; any parameter returns Error. Otherwise it always returns OK, whether or
  /// not settings were applied.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer) => analyzer.Parameters.Count != 0 ? ProjectOperationResult.Error : this.RunBatchSettings(projectManager);

  public ProjectOperationResult RunBatchSettings(IProjectManager projectManager)
  {
    this.ShowBatchSettingDialog(projectManager);
    return ProjectOperationResult.OK;
  }

  public override string ToString() => "F0";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

  /// <summary>
  /// Runs a batch export for the project, shows the output folder, and can upload the exported
  /// files to CPM.
  /// </summary>
  public class BatchExportHandler
  {
    private IProjectManager projectManager;

    internal BatchExportHandler(IProjectManager projectManager) => this.projectManager = projectManager;

    /// <summary>
    /// The progress worker runs a parameterless action, so ExportState holds the inputs and
    /// collects the folder and file list, which are read back after Run returns.
    /// </summary>
    private (TemporaryDirectory, IEnumerable<CpmExportFile>) Export(BatchSettingItemCollection settings)
    {
      ExportState state = new ExportState();
      state.Settings = settings;
      state.TempDirectory = null;
      state.ExportedFiles = null;
      state.Exporter = new ProjectExport(this.projectManager);
      // The export runs inside the scope that CreateSectionMaxTargetArea returns, and that scope
      // is disposed after the worker finishes.
      using (Renrano.Command.PCB.DetailCommand.ExportPdf.CreateSectionMaxTargetArea())
      {
        // The exporter is both the work, through state.RunExport, and the progress source that the
        // worker observes.
        using (IProgressWorker progressWorker = RenranoModule.UI.CreateProgressWorker(new Action(state.RunExport), (IProgressObservable) state.Exporter))
          progressWorker.Run();
      }
      return (state.TempDirectory, state.ExportedFiles);
    }

    /// <summary>
    /// Opens the output folder after every export. Only for a CPM project does it then ask for
    /// confirmation and upload. Any exception, from the export or the upload, is shown as a message
    /// and not thrown.
    /// </summary>
    public void ExportAndShow(BatchSettingItemCollection settings)
    {
      try
      {
        (TemporaryDirectory temporaryDirectory, IEnumerable<CpmExportFile> files) = this.Export(settings);
        Renrano.Utility.IO.Process.Start(temporaryDirectory.BaseDir, (string) null);
        if (!this.projectManager.IsCPM)
          return;
        if (Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_CpmQuestionExport), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
          return;
        // The file sequence is copied to an array once, so the upload checks and the export use
        // the same set of files.
        this.UploadToCpm(files.ToArray<CpmExportFile>());
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>
    /// Runs the same export without opening the folder or uploading, and discards the results.
    /// </summary>
    internal void ExportOnly(BatchSettingItemCollection settings) => this.Export(settings);

    /// <summary>
    /// Returns without doing anything unless the project is CPM, at least one file exists, CpmIO is
    /// a ProjectCpmIO, and the manager implements ICpmProjectManager. A missing file id mapper
    /// triggers a debug break and nothing is uploaded.
    /// </summary>
    private void UploadToCpm(CpmExportFile[] files)
    {
      if (!this.projectManager.IsCPM || !files.Any<CpmExportFile>() || !(Renrano.Data.IO.Project.CpmIO is ProjectCpmIO projectCpmIo))
        return;
      if (!(this.projectManager is ICpmProjectManager))
        return;
      Renrano.Data.Project project = ((IProjectManagerData) this.projectManager).Project;
      if (project.CpmFileIdMapper == null)
      {
        Renrano.Utility.Debug.Setting.Break();
      }
      else
      {
        // The project's own file id is used to build the CPM project id, and the same file id is
        // also passed as the target file.
        int cpmProjectFileId = project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id;
        ICpmFileId result = projectCpmIo.Export((ICpmProjectId) new CpmCadProjectId(cpmProjectFileId), project.CpmFileIdMapper.ProjectCpmFileInfo.FileId, files);
        // The dialog is built from the id that the export returns and is shown once the upload has
        // finished.
        using (ICpmSelectExportFileDialog exportFileDialog = RenranoModule.UIDialog.CreateCpmSelectExportFileDialog(result))
        {
          exportFileDialog.ShowDialog();
        }
      }
    }

    /// <summary>
    /// Carries the export inputs into RunExport and its results back out; Exporter and Settings
    /// must be set before RunExport is called.
    /// </summary>
    internal sealed class ExportState
    {
      public ProjectExport Exporter;
      public BatchSettingItemCollection Settings;
      public TemporaryDirectory TempDirectory;
      public IEnumerable<CpmExportFile> ExportedFiles;

      /// <summary>
      /// The tuple is split into fields so that Export can return both parts after the worker
      /// finishes.
      /// </summary>
      internal void RunExport()
      {
        (TemporaryDirectory, IEnumerable<CpmExportFile>) result = this.Exporter.Export(this.Settings);
        this.TempDirectory = result.Item1;
        this.ExportedFiles = result.Item2;
      }
    }
  }
}

/// <summary>
/// Opens the project setting dialog, starting on the project header page.
/// </summary>
internal sealed class ProjectSettingCommand2 : ProjectCommandBase
{
  private static ProjectSettingCommand2 instance;

  private ProjectSettingCommand2()
  {
  }

  public static ProjectSettingCommand2 GetInstance()
  {
    if (ProjectSettingCommand2.instance == null)
      ProjectSettingCommand2.instance = new ProjectSettingCommand2();
    return ProjectSettingCommand2.instance;
  }

  /// <summary>
  /// Takes no parameters; any parameter returns Error.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer) => analyzer.Parameters.Count != 0 ? ProjectOperationResult.Error : this.ShowSettingDialog(projectManager);

  public ProjectOperationResult ShowSettingDialog(IProjectManager projectManager)
  {
    using (IProjectSettingDialog projectSettingDialog = RenranoModule.UIDialog.CreateProjectSettingDialog(projectManager, AbstractSettingDialog_StartupType.Project, AbstractSettingDialog_SettingType.ProjectHeader))
    {
      // A null dialog result counts as false, so closing the dialog without confirming returns
      // Error.
      if (projectSettingDialog.ShowDialog().GetValueOrDefault())
        return ProjectOperationResult.OK;
    }
    return ProjectOperationResult.Error;
  }

  public override string ToString() => "98";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Deletes a named file through the CPM project manager.
/// </summary>
internal sealed class DeleteFileCommand : ProjectCommandBase
{
  private static DeleteFileCommand instance;

  private DeleteFileCommand()
  {
  }

  public static DeleteFileCommand GetInstance()
  {
    if (DeleteFileCommand.instance == null)
      DeleteFileCommand.instance = new DeleteFileCommand();
    return DeleteFileCommand.instance;
  }

  /// <summary>
  /// Needs exactly one parameter that converts to a string; otherwise returns Error.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
  {
    int count = analyzer.Parameters.Count;
    int num = 1;
    if (count == num)
    {
      string fileName;
      return !ParameterConverter.Instance.ConvertArgs<string>((IEnumerable<string>) analyzer.Parameters, out fileName) ? ProjectOperationResult.Error : this.DeleteFile(projectManager, fileName);
    }
    return ProjectOperationResult.Error;
  }

  /// <summary>
  /// A manager without ICpmProjectManager, or an empty name, throws ArgumentException before the
  /// try block, so these exceptions reach the caller uncaught. A false result from DeleteFile
  /// becomes Ignore, and an exception during the delete is shown and becomes Error.
  /// </summary>
  public ProjectOperationResult DeleteFile(IProjectManager projectManager, string fileName)
  {
    ICpmProjectManager cpmProjectManager = projectManager as ICpmProjectManager;
    if (cpmProjectManager == null)
      throw new ArgumentException("ICpmProjectManagerではありません");
    if (string.IsNullOrEmpty(fileName))
      throw new ArgumentException("削除ファイル名がありません");
    try
    {
      bool flag = cpmProjectManager.DeleteFile(fileName);
      return !flag ? ProjectOperationResult.Ignore : ProjectOperationResult.OK;
    }
    catch (Exception ex)
    {
      ExceptionTool.Trap_ShowMessage(ex);
    }
    return ProjectOperationResult.Error;
  }

  public override string ToString() => "0";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Accepts exactly one string parameter but performs no action.
/// </summary>
internal sealed class UnsupportedCommand : ProjectCommandBase
{
  private static UnsupportedCommand instance;

  private UnsupportedCommand()
  {
  }

  public static UnsupportedCommand GetInstance()
  {
    if (UnsupportedCommand.instance == null)
      UnsupportedCommand.instance = new UnsupportedCommand();
    return UnsupportedCommand.instance;
  }

  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
  {
    int count = analyzer.Parameters.Count;
    int num = 1;
    if (count == num)
    {
      string value;
      return !ParameterConverter.Instance.ConvertArgs<string>((IEnumerable<string>) analyzer.Parameters, out value) ? ProjectOperationResult.Error : this.Apply(projectManager, value);
    }
    return ProjectOperationResult.Error;
  }

  /// <summary>
  /// Returns Error for every value, so Send always reports false for this command.
  /// </summary>
  public ProjectOperationResult Apply(IProjectManager projectManager, string value) => ProjectOperationResult.Error;

  public override string ToString() => "22";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Saves the project under a new CPM identity and updates the parent window's project list to
/// match.
/// </summary>
internal sealed class SaveProjectAsCommand : ProjectCommandBase
{
  private static SaveProjectAsCommand instance;

  private SaveProjectAsCommand()
  {
  }

  public static SaveProjectAsCommand GetInstance()
  {
    if (SaveProjectAsCommand.instance == null)
      SaveProjectAsCommand.instance = new SaveProjectAsCommand();
    return SaveProjectAsCommand.instance;
  }

  /// <summary>
  /// Needs exactly two parameters, an int buffer id followed by a path; the path is converted but
  /// not passed on to SaveProjectAs.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
  {
    int count = analyzer.Parameters.Count;
    int num = 2;
    if (count == num)
    {
      int bufferId;
      string saveFilePath;
      return !ParameterConverter.Instance.ConvertArgs<int, string>((IEnumerable<string>) analyzer.Parameters, out bufferId, out saveFilePath) ? ProjectOperationResult.Error : this.SaveProjectAs(projectManager, bufferId, saveFilePath);
    }
    return ProjectOperationResult.Error;
  }

  /// <summary>
  /// A manager without ICpmProjectManager returns Error without a message.
  /// </summary>
  public ProjectOperationResult SaveProjectAs(IProjectManager projectManager, int bufferId, string saveFilePath)
  {
    ICpmProjectManager cpmProjectManager = projectManager as ICpmProjectManager;
    if (cpmProjectManager == null)
      return ProjectOperationResult.Error;
    // The current mapper is captured before saving; if the save or the re-keying throws, the catch
    // block restores it so the project keeps its previous CPM identity.
    ICpmFileIdMapper fileIdMapper = ((IProjectManagerData) projectManager).Project.CpmFileIdMapper;
    try
    {
      // The key is taken before saving because saving can change what CreateProjectKey returns;
      // without the old key, the stale entry could not be removed from the parent window's list.
      IProjectKey oldKey = ((IProjectKeyProvider) projectManager).CreateProjectKey();
      cpmProjectManager.SaveProjectAs(bufferId);
      // The entry is removed and then added again under the key built after saving, so the parent
      // window finds this manager under its new identity.
      projectManager.ParentWindow.Projects.Remove(oldKey);
      projectManager.ParentWindow.Projects.Add(((IProjectKeyProvider) projectManager).CreateProjectKey(), projectManager);
      return ProjectOperationResult.OK;
    }
    catch (Exception ex)
    {
      ((IProjectManagerData) projectManager).Project.CpmFileIdMapper = fileIdMapper;
      ExceptionTool.Trap_ShowMessage(ex);
    }
    return ProjectOperationResult.Error;
  }

  public override string ToString() => "24";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Renames a project file through the CPM project manager and handles upload conflicts.
/// </summary>
internal sealed class RenameFileCommand : ProjectCommandBase
{
  private static RenameFileCommand instance;

  private RenameFileCommand()
  {
  }

  public static RenameFileCommand GetInstance()
  {
    if (RenameFileCommand.instance == null)
      RenameFileCommand.instance = new RenameFileCommand();
    return RenameFileCommand.instance;
  }

  /// <summary>
  /// Needs exactly two string parameters, the old name followed by the new name; otherwise returns
  /// Error.
  /// </summary>
  public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
  {
    int count = analyzer.Parameters.Count;
    int num = 2;
    if (count == num)
    {
      string oldName;
      string newName;
      return !ParameterConverter.Instance.ConvertArgs<string, string>((IEnumerable<string>) analyzer.Parameters, out oldName, out newName) ? ProjectOperationResult.Error : this.RenameFile(projectManager, oldName, newName);
    }
    return ProjectOperationResult.Error;
  }

  /// <summary>
  /// A manager without ICpmProjectManager, or an empty old or new name, throws ArgumentException
  /// before the try block. A false result from RenameFile becomes Ignore.
  /// </summary>
  public ProjectOperationResult RenameFile(IProjectManager projectManager, string oldName, string newName)
  {
    ICpmProjectManager cpmProjectManager = projectManager as ICpmProjectManager;
    if (cpmProjectManager == null)
      throw new ArgumentException("ICpmProjectManagerではありません");
    if (string.IsNullOrEmpty(oldName))
      throw new ArgumentException("変更元ファイル名がありません");
    if (string.IsNullOrEmpty(newName))
      throw new ArgumentException("変更後ファイル名がありません");
    try
    {
      bool flag = cpmProjectManager.RenameFile(oldName, newName);
      return !flag ? ProjectOperationResult.Ignore : ProjectOperationResult.OK;
    }
    catch (CpmUploadConflictException ex)
    {
      // On an upload conflict the rename is retried only if the conflict message returns true.
      if (ex.ShowMessage())
      {
        // The old file is saved first, through the manager's command set; if that save fails, the
        // rename is not retried and Error is returned.
        if (!projectManager.Commands.CpmSaveFile.Exucecute(oldName, false))
          return ProjectOperationResult.Error;
        projectManager.Commands.CpmRename.Exucecute(oldName, newName);
      }
    }
    catch (Exception ex)
    {
      ExceptionTool.Trap_ShowMessage(ex);
    }
    return ProjectOperationResult.Error;
  }

  public override string ToString() => "23";

  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}
