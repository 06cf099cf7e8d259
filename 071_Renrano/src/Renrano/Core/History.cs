/*
 * Records undoable edits as episodes: each changed object registers a memento through the IMemory
 * indexer into the open episode, Commit closes that episode into a bounded list, and Undo and Redo
 * move an index through the list, rolling mementos back or replaying them. The caretaker members
 * decide when commits happen: after each undo-type command, at the end of a multi-command section,
 * or not at all inside a none-entry section. Events fire around commits, undo and redo, and Lock
 * pauses recording.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Renrano.Data.Memento;
using Renrano.Utility;
using Renrano.Utility.CSharp;

namespace Renrano.Core
{
	public class History : IMemory, Renrano.Data.Interface.ICatetaker<string>
	{
		private class EpisodeList : List<Episode>, IEpisodeCollection { }

		/// <summary>
		/// Committed episodes, oldest first; entries above _now are redo candidates and are dropped
		/// by the next commit.
		/// </summary>
		private EpisodeList _history = new EpisodeList();

		/// <summary>
		/// Open episode collecting mementos for edits not yet committed; empty means nothing is
		/// pending, which IsEmpty, CanRedo and CanCancel test.
		/// </summary>
		private Episode _current = new Episode();
		/// <summary>
		/// Index of the last applied episode; -1 means none, as after Clear or after undoing the
		/// first episode.
		/// </summary>
		private int _now = -1;
		private int _capacity = 100;
		private bool _enabled = true;
		private bool _disabledTaperHistory = false;
		/// <summary>
		/// Rises with each commit and redo and falls with each undo, starting at -1; reported as
		/// Breath.
		/// </summary>
		private int _editCount = -1;
		public bool DisabledTaperHistory { get => _disabledTaperHistory; set => _disabledTaperHistory = value; }
		/// <summary>
		/// Set by ChangedProject, handed to the entry, undo and redo events, and cleared once
		/// reported.
		/// </summary>
		private bool _projectChanged = false;
		#region ICatetaker実装
		public event HistoryEventHandler EndMultiEntryCommandEvent;

		protected StateCondition<bool> _caretaing = new StateCondition<bool>(false);
		protected StateCondition<bool> _multiEntry = new StateCondition<bool>(false);
		protected StateCondition<bool> _noneEntry = new StateCondition<bool>(false);

		public event HistoryEventHandler BeforeUndo;
		public event HistoryEventHandler Undoed;
		public event HistoryEventHandler BeforeRedo;
		public event HistoryEventHandler Redoed;
		public event EventHandler CommitedEvent;
		public event EventHandler CommitingEvent;
		bool Renrano.Data.Interface.ICatetaker<string>.Catetakeing => _caretaing.State;

		bool Renrano.Data.Interface.ICatetaker<string>.IsMultiCommandEntrying => _multiEntry.State;

		long Renrano.Data.Interface.ICatetaker<string>.Breath
		{
			get { return EditCount; }
			set { throw new NotSupportedException(); }
		}

		protected StateCondition<bool> _commiting = new StateCondition<bool>(false);

		void Renrano.Data.Interface.ICatetaker<string>.Caretake(int tohistory)
		{
		}
		/// <summary>
		/// An Undo-flagged command outside a multi-command section closes the open episode at once,
		/// so each such command becomes its own undo step.
		/// </summary>
		void Renrano.Data.Interface.ICatetaker<string>.EntryCommand(string command, CommandEntryType entryType)
		{
			if (_noneEntry.State)
				return;

			if ((entryType & CommandEntryType.Undo) == CommandEntryType.Undo && !_multiEntry.State)
				Commit();
		}
		void Renrano.Data.Interface.ICatetaker<string>.Reset()
		{
			Clear();
		}
		void Renrano.Data.Interface.ICatetaker<string>.StartRecording() { throw new NotSupportedException(); }
		List<string> Renrano.Data.Interface.ICatetaker<string>.EndRecording() { throw new NotSupportedException(); }
		bool Renrano.Data.Interface.ICatetaker<string>.IsRunningOperation { get { return false; } }
		void Renrano.Data.Interface.ICatetaker<string>.Run(string fileName) { throw new NotSupportedException(); }
		IDisposable Renrano.Data.Interface.ICatetaker<string>.CreateSection_MultiEntryCommand()
		{
			// Nested or caretaking calls get a no-op section, so only the outermost section
			// commits when it ends.
			if (_caretaing.State)
				return CallbackSection.Empty;
			if (_multiEntry.State)
				return CallbackSection.Empty;

			StartMultiEntryCommand();
			return DisposablePair.New(new CallbackSection(EndMultiEntryCommand), _multiEntry.CreateSection_Change(true));
		}

		IDisposable Renrano.Data.Interface.ICatetaker<string>.CreateSection_NoneEntryCommand()
		{
			return DisposablePair.New(_noneEntry.CreateSection_Change(true));
		}
		#endregion


		#region History 操作
		/// <summary>
		/// Rolls back and drops the uncommitted edits without touching committed episodes or firing
		/// events.
		/// </summary>
		public void Cancel()
		{
			if (CanCancel)
			{
				DoUndo(_current);

				_current = new Episode();
			}
		}
		public void Clear()
		{
			_history.Clear();

			_current = new Episode();
			_now = _editCount = -1;

			CallAfterRedoUndoEntry();

			_disabledTaperHistory = false;
		}
		public static void AddRef(object obj)
		{
			if (obj is IMemorable it)
				it.AddRef();
		}
		public static void Release(object obj)
		{
			if (obj is IMemorable it)
				it.Release();
		}
		public IEnumerable<int> BeforeIds => _now >= 0 ? _history[_now].BeforeIds.Distinct() : new int[] { };

		public IEnumerable<int> AfterIds => _now >= 0 ? _history[_now].AfterIds.Distinct() : new int[] { };

		public IEnumerable<int> TargetIds => _now >= 0 ? _history[_now].TargetIds.Distinct() : new int[] { };
		/// <summary>
		/// When _now is 0 this reads episode 0 itself, otherwise the episode just below _now.
		/// </summary>
		public IEnumerable<int> UndoTargetIds => this.CanUndo && _now >= 0
			? _now == 0
				? _history[_now].TargetIds.Distinct()
				: _history[_now - 1].TargetIds.Distinct()
			: new int[] { };
		public IEnumerable<int> RedoTargetIds => this.CanRedo
			? _history[_now + 1].TargetIds.Distinct()
			: new int[] { };

		public Episode CurrentEpisode => _now >= 0 ? _history[_now] : null;
		public Episode CurrentEditingEpisode => _current;
		public Episode PrevEpisode => _now >= 0 ? _history[_now] : null;
		public Episode NextEpisode => (_now < _history.Count - 1) ? _history[_now + 1] : null;

		public IEnumerable<int> RedoBeforeIds => this.CanRedo
			? _history[_now + 1].BeforeIds.Distinct()
			: new int[] { };
		public IEnumerable<int> RedoAfterIds => this.CanRedo
			? _history[_now + 1].AfterIds.Distinct()
			: new int[] { };

		public void DumpCurrentEpisode(TextWriter writer)
		{
			writer.WriteLine("*** History Dump: age = {0} ***", _now);
			foreach (var it in _current)
				writer.WriteLine("{0}: {1}", it.Key, it.Value);
		}

		private void DoReplay(Episode q)
		{
			// Mementos run in ascending Priority order, the same order DoUndo uses for rollback.
			foreach (var it in q.OrderBy(c => c.Key.Priority))
			{
				// With DisabledTaperHistory set, keys reporting IsRecalcTearDrop are skipped on
				// both replay and rollback.
				if (DisabledTaperHistory && it.Key.IsRecalcTearDrop)
					continue;

				it.Value.Replay(it.Key);

				if (it.Key is IBreath b)
					b.Touch(EditCount + 1);
			}
		}
		private void DoUndo(Episode q)
		{
			foreach (var it in q.OrderBy(c => c.Key.Priority))
			{
				if (DisabledTaperHistory && it.Key.IsRecalcTearDrop)
					continue;

				it.Value.Rollback(it.Key);

				if (it.Key is IBreath b)
					b.Touch(EditCount - 1);
			}
		}
		public IEpisodeCollection Episodes { get { return _history; } }

		public bool CanCancel => !this.IsEmpty;
		public bool CanRedo => this.IsEmpty && _now < _history.Count - 1;
		public bool CanUndo => !this.IsEmpty || _now >= 0;
		private bool IsEmpty => _current.Count == 0;

		/// <summary>
		/// Trims the oldest episodes until Count is capacity minus one and moves _now to the last
		/// one; e.g. 120 episodes with capacity 100 removes 21, leaving 99 and _now 98.
		/// </summary>
		public int Capacity { get { return _capacity; } set { _capacity = value; if (_history.Count >= _capacity) { _history.RemoveRange(0, _history.Count - _capacity + 1); _now = _history.Count - 1; } } }
		public int CurrentAge { get { return _now; } }
		public int EditCount => _editCount;
		/// <summary>
		/// The returned scope turns recording off and restores the earlier Enabled value on
		/// dispose, so nested locks unwind correctly.
		/// </summary>
		public IDisposable Lock()
		{
			return new EnableScope(this);
		}

		public void ChangedProject()
		{
			_projectChanged = true;
		}

		/// <summary>
		/// マルチコマンドを開始
		/// </summary>
		protected virtual void StartMultiEntryCommand()
		{
		}

		/// <summary>
		/// マルチコマンド終了
		/// </summary>
		protected virtual void EndMultiEntryCommand()
		{
			// Inside a none-entry section the collected edits are discarded without rollback.
			if (_noneEntry.State)
			{
				_current = new Episode();
				return;
			}

			if (_current.Count > 0)
			{
				Commit();
			}
		}
		#endregion


		#region 反映・取消

		public void BeforeCommit()
		{
			CallBeforeCommit();
		}

		public void Commit()
		{
			if (this.IsEmpty)
				return;

			// Prevents re-entry when a handler or hook calls Commit during a commit.
			if (_commiting.State)
				return;

			using (_commiting.CreateSection_Change(true))
			{
				// Both commit events fire before the mementos are ended and stored, so edits
				// recorded by their handlers still land in this episode.
				BeforeCommit();
				CallCommited();
				EpilogEpisode();

				// 後始末
				_now++;
				// Committing after undos discards the redo tail above the new position.
				if (_now < _history.Count)
					_history.RemoveRange(_now, _history.Count - _now);

				// At capacity, 100 stored with _now 100 loses its oldest entry, leaving 99 and
				// _now 99, the index the new episode takes.
				if (_history.Count >= _capacity)
				{
					_history.RemoveRange(0, _history.Count - _capacity + 1);
					_now = _history.Count;
				}

				_editCount++;
				_history.Add(_current);

				Comitted(_current);
				_current = new Episode();
				CallAfterRedoUndoEntry();
			}
		}
		protected virtual void Comitted(Episode current)
		{
		}

		private void EpilogEpisode()
		{
			foreach (var it in _current)
				it.Value.End(it.Key);
		}
		private void CallBeforeCommit()
		{
			CommitingEvent?.Invoke(this, EventArgs.Empty);
		}
		private void CallCommited()
		{
			CommitedEvent?.Invoke(this, EventArgs.Empty);
		}
		private void CallAfterRedoUndoEntry()
		{
			// With no handler, or inside a none-entry section, the project-change flag is kept for
			// a later report.
			if (EndMultiEntryCommandEvent == null || _noneEntry.State)
				return;

			EndMultiEntryCommandEvent(this, _projectChanged);
			_projectChanged = false;
		}
		public void Undo()
		{
			if (this.CanUndo == false)
				return;

			BeforeUndo?.Invoke(this, _projectChanged);

			// Pending edits are undone as a step of their own, leaving _now and _editCount
			// unchanged.
			if (this.IsEmpty == false)
			{
				EpilogEpisode();
				DoUndo(_current);
			}
			else
			{
				Episode e = _history[_now];
				_now--;
				DoUndo(e);

				_editCount--;
				AfterUndoRedoed(e, true);
			}

			_current = new Episode();
			CallAfterRedoUndoEntry();

			// CallAfterRedoUndoEntry clears _projectChanged when it reports, so Undoed sees true
			// only if that report was skipped.
			if (Undoed != null)
				Undoed(this, _projectChanged);

			_projectChanged = false;
		}

		public void Redo()
		{
			if (this.CanRedo == false)
				return;

			BeforeRedo?.Invoke(this, _projectChanged);

			if (this.IsEmpty == false)
				DoUndo(_current);

			_now++;
			DoReplay(_history[_now]);
			_editCount++;
			AfterUndoRedoed(_history[_now], false);
			_current = new Episode();
			CallAfterRedoUndoEntry();
			Redoed?.Invoke(this, _projectChanged);
			_projectChanged = false;
		}

		protected virtual void AfterUndoRedoed(Episode current, bool isUndo)
		{
		}
		#endregion

		#region IMemory実装
		IMemento IMemory.this[IMemorable obj]
		{
			get
			{
				// While disabled, reads report no memento and writes are ignored, so edits go
				// unrecorded.
				if (_enabled == false)
					return null;

				IMemento m;
				if (_current.TryGetValue(obj, out m))
					return m;

				return null;
			}
			set
			{
				if (_enabled == false)
					return;

				// A second memento for the same object replaces the first in this episode, and
				// Start runs on the new one.
				_current[obj] = value;
				value.Start(obj);
			}
		}

		#endregion

		class EnableScope : IDisposable
		{
			readonly bool _enabled;
			readonly History _history;
			public EnableScope(History history)
			{
				_history = history;
				_enabled = history.Enabled;
				_history.Enabled = false;
			}
			#region IDisposable メンバ

			public void Dispose()
			{
				_history.Enabled = _enabled;
			}

			#endregion
		}


		public bool Enabled
		{
			set
			{
				_enabled = value;
			}
			get
			{
				return _enabled;
			}
		}
	}
}
