using Renrano.Interface.Manager;
using Renrano.Type.Command;

// The pointer handlers call the commit step as CommitCommand.GetInstance().Execute(core, x, y); the class holds it as
// GetInst() and MouseMove(core, x, y).
internal sealed partial class CommitCommand
{
    public static CommitCommand GetInstance() => GetInst();

    public CommandResult Execute(IDataCore core, int x, int y) => MouseMove(core, x, y);
}
