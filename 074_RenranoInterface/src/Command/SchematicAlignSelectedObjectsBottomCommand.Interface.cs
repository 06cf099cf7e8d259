/*
 * Declares only a parameterless Exucecute, returning CommandResponse, and a parameterless
 * GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAlignSelectedObjectsBottomCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
