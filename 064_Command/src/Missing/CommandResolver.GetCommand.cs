using Renrano.Command.Schematic.Operation;

internal sealed partial class CommandResolver
{
    // The schematic command classes (SchematicCommands and others) fetch a command object of the edit type's set by
    // name under these names; each is the resolver's Create.
    public OperationCommand GetCommand(string name) => Create(name);

    public OperationCommand GetCommandMode(string name) => Create(name);

    public OperationCommand GetDetailCommandMode(string name) => Create(name);

    public OperationCommand GetDetailMode(string name) => Create(name);

    public OperationCommand GetMode(string name) => Create(name);

    public OperationCommand this[string name] => Create(name);
}
