/*
 * Exposes a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAlignSelectedObjectsLeftCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
