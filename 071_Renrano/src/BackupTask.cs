/*
 * Presents a project as a data transaction host: the project is the primary identifier, beside a
 * fixed snapshot of other identifiers and a caller-supplied transaction chain. FlushPending
 * re-syncs the project's header and drops its autobackups meta value.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using Project = Renrano.Data.Project;

internal sealed class BackupTask : IDataTransactionHost
{
    private Project _project;
    private readonly AbstractDataIdentifier _target;
    private readonly IEnumerable<AbstractDataIdentifier> _identifiers;
    private readonly IEnumerable<ISettingModel> _settings;
    private readonly TransactionChain _transaction;

    internal BackupTask(Project project, IEnumerable<AbstractDataIdentifier> identifiers, TransactionChain tran)
    {
        _project = project;
        // Project is itself an AbstractDataIdentifier, so the project doubles as the primary
        // identifier.
        _target = project;
        // ToArray enumerates the caller's sequence once, so later changes to it leave Identifiers
        // unchanged.
        _identifiers = identifiers.ToArray();
        this._transaction = tran;
    }

    public AbstractDataIdentifier PrimaryIdentifier
    {
        get { return _target;}
    }

    public IEnumerable<AbstractDataIdentifier> Identifiers
    {
        get { return _identifiers;}
    }

    public IEnumerable<ISettingModel> GetSettings()
    {
        return _settings;
    }

    public TransactionChain Transactions
    {
        get { return _transaction;}
    }

    public void FlushPending()
    { 
        // Refreshes the header's ID, path, name and type from FixPath and FixName before the meta
        // value is removed from that header.
        _project.__n5af0acca57065538ce20fc86();
        ((PartsBase)_project.Header).RemoveMetaValue(Meta.Types.autobackups);
    }

    public void ReleaseHandles()
    { 
        _project.BackUpOrgIdentifiers();
    }
}
