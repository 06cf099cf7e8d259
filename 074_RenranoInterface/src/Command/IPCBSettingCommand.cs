using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    /// <summary>
    /// Contract for opening the settings screen, either in full or opened to the single item given
    /// by settingKey.
    /// </summary>
    public interface IPCBSettingCommand
    {
        /// <summary>
        /// 設定画面
        /// </summary>
        CommandResponse Exucecute();
        /// <summary>
        /// 設定画面
        /// </summary>
        string GetCommandString();


        /// <summary>
        /// 設定画面（起動する際に開く単一項目を指定）
        /// </summary>
        CommandResponse Exucecute(string settingKey);
        /// <summary>
        /// 設定画面（起動する際に開く単一項目を指定）
        /// </summary>
        string GetCommandString(string settingKey);
    }
}
