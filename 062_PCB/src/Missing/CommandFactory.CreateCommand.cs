namespace Renrano.Command.PCB.DetailCommandMode
{
    public partial class CommandFactory
    {
        /// <summary>
        /// The command registered under the name (its ToString() text), or null when no command has that name.
        /// </summary>
        public static Operation.OperationCommand CreateCommand(string name)
        {
            if (name != null && CommandMap.TryGetValue(name, out var command))
                return command;
            return null;
        }
    }
}
