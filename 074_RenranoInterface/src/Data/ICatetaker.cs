/*
 * Defines an undo/redo contract in which edits are recorded as command strings. Several entries
 * can be grouped between StartMultiEntryCommand and EndMultiEntryCommand.
 */
namespace Renrano.Interface.Data
{
    public interface ICatetaker
    {
        /// <summary>
        /// Check CanUndo and CanRedo before calling Undo or Redo.
        /// </summary>
        bool CanUndo { get; }

        bool CanRedo { get; }

        void Undo();

        void Redo();

        void EntryCommand(string command);

        void StartMultiEntryCommand();

        void EndMultiEntryCommand();

        void Reset();

        void SnapShot();

        bool Catetakeing { get; }

        int Counter { get; }
    }
}
