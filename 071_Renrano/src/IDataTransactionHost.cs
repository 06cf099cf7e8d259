/*
 * Declares a host contract exposing data identifiers, a transaction chain, and calls to flush
 * pending work and release handles.
 */
using Renrano.Data;
using Renrano.Utility.Cache;
using System.Collections.Generic;

internal interface IDataTransactionHost
{
	AbstractDataIdentifier PrimaryIdentifier { get; }
	IEnumerable<AbstractDataIdentifier> Identifiers { get; }
	TransactionChain Transactions { get; }
	void FlushPending();
	void ReleaseHandles();
}
