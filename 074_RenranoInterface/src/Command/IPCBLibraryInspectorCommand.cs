using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// フットプリントライブラリインスペクタコマンド
/// </summary>
public interface IPCBLibraryInspectorCommand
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
