/*
 * Singleton command with two entry points, chosen by parameter count. With no parameters it checks
 * the user's export permission and shows the export-objects dialog. With one string parameter it
 * parses that string as a query, requires a database option in it, asks for an output folder, then
 * reads every object from a read-only SQLite connection and writes each one as its own file under
 * a subfolder that matches its directory path. Progress is reported per object, and any exception
 * along the way is shown to the user and turned into Error.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web.Tools;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

/// <summary>
/// データベースの中のPartsを出力する
/// </summary>
internal sealed class ExportObjectsCommand : CommandBase
{
    static ExportObjectsCommand _instance = null;

    private ExportObjectsCommand() { }

    public static ExportObjectsCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ExportObjectsCommand();
        return _instance;
    }

    /// <summary>
    /// 隠し機能 データベースの中のPartsを出力する
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Zero parameters opens the dialog; exactly one is converted to a string and used as the
        // export query; any other count, or a failed conversion, falls through to Error.
        var n = ope.Parameters.Count;
        switch (n)
        {
            case 0:
                return ExportObjects(renranoWindow);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(ope.Parameters, out string p))
                {
                    return ExportDirectoryToFolder(renranoWindow, p);
                }
                break;
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ExportObjects(IRenranoWindow renranoWindow)
    {
        // The permission check comes first, so a user without the export right sees an error
        // message and no dialog is ever created.
        if (Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_ExportQCOM) == false)
        {
            Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Auth_CannotDo), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
            return MainFrameOprationResult.Error;
        }

        // Both panel sections are entered with true before the dialog exists and are disposed
        // after it closes, so that changed state lasts for exactly the time the modal dialog is
        // shown.
        using (Renrano.Interface.RenranoModule.UIDialog.DirectoryImplPanel_DragOff.CreateSection_Change(true))
        using (Renrano.Interface.RenranoModule.UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
        using (var dlg = Renrano.Interface.RenranoModule.UIDialog.CreateExportObjectsDialog())
        {
            dlg.ShowDialog();
        }
        return MainFrameOprationResult.Error;
    }


    public MainFrameOprationResult ExportDirectoryToFolder(IRenranoWindow renranoWindow, string message)
    {
        try
        {
            // The export runs only when the parsed query contains one of the two option names
            // looked up from resources; otherwise the user gets an error message and Error is
            // returned.
            var useDB = QueryParser.Parse(message).ExistsOption(new[] { ResourceStrings.LookupString(19564), ResourceStrings.LookupString(19536) });

            if (!useDB)
            {
                Renrano.Utility.Dialog.MessageDialog.Show(ResourceStrings.LookupString(29474), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                return MainFrameOprationResult.Error;
            }

            // Without the local database IO there is nothing to read, so this returns Error with
            // no message.
            if (!Parts.UseQdbLocalIO)
                return MainFrameOprationResult.Error;

            var qdbLocalIO = Parts.QdbLocalIO;
            string outputDir = null;

            Renrano.Utility.Dialog.MessageDialog.Show(ResourceStrings.LookupString(19520));
            using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return MainFrameOprationResult.Error;
                }
                outputDir = dlg.FileName;
            }
            // Makes sure the chosen folder exists; an existing folder is reused as is.
            System.IO.Directory.CreateDirectory(outputDir);

            using (var sq = qdbLocalIO.CreateReadonlySQLite())
            {
                // ディレクトリ
                var dh = sq.CreateDirectoryHelper();

                // データ
                var r = sq.Search(SQLite.Ops.all_objects).OfType<SQLite.SearchResult.Object>();

                // The null-conditional comparison treats a null sequence the same as an empty one,
                // so neither case sets up progress or writes any file.
                if (r?.Any() == true)
                {
                    using (var root = ProgressNavigator.CreateNavigator(null))
                    using (var prog = root.CreateSubNavigator(1, r.Count()))
                    {
                        foreach (var a in r)
                        {
                            using (prog.IncStepCreateSubNavigator(1))
                            {
                                // The object's directory path is resolved once and used both in
                                // the progress text and as the output subfolder.
                                var dir = dh.GetDirectoryPath(a.DirectoryID);
                                prog.Navigate = dir + ResourceStrings.LookupString(29596) + a.Name;

                                // エクスポートIO
                                using (var pcio = PartsExportCompressIO.CreateNew())
                                {
                                    // Each object gets a fresh export IO: it is first saved to the
                                    // temporary import directory, then only this object is
                                    // imported into it from the local database while ignoring
                                    // conflicts, and only after that is the package written to
                                    // disk.
                                    var pio = pcio.Setup();
                                    pio.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory, null, null);

                                    pio.Import(new IPartsIO_ImportArgs
                                    {
                                        Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                        io = qdbLocalIO,
                                        TargetObjectIDs = new[] { a.GetObjectKey() },
                                        ImportPWD = SQLite.ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
                                    });
                                    // outputDir and the directory path are joined by plain string
                                    // concatenation, and DirectoryInfo turns the result into a
                                    // full path.
                                    string dirFullName = new System.IO.DirectoryInfo(outputDir + dir).FullName;
                                    // The file name is the object name plus a resource suffix,
                                    // passed through Path.SanitizeFileName before it is combined
                                    // with the folder.
                                    string fileName = Path.SanitizeFileName(a.Name + ResourceStrings.LookupString(29598));

                                    // ファイル出力
                                    ApplicationPath.CreateSafeDirectory(dirFullName);
                                    pcio.Save(System.IO.Path.Combine(dirFullName, fileName));
                                }
                            }

                        }
                    }
                }
            }

            Renrano.Utility.Dialog.MessageDialog.Show(ResourceStrings.LookupString(29591), Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, System.Windows.MessageBoxButton.YesNo);
            // Opens the output folder after the completion message has been shown.
            Process.Start(outputDir, null);
            return MainFrameOprationResult.OK;
        }
        catch (Exception x) { Renrano.Utility.ExceptionTool.Trap_ShowMessage(x); }

        // Reached only when an exception was caught and shown, or as the fall-through after the
        // try block.
        return MainFrameOprationResult.Error;
    }

    public override string ToString() { return ResourceStrings.LookupString(29353); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
