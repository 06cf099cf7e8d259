/*
 * Defines the auto-backup contract: recovery, starting a backup, a StopAutoBackup
 * StateCondition<bool>, and a bool-returning dirty check on a content object.
 */
using Renrano.Utility.CSharp;

namespace Renrano.Interface.Manager
{
    public interface IAutoBackUpSystem
    {
        bool TryRecovery();
        void StartBackup();
        StateCondition<bool> StopAutoBackup { get; }
        bool DoDirtyIfAutoBackupOpened(object content);
    }
}
