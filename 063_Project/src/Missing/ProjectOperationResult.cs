namespace Renrano.Command.Project.Operation
{
    /// <summary>
    /// The end state of a project command: ProjectCommandManager.Send reports true only for OK.
    /// Ignore is a declined operation (nothing was changed), Error a failed or refused one.
    /// </summary>
    public enum ProjectOperationResult
    {
        OK,
        Error,
        Ignore,
    }
}
