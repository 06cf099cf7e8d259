namespace Renrano.Interface.Command
{
    /// <summary>
    /// ロックまたはロック解除を行います。
    /// </summary>
    public interface IProjectCpmLockOrUnlockCommand
    {
        /// <summary>
        /// ロックまたはロック解除を行います。
        /// </summary>
        /// <param name="file_id">対象ファイルID</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string file_id);
        /// <summary>
        /// The same call locks an unlocked file and unlocks a locked one.
        /// </summary>
        string GetCommandString(string file_id);
    }
}
