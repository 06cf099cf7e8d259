/*
 * Parameterless Exucecute and GetCommandString pair, returning a response or text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSwitchDoBoldDirectedNetCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
