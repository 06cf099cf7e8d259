using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 禁止エリア自動作成コマンド
/// </summary>
public interface IPCBCreateRestrictedAreaAutomaticallyCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int layerno, long offset, bool isRouteRestrictedArea, bool isComponetRestrictedArea, bool isDrillRestrictedArea);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int layerno, long offset, bool isRouteRestrictedArea, bool isComponetRestrictedArea, bool isDrillRestrictedArea);
}
