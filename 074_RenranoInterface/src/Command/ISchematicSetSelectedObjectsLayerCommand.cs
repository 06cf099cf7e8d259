/*
 * The layer for selected objects is named by a string in both members.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsLayerCommand
    {
        CommandResponse Exucecute(string layer);

        string GetCommandString(string layer);
    }
}
