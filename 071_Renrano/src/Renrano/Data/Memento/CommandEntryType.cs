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
        ,
        // Entry kinds the Gerber and 3D commands answer from IsEntryCatetaker.
        Not,
        Mandatory,
        OnlyState
    }
}
