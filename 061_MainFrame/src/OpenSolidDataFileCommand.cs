/*
 * Singleton command that lets the user pick a 3D file and opens it as a PCB solid document. If a
 * document with the same identifier is already open, that document is activated instead of being
 * loaded again. Otherwise a solid data core is created and initialized behind a progress dialog,
 * and the document is added only when initialization reports success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

/// <summary>
/// ファイルオープン
/// </summary>
internal sealed class OpenSolidDataFileCommand : CommandBase
{
    static OpenSolidDataFileCommand _instance = null;

    private OpenSolidDataFileCommand() { }

    public static OpenSolidDataFileCommand GetInstance()
    {
        if (_instance == null)
            _instance = new OpenSolidDataFileCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        if (ope.Parameters.Count == 0)
        {
            return OpenSolidDataFile(renranoWindow);
        }
        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// ファイルを読み込み、PCB編集用ドキュメントを開く
    /// </summary>
    private MainFrameOprationResult OpenSolidDataFile(IRenranoWindow renranoWindow)
    {
        #region <no> Load
        string filename = null, prog = null;
        using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateOpen3dFileDialog())
        {
            // Cancelling the dialog, or choosing a path that IsEnablePath rejects, returns Error
            // before anything is loaded.
            if (dlg.ShowDialog() != DialogResult.OK)
                return MainFrameOprationResult.Error;

            //- エラーチェック 
            if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName))
                return MainFrameOprationResult.Error;

            filename = dlg.FileName;
        }
        prog = LM.GetResource(LM.Message.Mes_RunningImport);

        // The duplicate check compares each document's Identifier with the chosen file name
        // ignoring case, so the same file picked with different letter case reuses the open
        // document.
        var alreadyDoc = renranoWindow.DocumentManager.Documents.FirstOrDefault(a => a.Identifier.Equals(filename, StringComparison.OrdinalIgnoreCase));

        if (alreadyDoc != null)
        {
            renranoWindow.ActivateDocument(alreadyDoc);
            return MainFrameOprationResult.OK;
        }

        // The core is created first; the callback passed below receives the result of its
        // initialization.
        var solid = renranoWindow.ManagerFactory.CreateFileSolidDataCore(renranoWindow, filename);
        solid.RunInitializationWithProgressDialog(alres =>
        {
            // A result of true builds and registers the document; a result of false shows the
            // import error message.
            if (alres == true)
            {
                // Document creation runs inside a fresh progress section with its own navigator,
                // and both are disposed once the document has been added.
                using (ProgressNavigator.CreateSection_FreshProgress())
                using (var prg = ProgressNavigator.CreateNavigator(null))
                {
                    // Pcb編集用 ドキュメントを作ります
                    var doc = renranoWindow.DocumentFactory.CreatePcbSolidDocument(renranoWindow, solid);
                    // The document is registered under solid.DocumentPath, not under the file name
                    // taken from the dialog.
                    renranoWindow.DocumentManager.AddDocument(doc, solid.DocumentPath);
                }
            }
            else if (alres == false)
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ImportError), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            }
        }, prog);
        // The return value does not depend on the callback's outcome, so a failed import still
        // yields OK here.
        return MainFrameOprationResult.OK;
        #endregion
    }

    public override string ToString() { return ResourceStrings.LookupString(29339); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.None;
}
#endregion
