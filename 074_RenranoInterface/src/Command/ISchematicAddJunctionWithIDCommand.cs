/*
 * Takes the junction argument list led by an int id: a pointX/pointY position, a netName string
 * and a size.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddJunctionWithIDCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY, string netName, long size);
        string GetCommandString(int id, long pointX, long pointY, string netName, long size);
    }
}
