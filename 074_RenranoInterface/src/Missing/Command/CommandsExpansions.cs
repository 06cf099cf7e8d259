namespace Renrano.Interface.Command
{
    /// <summary>
    /// The command sets of the main frame, project, Gerber and 3D documents name these as their
    /// base; unlike the schematic and board sets, no caller reaches a command through them, so
    /// they hold no members.
    /// </summary>
    public interface IMainFrameCommandsExpansion
    {
    }

    public interface IProjectCommandsExpansion
    {
    }

    public interface IGerberCommandsExpansion
    {
    }

    public interface ISolidCommandsExpansion
    {
    }
}
