/*
 * Starts the file named by resource string 29226 in the executing assembly's directory, using the
 * shared Process.Start helper. The singleton is obtained through GetInstance, and Execute accepts
 * only a call with no parameters.
 */
using System.IO;
using System.Reflection;

using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

sealed class OpenApplicationFolderCommand : CommandBase
{
    #region Instance

    static OpenApplicationFolderCommand Help = null;

    private OpenApplicationFolderCommand() { }

    public static OpenApplicationFolderCommand GetInstance()
    {
        if (Help == null)
            Help = new OpenApplicationFolderCommand();

        return Help;
    }

    #endregion

    #region Overrides

    public override MainFrameOprationResult Execute(IRenranoWindow win, CommandAnalyzer par)
    {
        var argCnt = par.Parameters.Count;
        // Any parameter makes the command return Error.
        if(argCnt == 0)
            return OpenApplicationFolder(win);
        else
            return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Builds the path from the assembly's folder and the resource name, then starts it with no
    /// arguments and reports OK. Any exception from Start is not caught here.
    /// </summary>
    public MainFrameOprationResult OpenApplicationFolder(IRenranoWindow window)
    {
        var dir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        var file = Renrano.Utility.IO.Path.Combine(new[] { dir, ResourceStrings.LookupString(29226) });

        Renrano.Utility.IO.Process.Start(file, null);

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(29187);
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
