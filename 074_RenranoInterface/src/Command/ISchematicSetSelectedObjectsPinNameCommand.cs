/*
 * Pin name for selected objects: pass a string, or use the parameterless overloads instead.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPinNameCommand
    {
        CommandResponse Exucecute(string pinName);

        string GetCommandString(string pinName);

        CommandResponse Exucecute();
        
        string GetCommandString();
    }
}
