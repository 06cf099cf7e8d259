/*
 * Closes either the active document or the document registered under a given path. Execute chooses
 * by parameter count: none selects the active document, and one is converted to a path string. Any
 * other count, or a failed conversion, yields Error. Both closing methods report OK once the
 * document manager has been asked to close.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

internal sealed class CloseDocumentCommand : CommandBase
{
    private static CloseDocumentCommand _instance;
    private CloseDocumentCommand() { }
    public static CloseDocumentCommand GetInstance()
    {
        if (_instance == null)
            _instance = new CloseDocumentCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return CloseActiveDocument(qcWindow);
            case 1:
                // A single parameter that converts to a string becomes the path; if conversion
                // fails, no document is touched and the result is Error.
                if (ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string path))
                    return CloseDocument(qcWindow, path);
                return MainFrameOprationResult.Error;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult CloseActiveDocument(IRenranoWindow qcWindow)
    {
        qcWindow.DocumentManager.CloseActiveDocument();
        return MainFrameOprationResult.OK;
    }
    public MainFrameOprationResult CloseDocument(IRenranoWindow qcWindow, string path)
    {
        var doc = qcWindow.DocumentManager.GetDocument(path);
        // An unknown path gives a null document, which is skipped, so the result is still OK even
        // when nothing was closed.
        if (doc != null)
            qcWindow.DocumentManager.CloseDocument(doc);
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "CloseDocument";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
