/*
 * Singleton command that forwards one string parameter to the active document, wrapped between two
 * resource strings, but only if that document accepts commands.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#region シングルトン

internal sealed class SendToActiveDocumentCommand : CommandBase
{
    static SendToActiveDocumentCommand _instance = null;

    private SendToActiveDocumentCommand() { }

    public static SendToActiveDocumentCommand GetInstance()
    {
        if (_instance == null)
            _instance = new SendToActiveDocumentCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer ope)
    {
        // Exactly one convertible parameter is accepted; zero, several, or a failed conversion all
        // yield Error.
        int cnt = ope.Parameters.Count;
        if (cnt == 1)
        {
            if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ope.Parameters, out string p))
            {
                return SendToActiveDocument(renranoWindow, p);
            }
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult SendToActiveDocument(IRenranoWindow renranoWindow, string message)
    {
        // The cast uses as, so both a missing active document and one that does not implement
        // ICommandDriven give null and lead to Error.
        var doc = renranoWindow.DocumentManager.ActiveDocument as Renrano.Interface.Command.ICommandDriven;
        if (doc == null)
            return MainFrameOprationResult.Error;
        // The text sent is prefix + message + suffix; for example, the message abc is sent as the
        // first resource string, then abc, then the second resource string.
        doc.Send(ResourceStrings.LookupString(19599) + message + ResourceStrings.LookupString(19580));
        return MainFrameOprationResult.OK;
    }

    public override string ToString() { return ResourceStrings.LookupString(19582); }

#pragma warning disable CS0672
    public override LimitStateType LimitState => LimitStateType.ViewerLimit;
}
#endregion
