using Renrano.Data.Interface;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// The one-argument entry the PCB commands call on the data core's Catetaker: an entry into the undo history, as
    /// AbstractCatetaker.EntryCommand(command) does.
    /// </summary>
    internal static class CatetakerEntry
    {
        public static void EntryCommand<TMemento>(this ICatetaker<TMemento> catetaker, TMemento command)
            => catetaker.EntryCommand(command, CommandEntryType.Undo);
    }
}
