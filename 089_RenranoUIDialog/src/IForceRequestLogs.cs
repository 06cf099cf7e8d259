/// <summary>
/// Summarises a folder of forced request logs: whether any exist, how many, and their cache
/// analyzers.
/// </summary>
internal interface IForceRequestLogs
{
    string FolderName { get; }

    bool ExistLog { get; }

    int LogCount { get; }

    Renrano.Soap.Utility.ForceRequestCacheAnalyzer[] Analyzers { get; }
}
