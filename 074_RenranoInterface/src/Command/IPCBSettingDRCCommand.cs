/*
 * Declares two overload pairs returning a CommandResponse or a string: a parameterless pair and a
 * pair taking a string settingKey.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSettingDRCCommand
    {
        /// <summary>
        /// DRC設定
        /// </summary>
        CommandResponse Exucecute();
        /// <summary>
        /// DRC設定
        /// </summary>
        string GetCommandString();
        /// <summary>
        /// Unlike the documented parameterless form, this overload also takes a string settingKey.
        /// </summary>
        CommandResponse Exucecute(string settingKey);
        string GetCommandString(string settingKey);
    }
}
