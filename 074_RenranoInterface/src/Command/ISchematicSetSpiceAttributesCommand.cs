/*
 * SPICE attributes for one lib_instance_id, given as arrays of keys and values, each with its own
 * count.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSpiceAttributesCommand
    {
        CommandResponse Exucecute(string lib_instance_id, int keys_count, string[] keys, int values_count, string[] values);

        string GetCommandString(string lib_instance_id, int keys_count, string[] keys, int values_count, string[] values);
    }
}
