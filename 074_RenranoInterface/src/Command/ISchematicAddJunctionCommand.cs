/*
 * Both members take a pointX/pointY position, a netName string and a long size, returning
 * CommandResponse and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddJunctionCommand
    {
        CommandResponse Exucecute(long pointX, long pointY, string netName, long size);
        string GetCommandString(long pointX, long pointY, string netName, long size);
    }
}
