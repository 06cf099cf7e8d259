/*
 * Provides one shared command object that, when run without parameters, starts explorer.exe from
 * the directory holding the running assembly, passing an argument built from "/select" and the
 * current culture. It reports OK unless starting the process throws.
 */
using System.IO;
using System.Reflection;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

sealed class OpenHelpCommand : CommandBase
{
    private static OpenHelpCommand Instance = null;

    private OpenHelpCommand()
    {
    }

    public static OpenHelpCommand GetInstance()
    {
        if (Instance == null)
        {
            Instance = new OpenHelpCommand();
        }
        return Instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
    {
        int parameter_count = analyzer.Parameters.Count;
        // Any parameters at all make the command return Error without launching anything.
        if (parameter_count == 0)
        {
            return LaunchHelpFile(window);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult LaunchHelpFile(IRenranoWindow window)
    {
        string basedir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        // The path joins explorer.exe onto the assembly's directory, and nothing here catches an
        // exception from Start.
        Process.Start(Renrano.Utility.IO.Path.Combine(basedir, "explorer.exe"), "/select".F(System.LM.CurrentCulture));
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "REVEAL_IN_FILEEXPLORE";
    }

    public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
