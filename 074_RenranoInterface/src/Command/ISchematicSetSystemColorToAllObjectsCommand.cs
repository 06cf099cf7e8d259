/*
 * No-argument command over all objects, executed or rendered as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSystemColorToAllObjectsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
