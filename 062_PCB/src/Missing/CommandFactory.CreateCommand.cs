namespace Renrano.Command.PCB.DetailCommandMode
{
    public partial class CommandFactory
    {
        /// <summary>
        /// The command registered under the name (its ToString() text) or under a key the command table looks it up by
        /// (LookupMap), or null when no command has that name.
        /// </summary>
        public static Operation.OperationCommand CreateCommand(string name)
        {
            if (name != null && CommandMap.TryGetValue(name, out var command))
                return command;
            if (name != null && LookupMap.TryGetValue(name, out var make))
                return CommandMap[name] = make();
            return null;
        }
    }
}
