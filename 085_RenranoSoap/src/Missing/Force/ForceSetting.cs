namespace Renrano.Soap.Force
{
    /// <summary>
    /// Name of the thread data slot that holds the workspace id of an observer worker thread
    /// (arguments: thread name, managed thread id); CcmRequest reads the same slot by
    /// Keywords.Soap_Thread_Keyfmt.
    /// </summary>
    internal static class ForceSetting
    {
        internal const string ThreadDataSetWorkspaceId = "Renrano.Soap.WorkspaceId.{1}";
    }
}
