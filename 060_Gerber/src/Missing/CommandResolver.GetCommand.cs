using Renrano.Command.Gerber.Operation;

internal sealed partial class CommandResolver
{
    /// <summary>
    /// The command object a name resolves to (GerberCommands reads the registered commands through this).
    /// </summary>
    public OperationCommand GetCommand(string name) => ResolveCommand(name);
}
