/*
 * Typed base for backups: the explicit IBackup members cast the IMemorable argument to T and
 * forward to the abstract typed overrides.
 */
namespace Renrano.Core
{
    public abstract class Backup<T> : IBackup where T : IMemorable
    {
        protected abstract void BackupFrom(T src);
        protected abstract void RecoveryTo(T dst);
        public abstract int TargetId { get; }
        public abstract object Target { get; }
        void IBackup.BackupFrom(IMemorable src) => BackupFrom((T)src);
        void IBackup.RecoveryTo(IMemorable dst) => RecoveryTo((T)dst);
    }
}
