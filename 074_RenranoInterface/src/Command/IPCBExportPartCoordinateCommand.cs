using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// パーツ座標出力コマンド
/// </summary>
public interface IPCBExportPartCoordinateCommand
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
    CommandResponse Exucecute(string fileName, bool bEditerOpen);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string fileName, bool bEditerOpen);
}
