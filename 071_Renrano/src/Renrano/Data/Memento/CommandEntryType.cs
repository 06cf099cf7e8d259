namespace Renrano.Data.Memento
{
    /// <summary>
    /// Kind of a recorded command entry.
    /// </summary>
    public enum CommandEntryType
    {
        None,
        Undo,
        Record
    }
}
