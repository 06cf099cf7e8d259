/*
 * Refreshes a footprint's shape from what it refers to, selected by an int id; Exucecute returns
 * CommandResponse, and GetCommandString takes the same id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// フットプリント形状を、参照先から更新します
    /// </summary>
    /// <param name="id">フットプリントが参照する情報のID</param>
    /// <returns>処理情報</returns>
    public interface IPCBUpdateFootprintShapeCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
    }
}
