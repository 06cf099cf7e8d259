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
        OnlyState,
        // Another generation's names (the 3D commands, 065), aliases of the members above.
        Entry = Record,
        Execute = Record,
        Memento = Undo,
        OperationCommand = OnlyState,
        NonRecord = Not,
        NotEntry = Not,
        NOT_ENTRY = Not
    }
}
