using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// 指定したオブジェクトを上下反転するコマンド
/// </summary>
public interface IPCBMirrorVerticalObjectCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int id, long pointX, long pointY);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int id, long pointX, long pointY);
}
