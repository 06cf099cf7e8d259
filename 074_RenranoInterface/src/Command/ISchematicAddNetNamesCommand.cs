/*
 * Both members take an int id and then any number of netNames through params; a call with none
 * passes an empty array.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddNetNamesCommand
    {
        CommandResponse Exucecute(int id, params string[] netNames);
        string GetCommandString(int id, params string[] netNames);
    }
}
