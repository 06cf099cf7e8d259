/*
 * Offers two overload pairs returning CommandResponse or string: library_instance_id, path and
 * is_top, or the same with a footprint_name placed before is_top. Because the two forms differ in
 * arity, the three-argument form cannot be mistaken for the four-argument one.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddAssignedFootPrintCommand
    {
        CommandResponse Exucecute(string library_instance_id, string path, bool is_top);
        string GetCommandString(string library_instance_id, string path, bool is_top);

        CommandResponse Exucecute(string library_instance_id, string path, string footprint_name, bool is_top);
        string GetCommandString(string library_instance_id, string path, string footprint_name, bool is_top);
    }
}
