/*
 * Creates a new, unsaved data symbol document from data the user picks in a dialog. The default
 * library environment is loaded first. If it cannot be created, the command stops with Error; if
 * it is only not found, a warning is shown and the command goes on. After confirmation, a header
 * with a freshly generated id supplies one path that keys both the new data core and the document
 * registration. The data core is then signalled that its source changed.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.DataSymbol;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;

internal sealed class CreateDataSymbolCommand : CommandBase
{
    private static CreateDataSymbolCommand _instance;
    private CreateDataSymbolCommand() { }
    public static CreateDataSymbolCommand GetInstance()
    {
        if (_instance == null)
            _instance = new CreateDataSymbolCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 0)
            return CreateDataSymbol(qcWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult CreateDataSymbol(IRenranoWindow qcWindow)
    {
        var elementsType = Environment.ElementsType.Library;
        var environment = Environment.CreateDefault(elementsType);
        if (environment == null)
            return MainFrameOprationResult.Error;
        if (environment.IsNotFound)
        {
            MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment).F(elementsType), MessageDialog.CaptionType.Warning);
        }

        ICreateDataSymbolDialog dialog = RenranoModule.UIDialog.CreateCreateDataSymbolDialog();

        // ShowDialog returns a nullable bool, so only an explicit true creates anything; a
        // cancelled or closed dialog still ends with OK.
        if (dialog.ShowDialog() == true)
        {
            string title = qcWindow.GetTitleName(System.LM.CanNotEditNameTitle);
            // header.Path comes from a newly generated id, and the same value is passed to the
            // data core and used as the key under which the document manager registers the
            // document.
            var header = (new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.parts, Renrano.Data.IO.Parts.Header.SubTypes.DataSymbol, AbstractHeader.GenerateNewId(), null));

            IDataSymbolDataCore dataCore = qcWindow.ManagerFactory.CreateDataSymbolDataCore(qcWindow, null, title, header.Path, null);

            // The selected data is written into the data core before the document is built around
            // it, so the document starts from filled data.
            dataCore.DataManager.CreateData(dialog.SelectedData);

            var document = qcWindow.DocumentFactory.CreateDataSymbolDocument(qcWindow, dataCore);

            qcWindow.DocumentManager.AddDocument(document, header.Path);

            // 初期化のために何かSchDrawingChangedを飛ばす
            dataCore.SourceChanged();
        }

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CREATEDATASYMBOL";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
