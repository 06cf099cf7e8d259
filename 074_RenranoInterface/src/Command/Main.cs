/*
 * Declares the main-frame command set. IMainFrameCommands exposes one get-only property per
 * command object. Each command interface pairs every Exucecute overload with a GetCommandString
 * overload of the same parameter list, so one set of arguments can either run the command or
 * produce its string form. Every Exucecute here returns bool rather than the CommandResponse of
 * the Gerber and PCB commands, so a caller receives a single flag and nothing more. Many commands
 * offer a parameterless form next to forms that take a path, object name or project, so the target
 * is either passed in or not named by the caller at all.
 */
using System;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Also inherits every member of IMainFrameCommandsExpansion. Because each property is get-only
    /// through this interface, callers cannot replace a command object through it. Adding a
    /// property obliges every implementing class to supply it.
    /// </summary>
    public interface IMainFrameCommands : IMainFrameCommandsExpansion
    {
        /// <summary>
        /// Members are kept in case-insensitive alphabetical order, so the name of a new command
        /// decides where it belongs in this list.
        /// </summary>
        IMainAllWindowToggleHideCommand AllWindowToggleHide { get; }
        IMainCheckUpdateCommand CheckUpdate { get; }
        IMainCloseCommand Close { get; }
        IMainCloseAllCommand CloseAll { get; }
        /// <summary>
        /// The four ConvertCSiEDA commands are separate types with the same parameterless
        /// signature, so each needs its own implementation even where they would behave alike.
        /// </summary>
        IMainConvertCSiEDADesignCommand ConvertCSiEDADesign { get; }
        IMainConvertCSiEDALayerMappingCommand ConvertCSiEDALayerMapping { get; }
        IMainConvertCSiEDALibraryCommand ConvertCSiEDALibrary { get; }
        IMainConvertCSiEDAOthersCommand ConvertCSiEDAOthers { get; }
        IMainCopyBetweenQDBsCommand CopyBetweenQDBs { get; }
        IMainCpmExportBatchSettingCommand CpmExportBatchSetting { get; }
        IMainCpmManageProjectCommand CpmManageProject { get; }
        IMainCpmReadProjectFileCommand CpmReadProjectFile { get; }
        IMainCpmRemoveProjectCommand CpmRemoveProject { get; }
        IMainCreateDataSymbolCommand CreateDataSymbol { get; }
        IMainCreateDeviceBlockCommand CreateDeviceBlock { get; }
        IMainCreateFootPrintCommand CreateFootPrint { get; }
        IMainCreateFrameCommand CreateFrame { get; }
        IMainCreateGerberCommand CreateGerber { get; }
        IMainCreateLibraryCommand CreateLibrary { get; }
        IMainCreatePinCommand CreatePin { get; }
        IMainCreatePortPinCommand CreatePortPin { get; }
        IMainCreatePowerPinCommand CreatePowerPin { get; }
        IMainCreateProjectWithSaveAsCommand CreateProjectWithSaveAs { get; }
        IMainCreatePublicProjectCommand CreatePublicProject { get; }
        IMainCreateSolidCommand CreateSolid { get; }
        IMainCreateSymbolCommand CreateSymbol { get; }
        IMainCustomizeMenuCommand CustomizeMenu { get; }
        IMainDebugCommand Debug { get; }
        IMainDebug_NetMapCommand Debug_NetMap { get; }
        IMainDeleteWorkSpaceCommand DeleteWorkSpace { get; }
        IMainDiffImageGerberToGerberCommand DiffImageGerberToGerber { get; }
        IMainDiffImagePcbToGerberCommand DiffImagePcbToGerber { get; }
        IMainDiffImagePcbToNcDrillCommand DiffImagePcbToNcDrill { get; }
        IMainDiffImagePcbToPcbCommand DiffImagePcbToPcb { get; }
        IMainDiffImageSchToSchCommand DiffImageSchToSch { get; }
        IMainExportNetListCommand ExportNetList { get; }
        IMainExportObjectsFileCommand ExportObjectsFile { get; }
        IMainImport3dFileViewerCommand Import3dFileViewer { get; }
        IMainImportAsciiCommand ImportAscii { get; }
        IMainImportCR5000BDCommand ImportCR5000BD { get; }
        IMainImportIdfFileCommand ImportIdfFile { get; }
        IMainImportIdfFileViewerCommand ImportIdfFileViewer { get; }
        IMainImportObjectsFileCommand ImportObjectsFile { get; }
        IMainImportOldVersionFileCommand ImportOldVersionFile { get; }
        IMainImportPollExCommand ImportPollEx { get; }
        IMainImportQLibFileCommand ImportQLibFile { get; }
        IMainImportSamacSysFileCommand ImportSamacSysFile { get; }
        IMainImportShareCommand ImportShare { get; }
        IMainImportStepFileCommand ImportStepFile { get; }
        IMainImportULFileCommand ImportULFile { get; }
        IMainOpenBackupDirectoryCommand OpenBackupDirectory { get; }
        IMainOpenCcm2ApprovalCommand OpenCcm2Approval { get; }
        IMainOpenCcm2ExplorerCommand OpenCcm2Explorer { get; }
        IMainOpenCcm2LMFCommand OpenCcm2LMF { get; }
        IMainOpenULCommand OpenUL { get; }
        IMainPanCommand Pan { get; }
        IMainPlaceULFileCommand PlaceULFile { get; }
        IMainProjectFinderCommand ProjectFinder { get; }
        IMainProjectSettingCommand ProjectSetting { get; }
        IMainReadDataSymbolCommand ReadDataSymbol { get; }
        IMainReadDeviceBlockFileCommand ReadDeviceBlockFile { get; }
        IMainReadFileCommand ReadFile { get; }
        IMainReadFootPrintFileCommand ReadFootPrintFile { get; }
        IMainReadFrameFileCommand ReadFrameFile { get; }
        IMainReadGerberFileCommand ReadGerberFile { get; }
        IMainReadLibraryFileCommand ReadLibraryFile { get; }
        IMainReadPCBFileCommand ReadPCBFile { get; }
        IMainReadPinFileCommand ReadPinFile { get; }
        IMainReadPortPinFileCommand ReadPortPinFile { get; }
        IMainReadPowerPinFileCommand ReadPowerPinFile { get; }
        IMainReadProjectFileCommand ReadProjectFile { get; }
        IMainReadSymbolFileCommand ReadSymbolFile { get; }
        IMainReadv9ProjectFileCommand Readv9ProjectFile { get; }
        IMainRemoveProjectCommand RemoveProject { get; }
        IMainResetWorkspacePosSizeCommand ResetWorkspacePosSize { get; }
        IMainSaveWorkSpaceCommand SaveWorkSpace { get; }
        IMainSearchBackwardCommand SearchBackward { get; }
        IMainSearchForwardCommand SearchForward { get; }
        IMainSelectNextDocumentCommand SelectNextDocument { get; }
        IMainSelectPreviousDocumentCommand SelectPreviousDocument { get; }
        IMainSetDefaultWorkspaceCommand SetDefaultWorkspace { get; }
        IMainSettingCommand Setting { get; }
        IMainSetUserWorkSpaceCommand SetUserWorkSpace { get; }
        IMainShowAuthorityCommand ShowAuthority { get; }
        IMainShowForceOnlineManualCommand ShowForceOnlineManual { get; }
        IMainShowLicenceManagerCommand ShowLicenceManager { get; }
        IMainShowLicenseSwitchCommand ShowLicenseSwitch { get; }
        IMainShowLicenseUpdateCommand ShowLicenseUpdate { get; }
        IMainShowMetaInfoCommand ShowMetaInfo { get; }
        IMainShowOnlineManualCommand ShowOnlineManual { get; }
        IMainShowProjectPageCommand ShowProjectPage { get; }
        IMainShowReleaseNoteCommand ShowReleaseNote { get; }
        IMainShowStartPageCommand ShowStartPage { get; }
        IMainShowStrokeCircleCommand ShowStrokeCircle { get; }
        IMainShutdownCommand Shutdown { get; }
        IMainSwitchNextDirectionCommand SwitchNextDirection { get; }
        IMainSwitchPreviousDirectionCommand SwitchPreviousDirection { get; }
        IMainSystemInfoCommand SystemInfo { get; }
        IMainVersionInfoCommand VersionInfo { get; }
    }

    public interface IMainAllWindowToggleHideCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCheckUpdateCommand
    {
        /// <summary>
        /// silenceExceptAffirmationOfUpdate has no default and there is no parameterless overload,
        /// so every caller must choose the flag explicitly.
        /// </summary>
        bool Exucecute(bool silenceExceptAffirmationOfUpdate);
        string GetCommandString(bool silenceExceptAffirmationOfUpdate);
    }

    /// <summary>
    /// A single null literal binds to the path overload, since that is the only one-argument form.
    /// </summary>
    public interface IMainCloseCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }

    public interface IMainCloseAllCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainConvertCSiEDADesignCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainConvertCSiEDALayerMappingCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainConvertCSiEDALibraryCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainConvertCSiEDAOthersCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// The overloads grow from no path, to theirs_path alone, to ours_path plus theirs_path. A
    /// single path binds to theirs_path, so adding a second argument moves the first value into the
    /// ours slot.
    /// </summary>
    public interface IMainCopyBetweenQDBsCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string theirs_path);
        string GetCommandString(string theirs_path);

        bool Exucecute(string ours_path, string theirs_path);
        string GetCommandString(string ours_path, string theirs_path);
    }

    /// <summary>
    /// CpmExportBatchSetting and CpmManageProject take no project id, unlike the Cpm read and
    /// remove commands below.
    /// </summary>
    public interface IMainCpmExportBatchSettingCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCpmManageProjectCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// The Cpm project is identified by the int cad_project_id. Reading also needs
    /// cpm_project_name, while removing needs only the id.
    /// </summary>
    public interface IMainCpmReadProjectFileCommand
    {
        bool Exucecute(int cad_project_id, string cpm_project_name);
        string GetCommandString(int cad_project_id, string cpm_project_name);
    }

    public interface IMainCpmRemoveProjectCommand
    {
        bool Exucecute(int cad_project_id);
        string GetCommandString(int cad_project_id);
    }

    /// <summary>
    /// Every Create command from here through CreateSymbol is parameterless, so no input reaches
    /// them through this contract.
    /// </summary>
    public interface IMainCreateDataSymbolCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateDeviceBlockCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
    public interface IMainCreateFootPrintCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateFrameCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateGerberCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateLibraryCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
    public interface IMainCreatePinCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreatePortPinCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreatePowerPinCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateProjectWithSaveAsCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreatePublicProjectCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateSolidCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCreateSymbolCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainCustomizeMenuCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
    /// <summary>
    /// Debug and Debug_NetMap are both parameterless. Debug_NetMap keeps its underscore in both the
    /// property and the type name, so a rename must change both.
    /// </summary>
    public interface IMainDebugCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
    public interface IMainDebug_NetMapCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// DeleteWorkSpace, SaveWorkSpace, ResetWorkspacePosSize and SetDefaultWorkspace are
    /// parameterless; among the workspace commands, only SetUserWorkSpace takes an argument.
    /// </summary>
    public interface IMainDeleteWorkSpaceCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// All five DiffImage commands are parameterless; none of them receives an input through these
    /// signatures.
    /// </summary>
    public interface IMainDiffImageGerberToGerberCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainDiffImagePcbToGerberCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainDiffImagePcbToNcDrillCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainDiffImagePcbToPcbCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainDiffImageSchToSchCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// cadType is a required free-form string with no parameterless overload, so which values are
    /// accepted is decided by the implementation.
    /// </summary>
    public interface IMainExportNetListCommand
    {
        bool Exucecute(string cadType);
        string GetCommandString(string cadType);
    }

    /// <summary>
    /// The second pair adds one string option. Because the parameterless pair has none,
    /// implementers decide what applies when it is omitted.
    /// </summary>
    public interface IMainExportObjectsFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string option);
        string GetCommandString(string option);
    }
    /// <summary>
    /// Unlike most import commands here, there is no parameterless form, so the caller must always
    /// supply an AsciiType.
    /// </summary>
    public interface IMainImportAsciiCommand
    {
        /// <summary>
        /// This is the only member in the file that takes a type from the Renrano.Type namespace
        /// rather than primitives.
        /// </summary>
        bool Exucecute(Renrano.Type.AsciiType asciiType);
        string GetCommandString(Renrano.Type.AsciiType asciiType);
    }

    public interface IMainImportCR5000BDCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// DocPath and Mode are both required. Mode is a plain int, so no range is enforced by the
    /// type, and callers using named arguments must match the capitalized spellings exactly.
    /// </summary>
    public interface IMainImportIdfFileCommand
    {
        bool Exucecute(string DocPath, int Mode);
        string GetCommandString(string DocPath, int Mode);
    }

    /// <summary>
    /// Takes no arguments, unlike ImportIdfFile above, which requires both a path and a mode.
    /// </summary>
    public interface IMainImportIdfFileViewerCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// ImportObjectsFile, ImportQLibFile, ImportSamacSysFile and ImportULFile share one shape: a
    /// parameterless pair and a pair taking a single path string.
    /// </summary>
    public interface IMainImportObjectsFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }

    /// <summary>
    /// ImportOldVersionFile, ImportPollEx, ImportShare, ImportStepFile and ImportCR5000BD have no
    /// path overload, so a caller cannot name a file for these imports.
    /// </summary>
    public interface IMainImportOldVersionFileCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainImportPollExCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainImportQLibFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }

    public interface IMainImportSamacSysFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }

    public interface IMainImportShareCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainImportStepFileCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainImportULFileCommand
    {
        bool Exucecute();
        string GetCommandString();
        bool Exucecute(string path);
        string GetCommandString(string path);
    }

    public interface IMainOpenBackupDirectoryCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainOpenCcm2ApprovalCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainOpenCcm2ExplorerCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainOpenCcm2LMFCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// OpenBackupDirectory, the three OpenCcm2 commands and OpenUL all take no arguments. OpenUL
    /// has no path form, unlike ImportULFile.
    /// </summary>
    public interface IMainOpenULCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// Argument count alone selects the overload. Three or four arguments take an int id, and six
    /// or seven take long start and end coordinates, so int literals in a six-argument call still
    /// reach the long form. projectName and sheetPath always come first, and isVisibleMarks is
    /// always last when present.
    /// </summary>
    public interface IMainPanCommand
    {
        bool Exucecute(string projectName, string sheetPath, int id);
        string GetCommandString(string projectName, string sheetPath, int id);

        bool Exucecute(string projectName, string sheetPath, long startX, long startY, long endX, long endY);
        string GetCommandString(string projectName, string sheetPath, long startX, long startY, long endX, long endY);



        bool Exucecute(string projectName, string sheetPath, int id, bool isVisibleMarks);
        string GetCommandString(string projectName, string sheetPath, int id, bool isVisibleMarks);

        bool Exucecute(string projectName, string sheetPath, long startX, long startY, long endX, long endY, bool isVisibleMarks);
        string GetCommandString(string projectName, string sheetPath, long startX, long startY, long endX, long endY, bool isVisibleMarks);
    }

    /// <summary>
    /// Both paths are required strings of the same type. Swapping document_path and xml_path still
    /// compiles, so named arguments keep them apart.
    /// </summary>
    public interface IMainPlaceULFileCommand
    {
        bool Exucecute(string document_path, string xml_path);
        string GetCommandString(string document_path, string xml_path);
    }

    public interface IMainProjectFinderCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainProjectSettingCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainReadDataSymbolCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);
    }

    /// <summary>
    /// Unlike the other Read commands, there is no one-argument step: a path is accepted only
    /// together with objectName.
    /// </summary>
    public interface IMainReadDeviceBlockFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path, string objectName);
        string GetCommandString(string path, string objectName);
    }
    /// <summary>
    /// Each overload adds one argument in turn (filePath, then objectName, then isSelectSpatial),
    /// so every longer form keeps the earlier arguments in the same positions.
    /// </summary>
    public interface IMainReadFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);

        bool Exucecute(string filePath, string objectName, bool isSelectSpatial);
        string GetCommandString(string filePath, string objectName, bool isSelectSpatial);

    }
    /// <summary>
    /// This three-step shape recurs in the Frame, Library, Pin, PortPin, PowerPin and Symbol read
    /// commands: no arguments, then filePath, then filePath with objectName. Only ReadFile extends
    /// it with isSelectSpatial.
    /// </summary>
    public interface IMainReadFootPrintFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }

    public interface IMainReadFrameFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }

    /// <summary>
    /// Only a parameterless form exists, so no path can be passed through this interface.
    /// </summary>
    public interface IMainReadGerberFileCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainReadLibraryFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }

    /// <summary>
    /// Accepts a filePath but has no objectName overload, unlike most of the Read commands.
    /// </summary>
    public interface IMainReadPCBFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);
    }

    public interface IMainReadPinFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }
    public interface IMainReadPortPinFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }

    public interface IMainReadPowerPinFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }

    /// <summary>
    /// Reads by projectName rather than by a file path. Readv9ProjectFile below declares an
    /// identical overload pair as a separate type.
    /// </summary>
    public interface IMainReadProjectFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string projectName);
        string GetCommandString(string projectName);
    }
    public interface IMainReadSymbolFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, string objectName);
        string GetCommandString(string filePath, string objectName);
    }
    public interface IMainReadv9ProjectFileCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string projectName);
        string GetCommandString(string projectName);
    }

    /// <summary>
    /// The path form is declared before the parameterless one, which has no effect on binding.
    /// isSilent exists only together with projectPath, so a silent call must always name the
    /// project.
    /// </summary>
    public interface IMainRemoveProjectCommand
    {
        bool Exucecute(string projectPath);
        string GetCommandString(string projectPath);

        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string projectPath, bool isSilent);
        string GetCommandString(string projectPath, bool isSilent);
    }

    public interface IMainResetWorkspacePosSizeCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSaveWorkSpaceCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// SearchBackward and SearchForward take no argument; nothing in these signatures carries a
    /// search term.
    /// </summary>
    public interface IMainSearchBackwardCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSearchForwardCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSelectNextDocumentCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSelectPreviousDocumentCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSetDefaultWorkspaceCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// Key is required. Because C# parameter names are case-sensitive, a named-argument caller must
    /// write it with the capital K.
    /// </summary>
    public interface IMainSetUserWorkSpaceCommand
    {
        bool Exucecute(string Key);
        string GetCommandString(string Key);
    }
    public interface IMainSettingCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
    public interface IMainShowAuthorityCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowForceOnlineManualCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowLicenceManagerCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowLicenseSwitchCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowLicenseUpdateCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowMetaInfoCommand
    {
        bool Exucecute();
        string GetCommandString();

    }

    public interface IMainShowOnlineManualCommand
    {
        bool Exucecute();
        string GetCommandString();

    }

    public interface IMainShowProjectPageCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// Version is made optional through an overload rather than a default value, so the
    /// parameterless form is a separate member that every implementer must supply.
    /// </summary>
    public interface IMainShowReleaseNoteCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string Version);
        string GetCommandString(string Version);
    }

    public interface IMainShowStartPageCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShowStrokeCircleCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainShutdownCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    /// <summary>
    /// SwitchNextDirection and SwitchPreviousDirection are separate types, as are
    /// SelectNextDocument and SelectPreviousDocument, so each direction needs its own
    /// implementation.
    /// </summary>
    public interface IMainSwitchNextDirectionCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSwitchPreviousDirectionCommand
    {
        bool Exucecute();
        string GetCommandString();
    }

    public interface IMainSystemInfoCommand
    {
        bool Exucecute();
        string GetCommandString();

    }

    /// <summary>
    /// Like SystemInfo and ShowMetaInfo, this returns only bool, so no other value comes back to
    /// the caller through this interface.
    /// </summary>
    public interface IMainVersionInfoCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
