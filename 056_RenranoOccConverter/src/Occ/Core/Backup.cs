/*
 * Adapts the untyped IBackup calls to typed overrides; passing an object that is not a T throws
 * InvalidCastException at the cast.
 */
namespace Renrano.OccConverter.Occ.Core
{
    public abstract class Backup<T> : IBackup where T : IMemorable
    {
        protected abstract void BackupFrom(T src);
        protected abstract void RecoveryTo(T dst);

        #region I
        void IBackup.BackupFrom(IMemorable src)
        { BackupFrom((T)src); }

        void IBackup.RecoveryTo(IMemorable dst)
        { RecoveryTo((T)dst); }
        #endregion
    }
}
