/*
 * Parameterless contract that opens the setup manufacturing-process list; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示－段取り情報－製造時処理情報一覧を開きます。
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IPCBShowCcm2CommentListCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
