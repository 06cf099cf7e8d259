/*
 * Declares memento contracts: IBackup copies state from and back to an IMemorable,
 * IEpisodeCollection indexes episodes by age, IMemento offers Start, End, Replay and Rollback plus
 * before and after ids and objects, and IMemory looks up a memento for each IMemorable.
 */
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Core
{
	public interface IBackup
	{
		void BackupFrom(IMemorable src);

		void RecoveryTo(IMemorable dst);

		int TargetId { get; }

		object Target { get; }
	}
	public interface IEpisodeCollection : IEnumerable<Episode>, IEnumerable
	{
		int Count { get; }

		Episode this[int age] { get; }
	}
	public interface IMemento
	{
		void End(IMemorable self);
		void Replay(IMemorable self);
		void Rollback(IMemorable self);
		void Start(IMemorable self);

		IEnumerable<int> TargetIds { get; }
		IEnumerable<int> BeforeIds { get; }
		IEnumerable<int> AfterIds { get; }
		IEnumerable<object> BeforeObjs { get; }
		IEnumerable<object> AfterObjs { get; }
	}
	public interface IMemory
	{
		IMemento this[IMemorable obj] { get; set; }
	}
}
