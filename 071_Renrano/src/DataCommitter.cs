/*
 * Saves every identifier of a transaction host and then its primary identifier, advancing a
 * progress step per identifier. The identifier set is copied and pending work flushed before the
 * loop. Identifiers with a saveable body store are written through the parts IO, have their stores
 * cleared, and are committed or queued. New file identifiers without one write only their
 * temporary binary. The primary header is saved last, then committed or queued, and the host's
 * handles are released, all before the passed-in object is disposed.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using System;
using System.Linq;

internal sealed class DataCommitter
{
    IPartsIO _io;
    IDataTransactionHost _arg;

    internal DataCommitter(IPartsIO a, IDataTransactionHost b)
    {
        this._io = a;
        this._arg = b;
    }

    /// <summary>
    /// The argument is disposed when this method ends, even if a save throws.
    /// </summary>
    internal void SaveWorkspace(IDisposable a)
    {
        using (a)
        {
            // Copied once, so the step count and the loop both use this one fixed set.
            var targets = this._arg.Identifiers.ToArray();

            this._arg.FlushPending();

            using (var nav_full = ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Mes_RunningSave)))
            {
                using (var nav = nav_full.CreateSubNavigator(1d, targets.Length))
                {
                    foreach (var m in targets)
                    {
                        var h = (ProjectNode)m.Header;
                        if (h != null)
                        {
                            if (h.SaveableBinaryStore_body is not null)
                            {
                                // With a self store the save runs inside the SQLite section;
                                // without one the same call runs outside it.
                                if (h.SaveableBinaryStore_self is not null)
                                {
                                    using (Renrano.Data.IO.SQLite.CreateSection_UseOriginModel())
                                    {
                                        this._io.Save(h, h.SaveableBinaryStore_self, h.SaveableBinaryStore_body, h.SaveableBinaryStore_ex_models);
                                    }
                                }
                                else
                                {
                                    this._io.Save(h, h.SaveableBinaryStore_self, h.SaveableBinaryStore_body, h.SaveableBinaryStore_ex_models);
                                }
                                // Reached only after Save returns, so a throwing save leaves the
                                // stores set.
                                h.ClearSaveableBinary();
                                this.CommitOrEnqueue(m, this._arg.Transactions);
                            }
                            else
                            {
                                if (h.IsNew)
                                {
                                    switch (h.Type)
                                    {
                                        // Among new identifiers without a body store, only this
                                        // type is written; others are just counted.
                                        case "Renrano.Data.FileIdentifier":
                                            var fi = (FileIdentifier)m;
                                            this._io.Save(h, (TemporaryMemoryStore)null, fi.TempBinary);
                                            fi.TempBinary = null;
                                            break;
                                    }
                                }
                            }
                        }
                        // Runs for every identifier, including ones with a null header, so the
                        // steps total targets.Length.
                        nav.IncStep(1);
                    }

                    this._arg.PrimaryIdentifier.IsForceUpdated = false;
                }
            }

            this._io.Save(this._arg.PrimaryIdentifier.Header, (TemporaryMemoryStore)null, (TemporaryMemoryStore)null);
            this.CommitOrEnqueue(this._arg.PrimaryIdentifier, this._arg.Transactions);
            this._arg.ReleaseHandles();
        }
    }

    /// <summary>
    /// With a chain the commit is deferred as a low-priority lazy commit; with null, OnCommited
    /// runs at once.
    /// </summary>
    private void CommitOrEnqueue(AbstractDataIdentifier a, TransactionChain b)
    {
        if (b is not null)
        {
            b.Add(a.CreateLazyCommit(), TransactionChain.Priorities.Low);
            return;
        }
        a.OnCommited();
    }
}
