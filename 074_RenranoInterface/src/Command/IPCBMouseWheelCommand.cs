using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// マウスホイールコマンド
/// </summary>
public interface IPCBMouseWheelCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int x, int y, int delta);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int x, int y, int delta);
}
