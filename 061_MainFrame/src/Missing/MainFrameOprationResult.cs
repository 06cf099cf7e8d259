namespace Renrano.Command.MainFrame.Operation
{
    /// <summary>
    /// The end state of a main frame command: OK when it ran, Error when its arguments or its work failed.
    /// </summary>
    public enum MainFrameOprationResult
    {
        OK,
        Error,
    }
}
