using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 削除コマンド
/// </summary>
public interface IPCBDeleteObjectsCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, params int[] ids);

    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isDeleteObjectCheck, params int[] ids);

    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isDeleteObjectCheck, bool keyboradEvent, params int[] ids);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool doDeleteAfterInterpolationNets, params int[] ids);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool doDeleteAfterInterpolationNets, bool isDeleteObjectCheck, params int[] ids);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool doDeleteAfterInterpolationNets, bool isDeleteObjectCheck, bool keyboradEvent, params int[] ids);
}
