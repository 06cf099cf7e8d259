using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// P板.comリンクコマンド
/// </summary>
public interface IPCBLinkDrariZoComCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string operationKey);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string operationKey);
}
