/*
 * Resets the prefix and suffix of net names. While the caretaker is busy nothing happens. A data
 * core that is not an IDeviceDataCore but has a parent project passes the request on to that
 * project as a message. In every other case the ResetNetName command runs on the data core's own
 * CommandManager.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;

/// <summary>
/// ネット名のプレフィックス・サフィックスを再設定する
/// </summary>
internal sealed class ResetNetNameCommand
{
    #region シングルトン

    private static ResetNetNameCommand _Instance;
    /// <summary>コンストラクタ</summary>
    private ResetNetNameCommand() { }

    /// <summary>
    /// ネット名を再設定する命令クラス
    /// </summary>
    public static ResetNetNameCommand GetInstance()
    {
        if (_Instance == null)
            _Instance = new ResetNetNameCommand();
        return _Instance;
    }

    #endregion

    /// <summary>
    /// ネット名のプレフィックス・サフィックスを再設定する
    /// </summary>
    /// <param name="dataCore">データコア</param>
    /// <param name="prefix">プレフィックス</param>
    /// <param name="suffix">サフィックス</param>
    public void Execute(IDataCore dataCore, string prefix, string suffix)
    {
        // Returns without effect while Catetakeing is true.
        if (dataCore.Catetaker.Catetakeing) return;

        if (!(dataCore is IDeviceDataCore) && dataCore.ParentProject != null)
        {
            // With prefix "P" and suffix "S", the message is CommandHeader.Project followed by
            // "prefix:P;suffix:S".
            dataCore.ParentProject.Send($"{CommandHeader.Project}prefix:{prefix};suffix:{suffix}");
            return;
        }

        // This runs for an IDeviceDataCore, or for any data core without a parent project.
        dataCore.CommandManager.Commands.ResetNetName.Exucecute(prefix, suffix);
    }
}
