/*
 * Reads a project from two parameters, an integer index followed by a name. Execute converts them
 * in that order and returns Error for any other count or a failed conversion. ReadProject then
 * hands the window and index to a new CpmReadProjectCommand and returns its result unchanged.
 */
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

internal sealed class ReadCpmProjectCommand : CommandBase
{
    private static ReadCpmProjectCommand _instance;
    private ReadCpmProjectCommand() { }
    public static ReadCpmProjectCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ReadCpmProjectCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out int index, out string name))
                return ReadProject(qcWindow, index, name);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ReadProject(IRenranoWindow qcWindow, int index, string name)
    {
        // A fresh CpmReadProjectCommand is created on every call, and only the index is passed on
        // to it.
        return new CpmReadProjectCommand().Execute(qcWindow, index);
    }

    public override string ToString()
    {
        return "CpmReadProject";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
