/*
 * Builds a table from command id strings to command objects and sends text scripts to those
 * commands, run against the main window. The constructor fills the table once. Each command is
 * stored under the text of its ToString(), and many are also stored under one or more upper-case
 * alias ids that scripts use. Send parses a script with the shared CommandAnalyzer inside a CUI
 * application-task entry and expects exactly a header and an id. It then runs the matching command
 * unless the role limit blocks it. The params overload formats a call string and sends it down the
 * same path.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;

namespace Renrano.Command.MainFrame
{
    /// <summary>
    /// メインフレームコマンドマネージャ
    /// </summary>
    public class MainFrameCommandManager
    {
        /// <summary>
        /// メインフレーム
        /// </summary>
        private IRenranoWindow _mainFrame;
        /// <summary>
        /// メインフレームコマンドのキャッシュ
        /// </summary>
        private Dictionary<string, CommandBase> _commandTable;
        /// <summary>
        /// コマンドインスタンス
        /// </summary>
        private IMainFrameCommands _commands;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainFrameCommandManager(IRenranoWindow mainFrame)
        {
            // Commands is set before _mainFrame and _commandTable, so MainFrameCommands is handed
            // this manager while the table is still unset. Lookups work only after
            // RegisterCommands below has finished.
            Commands = new MainFrameCommands(this);

            _mainFrame = mainFrame;

            // The table uses the default string comparer, which is ordinal and case-sensitive. A
            // script id must match a key exactly, letter case included.
            _commandTable = new Dictionary<string, CommandBase>();
            // The table is filled inside the constructor, so a duplicate key makes Dictionary.Add
            // throw ArgumentException here, and no manager is created.
            RegisterCommands();
        }

        /// <summary>
        /// メインフレームコマンドのインスタンスを作成しキャッシュに格納
        /// </summary>
        private void RegisterCommands()
        {
            // The order of these calls matters only for duplicates. Each Register and each alias
            // Add must produce a key that is not yet present, whether the key comes from a
            // ToString() text or from a literal alias.
            Register(ToggleWindowsCommand.GetInstance());
            Register(CheckUpdateCommand.GetInstance());
            // MainFrameCommands' scripts name a command by their own upper-cased names (the analyzer upper-cases the
            // id), which the commands' own names and descriptions below don't carry: each is joined to the command that
            // takes what its script sends.
            _commandTable.Add("CHECKUPDATE", CheckUpdateCommand.GetInstance());
            Register(CloseDocumentCommand.GetInstance());
            // One command can sit under several keys. CLOSE and CLOSEEXEC are each added through
            // their own GetInstance() call on the same command class, so a script using either id
            // reaches that class's Execute.
            foreach (var name in new[] { "CLOSE", "CLOSEEXEC" })
                _commandTable.Add(name, CloseDocumentCommand.GetInstance());
            Register(CloseAllDocumentsCommand.GetInstance());
            _commandTable.Add("CLOSEALL", CloseAllDocumentsCommand.GetInstance());
            Register(ConvertDesignCommand.GetInstance());
            _commandTable.Add("CONVERTCSIEDADESIGN", ConvertDesignCommand.GetInstance());
            Register(ConvertLayerMappingCommand.GetInstance());
            _commandTable.Add("CONVERTCSIEDALAYERMAPPING", ConvertLayerMappingCommand.GetInstance());
            Register(ConvertLibraryCommand.GetInstance());
            _commandTable.Add("CONVERTCSIEDALIBRARY", ConvertLibraryCommand.GetInstance());
            Register(ConvertOthersCommand.GetInstance());
            _commandTable.Add("CONVERTCSIEDAOTHERS", ConvertOthersCommand.GetInstance());
            Register(CopyBetweenDatabasesCommand.GetInstance());
            foreach (var name in new[] { "COPYBETWEENQDBS", "COPYBETWEENQDBSEXEC" })
                _commandTable.Add(name, CopyBetweenDatabasesCommand.GetInstance());
            Register(ExportBatchSettingsCommand.GetInstance());
            _commandTable.Add("CPMEXPORTBATCHSETTING", ExportBatchSettingsCommand.GetInstance());
            Register(ManageProjectCommand.GetInstance());
            _commandTable.Add("CPMMANAGEPROJECT", ManageProjectCommand.GetInstance());
            Register(ReadCpmProjectCommand.GetInstance());
            _commandTable.Add("CPMREADPROJECTFILE", ReadCpmProjectCommand.GetInstance());
            Register(ProjectCloseCommand.GetInstance());
            _commandTable.Add("CPMREMOVEPROJECT", ProjectCloseCommand.GetInstance());
            // Commands registered with no alias line after them, like this one, can be found only
            // through the key their ToString() returns.
            Register(CreateDataSymbolCommand.GetInstance());
            Register(DeviceBlockCommand.GetInstance());
            // The new-document scripts (MainFrameCommands.Create*) name each command by their own upper-cased names.
            _commandTable.Add("CREATEDEVICEBLOCK", DeviceBlockCommand.GetInstance());
            Register(FootprintCommand.GetInstance());
            _commandTable.Add("CREATEFOOTPRINT", FootprintCommand.GetInstance());
            Register(FrameWizardCommand.GetInstance());
            _commandTable.Add("CREATEFRAME", FrameWizardCommand.GetInstance());
            Register(GerberDocumentCommand.GetInstance());
            // The new Gerber view's script (MainFrameCommands.CreateGerber) names the command by its upper-cased name.
            _commandTable.Add("CREATEGERBER", GerberDocumentCommand.GetInstance());
            Register(LibraryDocumentCommand.GetInstance());
            _commandTable.Add("CREATELIBRARY", LibraryDocumentCommand.GetInstance());
            Register(PinDocumentCommand.GetInstance());
            _commandTable.Add("CREATEPIN", PinDocumentCommand.GetInstance());
            Register(CreatePinDocumentCommand.GetInstance());
            _commandTable.Add("CREATEPORTPIN", CreatePinDocumentCommand.GetInstance());
            Register(CreatePowerPinDocumentCommand.GetInstance());
            _commandTable.Add("CREATEPOWERPIN", CreatePowerPinDocumentCommand.GetInstance());
            Register(CreateProjectCommand.GetInstance());
            _commandTable.Add("CREATEPROJECTWITHSAVEAS", CreateProjectCommand.GetInstance());
            // ExportQcomCommand gets no alias key, so scripts must name it by its ToString() text.
            Register(ExportQcomCommand.GetInstance());
            Register(InitializePcbSolidCommand.GetInstance());
            _commandTable.Add("CREATESOLID", InitializePcbSolidCommand.GetInstance());
            Register(CreateSymbolDocumentCommand.GetInstance());
            _commandTable.Add("CREATESYMBOL", CreateSymbolDocumentCommand.GetInstance());
            Register(CustomizeMenuCommand.GetInstance());
            Register(ShowDebugWindowCommand.GetInstance());
            Register(NetMapSettingsCommand.GetInstance());
            Register(DeleteWorkspaceCommand.GetInstance());
            Register(DiffDialogMode5Command.GetInstance());
            Register(DiffDialogMode3Command.GetInstance());
            Register(DiffDialogMode6Command.GetInstance());
            Register(DiffDialogMode1Command.GetInstance());
            Register(DiffDialogMode7Command.GetInstance());
            Register(SendToActiveDocumentCommand.GetInstance());
            Register(ExportObjectsCommand.GetInstance());
            Register(OpenSolidDataFileCommand.GetInstance());
            Register(ImportSchematicCommand.GetInstance());
            // The import-ASCII script (MainFrameCommands.ImportAscii: the source format, the one argument it takes).
            _commandTable.Add("IMPORTASCII", ImportSchematicCommand.GetInstance());
            Register(OpenApplicationFolderCommand.GetInstance());
            Register(ImportPcbIdfCommand.GetInstance());
            _commandTable.Add("IMPORTIDFFILE", ImportPcbIdfCommand.GetInstance());
            Register(ImportViewerIdfCommand.GetInstance());
            _commandTable.Add("IMPORTIDFFILEVIEWERFORM", ImportViewerIdfCommand.GetInstance());
            Register(ImportPartsOperation.GetInstance());
            // The objects-file import scripts (MainFrameCommands.ImportObjectsFile: none or the file's path, the forms it
            // takes), which the library converters' imports send with the file they write.
            foreach (var name in new[] { "IMPORTOBJECTSFILE", "IMPORTOBJECTSFILEEXEC" })
                _commandTable.Add(name, ImportPartsOperation.GetInstance());
            Register(UnavailableOperation.GetInstance());
            Register(ImportPcbSheetCommand.GetInstance());
            Register(ImportUlLibraryCommand.GetInstance());
            Register(ImportUlProviderCommand.GetInstance());
            Register(ImportShareObjectsCommand.GetInstance());
            _commandTable.Add("IMPORTSHARE", ImportShareObjectsCommand.GetInstance());
            Register(NoOpCommand.GetInstance());
            Register(ImportUlCommand.GetInstance());
            // The UL import scripts (MainFrameCommands.ImportULFile: none or the file's path, the forms it takes).
            foreach (var name in new[] { "IMPORTULFILE", "IMPORTULFILEEXEC" })
                _commandTable.Add(name, ImportUlCommand.GetInstance());
            Register(RestoreBackupCommand.GetInstance());
            Register(ApprovalCommand.GetInstance());
            _commandTable.Add("OPENCCM2APPROVAL", ApprovalCommand.GetInstance());
            Register(ExplorerCommand.GetInstance());
            _commandTable.Add("OPENCCM2EXPLORER", ExplorerCommand.GetInstance());
            Register(ExplorerLmfCommand.GetInstance());
            _commandTable.Add("OPENCCM2LMF", ExplorerLmfCommand.GetInstance());
            Register(UlDialogCommand.GetInstance());
            _commandTable.Add("OPENUL", UlDialogCommand.GetInstance());
            Register(OpenDocumentOperation.GetInstance());
            // The pan scripts (MainFrameCommands.Pan: an object or an area, each with or without its mark flag, the forms
            // this command takes) name it by their own upper-cased names, not by its description.
            foreach (var name in new[] { "PANBYPROJECTNAMEANDSHEETPATHANDID", "PANBYPROJECTNAMEANDSHEETPATHANDIDANDISVISIBLEMARKS", "PANBYPROJECTNAMEANDSHEETPATHANDPOSITION", "PANBYPROJECTNAMEANDSHEETPATHANDPOSITIONANDISVISIBLEMARKS" })
                _commandTable.Add(name, OpenDocumentOperation.GetInstance());
            Register(LibraryImportCommand.GetInstance());
            _commandTable.Add("PLACEULFILE", LibraryImportCommand.GetInstance());
            Register(OpenHelpCommand.GetInstance());
            Register(ActiveDocumentCommand.GetInstance());
            Register(ImportFootPrintsCommand.GetInstance());
            Register(ImportDeviceBlocksCommand.GetInstance());
            // Both device-block read ids map to the same command class. The id a script used stays
            // readable to the command, because Execute is given the analyzer whose second parsed
            // part is that id.
            foreach (var name in new[] { "READDEVICEBLOCKFILE", "READDEVICEBLOCKFILEBYDOCPATH" })
                _commandTable.Add(name, ImportDeviceBlocksCommand.GetInstance());
            Register(OpenPartCommand.GetInstance());
            Register(OpenFootPrintCommand.GetInstance());
            Register(OpenFrameCommand.GetInstance());
            Register(OpenGerberCommand.GetInstance());
            Register(OpenLibraryCommand.GetInstance());
            Register(PlaceholderCommand.GetInstance());
            Register(OpenPinCommand.GetInstance());
            Register(PortPinCommand.GetInstance());
            Register(PowerPinCommand.GetInstance());
            Register(ProjectCommand.GetInstance());
            Register(SymbolCommand.GetInstance());
            Register(PartsFileCommand.GetInstance());
            Register(CloseProjectCommand.GetInstance());
            // The remove-project scripts (MainFrameCommands.RemoveProject: no argument, a path, a path and a flag, the
            // forms the close command takes) name it by their own upper-cased names, not by its description.
            foreach (var name in new[] { "REMOVEPROJECT", "REMOVEPROJECTBYPROJECTPATH", "REMOVEPROJECTBYPROJECTPATHANDISSILENT" })
                _commandTable.Add(name, CloseProjectCommand.GetInstance());
            Register(ClearWindowLayoutCommand.GetInstance());
            Register(SaveWorkspaceCommand.GetInstance());
            _commandTable.Add("SAVEWORKSPACE", SaveWorkspaceCommand.GetInstance());
            Register(SearchBackwardCommand.GetInstance());
            _commandTable.Add("SEARCHBACKWARD", SearchBackwardCommand.GetInstance());
            Register(SearchForwardCommand.GetInstance());
            _commandTable.Add("SEARCHFORWARD", SearchForwardCommand.GetInstance());
            // The NoOp and Unavailable commands are registered by their ToString() keys like every
            // other command here and get no alias.
            Register(NoOpCommand2.GetInstance());
            // From here, several command classes are obtained through Instance() instead of
            // GetInstance(). Either accessor only supplies the object to register.
            Register(NoOpCommand3.Instance());
            Register(ResetWorkspaceCommand.Instance());
            Register(DocumentSettingsCommand.Instance());
            _commandTable.Add("SETTING", DocumentSettingsCommand.Instance());
            Register(SetDefaultWorkspaceCommand.Instance());
            Register(ShowAuthorityCommand.Instance());
            _commandTable.Add("SHOWAUTHORITY", ShowAuthorityCommand.Instance());
            Register(OpenHelpLinkCommand.Instance());
            Register(ShowLicenseLimitCommand.Instance());
            _commandTable.Add("SHOWLICENCEMANAGER", ShowLicenseLimitCommand.Instance());
            Register(ShowCertificationSwitchCommand.Instance());
            _commandTable.Add("SHOWLICENSESWITCH", ShowCertificationSwitchCommand.Instance());
            Register(ShowLicenseUpdateCommand.Instance());
            _commandTable.Add("SHOWLICENSEUPDATE", ShowLicenseUpdateCommand.Instance());
            Register(ShowMetaInfoCommand.Instance());
            _commandTable.Add("SHOWMETAINFO", ShowMetaInfoCommand.Instance());
            Register(OpenReferenceCommand.Instance());
            Register(OpenProjectDocumentCommand.Instance());
            _commandTable.Add("SHOWPROJECTPAGE", OpenProjectDocumentCommand.Instance());
            Register(SelectWorkspaceCommand.Instance());
            Register(OpenStartUpDocumentCommand.Instance());
            _commandTable.Add("SHOWSTARTPAGE", OpenStartUpDocumentCommand.Instance());
            Register(ShowCursorPopupCommand.Instance());
            _commandTable.Add("SHOWSTROKECIRCLE", ShowCursorPopupCommand.Instance());
            Register(CloseMainWindowCommand.Instance());
            _commandTable.Add("SHUTDOWN", CloseMainWindowCommand.Instance());
            Register(PreviousDocumentCommand.GetInstance());
            _commandTable.Add("SWITCHPREVIOUSDIRECTION", PreviousDocumentCommand.GetInstance());
            Register(NextDocumentCommand.GetInstance());
            _commandTable.Add("SWITCHNEXTDIRECTION", NextDocumentCommand.GetInstance());
            Register(SystemInfoCommand.GetInstance());
            _commandTable.Add("SYSTEMINFO", SystemInfoCommand.GetInstance());
            Register(VersionInfoCommand.GetInstance());
            _commandTable.Add("VERSIONINFO", VersionInfoCommand.GetInstance());
        }

        /// <summary>
        /// 指定したインスタンスをコマンド登録する。
        /// </summary>
        /// <param name="mainCommand">コマンドインスタンス</param>
        private void Register(CommandBase mainCommand)
        {
            // The key is whatever ToString() returns. Changing a command's ToString() changes the
            // id that scripts must use, and two commands that return the same text make Add throw.
            _commandTable.Add(mainCommand.ToString(), mainCommand);
        }

        #region プロパティ

        /// <summary>
        /// コマンドインスタンス
        /// </summary>
        public IMainFrameCommands Commands
        {
            // Set once in the constructor through the private setter and not replaced anywhere in
            // this class.
            get { return _commands; }
            private set { _commands = value; }
        }

        #endregion

        /// <summary>
        /// コマンドを解釈しメインフレームコマンドに送信
        /// </summary>
        /// <param name="sprict">スプリクト</param>
        /// <returns>処理が行えたか</returns>
        public bool Send(string sprict)
        {
            // If a CUI task cannot be entered now, the script is not parsed at all and the method
            // returns false.
            if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Cui))
            {
                // The entry is disposed when the using block ends. That also happens on the early
                // return for a limited command and when Execute throws.
                using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Cui))
                {
                    // A false result from the analyzer means the script did not parse, and control
                    // falls out of the block to return false.
                    if (CommandAnalyzer.Instance.Send(sprict))
                    {
                        // The parsed parts are read from the shared analyzer instance right after
                        // its Send, so they reflect the script just parsed.
                        CommandAnalyzer cm = CommandAnalyzer.Instance;
                        // A script is sent to a command only if it parses into exactly two parts,
                        // a header and an id. For any other count nothing runs, but the method
                        // still returns true because parsing succeeded.
                        if (cm.Commands.Count == 2)
                        {
                            string header = cm.Commands[0];
                            string commandId = cm.Commands[1];

                            // An unknown id, or a header that is not the main-frame header, also
                            // skips execution and still returns true. For example, an id spelled
                            // in lower case misses the upper-case alias keys.
                            if (CommandHeader.Main.IsHeader(header) && _commandTable.ContainsKey(commandId))
                            {
                                // If the role check below reports this command as limited, Send
                                // returns false without logging or executing. Once parsing has
                                // succeeded, that is the only way the method yields false.
                                CommandBase core = _commandTable[commandId];

                                //コマンドが制限されている場合は実行しない
                                if (ApplicationRole.IsLimitedWithMessage(core.LimitState))
                                    return false;

                                // The start entry is written before Execute, so it appears in the
                                // log even if the command then fails.
                                Logger.Default.Out(Message.Command.Start, sprict);

                                // Execute receives the main window and the whole analyzer, so any
                                // arguments the command needs come from the analyzer it is passed.
                                // Send itself reads only the first two parts.
                                core.Execute(_mainFrame, cm);
                            }
                        }

                        // True here means the script parsed. It does not mean a command ran.
                        return true;
                    }
                }
            }

            // Reached when the CUI task entry is refused or the analyzer rejects the script.
            return false;
        }

        /// <summary>
        /// コマンドと配列を基に処理を実行する
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <param name="commandParams">配列</param>
        /// <returns>処理が行えたか</returns>
        public bool Send(string command, params object[] commandParams)
        {
            // Builds a call-form script. For command "X", the result is "X(", then
            // CommandAnalyzer.Escape's text for the arguments, then ")". With no arguments, params
            // supplies an empty array, which is still passed to Escape.
            string newCommand = command + "(" + CommandAnalyzer.Escape(commandParams) + ")";
            // The built script goes through every check of the string overload, including the task
            // entry, the two-part rule and the role limit. Its result is returned unchanged.
            return this.Send(newCommand);
        }
    }
}
