// The command-text table of the schematic attribute and designator commands (Renrano.Resources.StringCommand), not in
// the first commit. Decodes nothing: each entry answers a fixed mark made of its own name, as CommandNameTables.cs does.
namespace Renrano.Resources.StringCommand
{
    internal static class StringCommandResource
    {
        internal static readonly CommandMarks commands = new CommandMarks();

        internal static string delimiter => "#StringCommandResource.delimiter";

        internal static string commandsEnd => "#StringCommandResource.commandsEnd";

        internal sealed class CommandMarks
        {
            public string this[string name] => "#StringCommandResource.commands." + name;
        }
    }
}
