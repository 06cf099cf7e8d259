using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 属性テキスト作成コマンド
/// </summary>
public interface IPCBCreateAttributeTextCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
}
