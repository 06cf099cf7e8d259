using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 角部寸法コマンド
/// </summary>
public interface IPCBCornerDimensionCommand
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
