/*
 * Both members take an int unique_id, then image_key, image_type and align strings, a board_width
 * and board_height, point_x/point_y, and an angle.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPCBImageCommand
    {
        CommandResponse Exucecute(int unique_id, string image_key, string image_type, string align, long board_width, long board_height, long point_x, long point_y, long angle);
        string GetCommandString(int unique_id, string image_key, string image_type, string align, long board_width, long board_height, long point_x, long point_y, long angle);
    }
}
