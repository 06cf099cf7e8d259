/*
 * Both members take an int unique_id, a name, an is_checked flag, a style string, outside and
 * inside thickness and uint color pairs, a size, a padding, and point_x/point_y. Only Renrano.Type
 * is imported, so CommandResponse is fully qualified.
 */
using Renrano.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddCheckBoxCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int unique_id, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y);
        string GetCommandString(int unique_id, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y);
    }
}
