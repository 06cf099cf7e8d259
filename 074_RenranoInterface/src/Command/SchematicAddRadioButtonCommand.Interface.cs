/*
 * Pairs Exucecute, returning a CommandResponse, with GetCommandString, returning a string, over
 * the same thirteen arguments: ID, group, name, checked flag, style, outer and inner thickness and
 * color, size, padding and point.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddRadioButtonCommand
    {
        CommandResponse Exucecute(int unique_id, string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y);
        string GetCommandString(int unique_id, string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y);
    }
}
