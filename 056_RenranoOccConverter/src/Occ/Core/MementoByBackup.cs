/*
 * Memento made of two snapshots of the same backup type: Start saves the state before the first
 * edit, End saves the state after, and Rollback and Replay restore these respectively.
 */
namespace Renrano.OccConverter.Occ.Core
{
	public class MementoByBackup<TBackup> : IMemento where TBackup : IBackup, new()
	{
		public MementoByBackup()
		{
			_before = new TBackup();
			_after = new TBackup();
		}

		void IMemento.End(IMemorable self)
		{
			_after.BackupFrom(self);
		}

		void IMemento.Replay(IMemorable self)
		{
			_after.RecoveryTo(self);
		}

		void IMemento.Rollback(IMemorable self)
		{
			_before.RecoveryTo(self);
		}

		void IMemento.Start(IMemorable self)
		{
			_before.BackupFrom(self);
		}

		private TBackup _after;
		private TBackup _before;
	}
}
