/*
 * Both members take toGroupID first and fromGroupID second; since both are int, swapping them
 * still compiles without error.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddGroupToGroupCommand
    {
        CommandResponse Exucecute(int toGroupID, int fromGroupID);
        string GetCommandString(int toGroupID, int fromGroupID);
    }
}
