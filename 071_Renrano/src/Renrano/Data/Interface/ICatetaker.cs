/*
 * Undo and redo keeper over mementos of type TMemento. Commands are entered with an entry type and
 * can be grouped inside disposable multi-entry or no-entry sections, and undo and redo each have
 * an event. Between StartRecording and EndRecording it records, and EndRecording returns a list of
 * strings; it can also run a file by name.
 */
using System;
using System.Collections.Generic;
using Renrano.Core;
using Renrano.Data.Memento;

namespace Renrano.Data.Interface
{
    public interface ICatetaker<TMemento>
    {
        event HistoryEventHandler EndMultiEntryCommandEvent;

        event HistoryEventHandler Undoed;
        event HistoryEventHandler Redoed;

        bool Catetakeing { get; }

        bool CanUndo { get; }
        bool CanRedo { get; }

        bool IsMultiCommandEntrying { get; }

        long Breath { get; set; }

        void Undo();
        void Redo();

        void Reset();

        void Caretake(int tohistory);
        IDisposable CreateSection_MultiEntryCommand();
        IDisposable CreateSection_NoneEntryCommand();
        void EntryCommand(TMemento command, CommandEntryType entryType);

        void StartRecording();
        List<string> EndRecording();

        bool IsRunningOperation { get; }
        void Run(string fileName);
    }
}
