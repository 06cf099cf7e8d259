/*
 * Replaces one net name with another across every sheet in the project. Execute8 takes exactly two
 * string parameters, find then replace. ResetNetNames rejects equal strings with Error. Otherwise
 * it runs each sheet's ResetNetName command inside one multi-entry command section and returns OK
 * without checking the per-sheet results.
 */
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.Project.Operation;

internal sealed class ResetNetNameCommand : ProjectCommandBase
{
    private static ResetNetNameCommand _instance;
    private ResetNetNameCommand() { }

    public static ResetNetNameCommand GetInstance() { if (_instance == null) _instance = new ResetNetNameCommand(); return _instance; }

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analizer)
    {
        switch (analizer.Parameters.Count)
        {
            case 2:
                //    -- ネットネーム置換 ----------------------------------------------
                string find, replace;
                if (ParameterConverter.Instance.ConvertArgs(analizer.Parameters, out find, out replace))
                    return ResetNetNames(manager, find, replace);
                break;
        }

        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ResetNetNames(IProjectManager x, string y, string z)
    {
        // When find and replace are equal there is nothing to change, so Error is returned; a null
        // find throws here.
        if (y.Equals(z))
            return ProjectOperationResult.Error;

        // Every sheet's command runs inside this one section, which is disposed only after the
        // loop over all sheets ends.
        using (x.CreateSection_MultiEntryCommand())
        {
            foreach (IDataCore item in x.Sheets)
            {
                item.CommandManager.Commands.ResetNetName.Exucecute(y, z);
            }
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() { return Messages.P63_209; }

    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
