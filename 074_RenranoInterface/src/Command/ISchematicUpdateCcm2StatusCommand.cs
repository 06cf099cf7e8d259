/*
 * Parameterless Exucecute and GetCommandString pair, returning a response or text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicUpdateCcm2StatusCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
