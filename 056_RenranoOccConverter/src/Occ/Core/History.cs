/*
 * Records undoable edits as episodes. Each episode maps an edited object to the memento created on
 * its first edit through the IMemory indexer. Commit closes the current episode and appends it,
 * dropping redo entries past _now and the oldest entries beyond Capacity. Undo and Redo move _now
 * along the list and restore before or after states, while Cancel discards uncommitted edits. _now
 * is the index of the last applied episode, and -1 means none.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Renrano.OccConverter.Occ.Core
{
	public class History : IMemory
	{
		#region Constructors

		public History()
		{
		}
		#endregion

		#region Static members
		public static void AddRef(object obj)
		{
			IMemorable memory = obj as IMemorable;
			if (memory != null) memory.AddRef();
		}

		public static void Release(object obj)
		{
			IMemorable memory = obj as IMemorable;
			if (memory != null) memory.Release();
		}
		#endregion

		#region Members

		public event EventHandler AgeChanged;

		/// <summary>
		/// Only uncommitted edits are rolled back; _now and the episode list stay as they are and
		/// AgeChanged is not raised.
		/// </summary>
		public void Cancel()
		{
			if (CanCancel)
			{
				Rollback(_current);
				Builder.Run();
				_current = new Episode();
			}
		}

		public void Clear()
		{
			_history.Clear();
			_current = new Episode();
			_now = -1;
			FireAgeChanged();
		}

		public void Commit()
		{
			Builder.Run();

			if (!CurrentEpisodeIsEmpty)
			{
				EndSession();
				// Pre-incrementing points _now at the slot the new episode will take, and entries
				// from there on are redo entries that get discarded. Example: 5 entries with _now
				// = 2 gives _now = 3, entries 3 and 4 are removed, and the new episode lands at
				// index 3.
				if (++_now < _history.Count) _history.RemoveRange(_now, _history.Count - _now);
				// With Capacity 16 and 16 entries, one oldest entry is removed, _now becomes 15,
				// and the added episode sits at index 15, the last one.
				if (_history.Count >= _capacity)
				{
					_history.RemoveRange(0, _history.Count - _capacity + 1);
					_now = _history.Count;
				}
				_history.Add(_current);
				_current = new Episode();
				FireAgeChanged();
			}
		}

		public void DumpCurrentEpisode(TextWriter writer)
		{
			writer.WriteLine("*** History Dump: age = {0} ***", _now);
			foreach (KeyValuePair<IMemorable,IMemento> pair in _current)
			{
				writer.WriteLine("{0}: {1}", pair.Key, pair.Value);
			}
		}

		private void EndSession()
		{
			foreach (KeyValuePair<IMemorable,IMemento> pair in _current)
			{
				pair.Value.End(pair.Key);
			}
		}

		private void FireAgeChanged()
		{
			if (AgeChanged != null) AgeChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Recording is disabled until the returned object is disposed, which restores the previous
		/// Enabled value, so nested locks unwind correctly when disposed in reverse order.
		/// </summary>
		public IDisposable Lock()
		{
			return new LockObj(this);
		}

		public void Redo()
		{
			if (CanRedo)
			{
				if (!CurrentEpisodeIsEmpty)	Rollback(_current);
				Replay(_history[++_now]);
				Builder.Run();
				_current = new Episode();
				FireAgeChanged();
			}
		}

		private static void Replay(Episode episode)
		{
			foreach (KeyValuePair<IMemorable, IMemento> pair in episode)
			{
				pair.Value.Replay(pair.Key);
				(pair.Key as IBreath)?.Touch();
			}
		}

		private static void Rollback(Episode episode)
		{
			foreach (KeyValuePair<IMemorable, IMemento> pair in episode)
			{
				pair.Value.Rollback(pair.Key);
				(pair.Key as IBreath)?.Touch();
			}
		}

		public void Undo()
		{
			if (CanUndo)
			{
				// Uncommitted edits are undone first without moving _now; only when there are none
				// does Undo step back through the committed episodes.
				if (!CurrentEpisodeIsEmpty)
				{
					EndSession();
					Rollback(_current);
				}
				else Rollback(_history[_now--]);
				Builder.Run();
				_current = new Episode();
				FireAgeChanged();
			}
		}
		#endregion

		#region Properties

		public bool CanCancel
		{
			get { return !CurrentEpisodeIsEmpty; }
		}

		public bool CanRedo
		{
			get  { return CurrentEpisodeIsEmpty && _now < _history.Count - 1; }
		}

		public bool CanUndo
		{
			get  { return !CurrentEpisodeIsEmpty || _now >= 0; }
		}

		public int Capacity
		{
			get  { return _capacity; }
			set
			{
				_capacity = value;
				// history must be less then Capacity
				if (_history.Count >= _capacity)
				{
					// Same trimming as in Commit; _now keeps pointing at the same applied episode.
					// If unapplied episodes were trimmed, the rest can no longer be redone in order.
					int removed = _history.Count - _capacity + 1;
					_history.RemoveRange(0, removed);
					_now -= removed;
					if (_now < -1)
					{
						_history.Clear();
						_now = -1;
					}
				}
			}
		}

		public int CurrentAge
		{
			get { return _now; }
		}

		public Episode CurrentEpisode
		{
			get { return _current; }
		}

		private bool CurrentEpisodeIsEmpty
		{
			get { return _current.Count == 0; }
		}

		public bool Enabled
		{
			get  { return _enabled; }
			set  { _enabled = value; }
		}

		public IEpisodeCollection Episodes
		{
			get { return _history; }
		}

		IMemento IMemory.this[IMemorable obj]
		{
			get
			{
				IMemento memento;
				if (_enabled && _current.TryGetValue(obj, out memento)) return memento;
				return null;
			}
			set
			{
				if (_enabled)
				{
					// Start runs when the memento is stored, so a backup memento snapshots the
					// object before the episode's first change; later edits find this memento and
					// keep that snapshot.
					_current[obj] = value;
					value.Start(obj);
				}
			}
		}
		#endregion

		private class EpisodeCollection : List<Episode>, IEpisodeCollection {}

		private class LockObj : IDisposable
		{
			public LockObj(History history)
			{
				_history = history;
				_enabled = history.Enabled;
				_history.Enabled = false;
			}

			public void Dispose()
			{
				_history.Enabled = _enabled;
			}

			private readonly bool _enabled;
			private readonly History _history;
		}

		private int _capacity = 16;
		private Episode _current = new Episode();
		private bool _enabled = true;
		private EpisodeCollection _history = new EpisodeCollection();
		private int _now = -1;
	}
}
