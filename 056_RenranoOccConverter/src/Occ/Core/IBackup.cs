/*
 * Contract for copying state out of one IMemorable and restoring it into another.
 */
namespace Renrano.OccConverter.Occ.Core {
  public interface IBackup {
    void BackupFrom(IMemorable src);
    void RecoveryTo(IMemorable dst);
  }
}
