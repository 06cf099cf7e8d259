/*
 * Keeps caches of parts, symbols, footprints and qids, each guarded by its own lock object, so
 * work on one kind of object does not wait on another. Lookups search these caches by string id,
 * or by int id and object kind. Workspace selection and saving apply the same step to every cache
 * in turn, taking one lock at a time. Updates from Part, Symbol or Footprint values also pass peek
 * data from Helper.dha to the cache and then record the object in qidToIdDictionary. Dispose
 * disposes the project part threads, then saves all workspace caches before base disposal.
 */
using Renrano.Soap.CBM;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Utility.Extension;
using System;
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Linq;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver
    {
        private partial class CcmObjectsThread : ForceManageBaseThread
        {
            /// <summary>
            /// Read and written only under qidsLock, like each cache below under its own lock.
            /// </summary>
            private Ccm2QidsCacheManager qidsCache;//Qid{}

            private Ccm2PartsCacheManager partsCache;//Part

            private Ccm2SymbolsCacheManager symbolsCache;//Symbol

            private Ccm2FootprintsCacheManager footprintsCache;//Footprint

            private QidToIdDictionary qidToIdDictionary;

            private ProjectPartsThreadCollection projectPartsThreads;

            private bool isDisposing;

            /// <summary>
            /// Guards only isStarted and isFinished; the caches use the separate locks below.
            /// </summary>
            private object threadLock;

            private object qidsLock;

            private object partsLock;

            private object symbolsLock;

            private object footprintsLock;

            /// <summary>
            /// Both flags are touched only through the accessors below, always under threadLock.
            /// </summary>
            private bool isStarted;
            private bool isFinished;

            internal bool IsStarted()
            {
                lock (threadLock)
                {
                    return isStarted;
                }
            }

            internal void SetStarted(bool value)
            {
                lock (threadLock)
                {
                    isStarted = value;
                }
            }

            internal bool IsFinished()
            {
                lock (threadLock)
                {
                    return isFinished;
                }
            }

            internal void SetFinished(bool value)
            {
                lock (threadLock)
                {
                    isFinished = value;
                }
            }

            /// <summary>
            /// Returns at once if already started; otherwise aia runs before the flag is set, and
            /// the flag is set before ahz receives bww, so a later call made while ahz runs returns
            /// early.
            /// </summary>
            internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
            {
                if (IsStarted())
                {
                    return;
                }
                aia();
                SetStarted(true);
                ahz(new Action(bww));
            }

            /// <summary>
            /// The project part threads are disposed before the caches are saved, and the saves
            /// finish before base.Dispose runs.
            /// </summary>
            public override void Dispose()
            {
                isDisposing = true;
                projectPartsThreads.SafeDispose(false);
                SaveAllWorkspaceCaches();
                base.Dispose();
            }

            /// <summary>
            /// Searches parts, then symbols, then footprints, and the first non-null hit wins; for
            /// example, an id found in both parts and symbols returns the part. Each lock is
            /// released before the next is taken, so at most one cache lock is held at a time. A
            /// miss everywhere returns whatever footprintsCache.At gives back.
            /// </summary>
            internal Ccm2Object FindObject(string id)
            {
                lock (partsLock)
                {
                    Ccm2Part ccm2Part = partsCache.At(id);
                    if (ccm2Part != null)
                    {
                        return ccm2Part;
                    }
                }
                lock (symbolsLock)
                {
                    Ccm2Symbol ccm2Symbol = symbolsCache.At(id);
                    if (ccm2Symbol != null)
                    {
                        return ccm2Symbol;
                    }
                }
                lock (footprintsLock)
                {
                    return footprintsCache.At(id);
                }
            }

            /// <summary>
            /// Only the cache matching type is searched; a miss or any other ObjectType value falls
            /// through to return null.
            /// </summary>
            internal Ccm2Object FindObject(int id, ObjectType type)
            {
                switch (type)
                {
                    case ObjectType.Part:
                        lock (partsLock)
                        {
                            Ccm2Part ccm2Part = partsCache.At(id);
                            if (ccm2Part != null)
                            {
                                return ccm2Part;
                            }
                        }
                        break;
                    case ObjectType.Symbol:
                        lock (symbolsLock)
                        {
                            Ccm2Symbol ccm2Symbol = symbolsCache.At(id);
                            if (ccm2Symbol != null)
                            {
                                return ccm2Symbol;
                            }
                        }
                        break;
                    case ObjectType.Footprint:
                        lock (footprintsLock)
                        {
                            Ccm2Footprint ccm2Footprint = footprintsCache.At(id);
                            if (ccm2Footprint != null)
                            {
                                return ccm2Footprint;
                            }
                        }
                        break;
                }
                return null;
            }

            /// <summary>
            /// The two steps are independent and either, both or neither may run.
            /// </summary>
            internal void SelectWorkspaces()
            {
                if (Helper.Workspace.EnableWorkspaces())
                {
                    // Materialized once so all four caches receive the same id array.
                    string[] items = Helper.Workspace.GetAllWorkspaceIDs().ToArray();
                    lock (partsLock)
                    {
                        partsCache.SetEnableWorkspaceIds(items);
                    }
                    lock (symbolsLock)
                    {
                        symbolsCache.SetEnableWorkspaceIds(items);
                    }
                    lock (footprintsLock)
                    {
                        footprintsCache.SetEnableWorkspaceIds(items);
                    }
                    lock (qidsLock)
                    {
                        qidsCache.clz(items);
                    }
                }
                if (Helper.Workspace.EnableCurrentWorkspace())
                {
                    // GetCurrentWorkspaceID is called again for each cache rather than read once.
                    lock (partsLock)
                    {
                        partsCache.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
                    }
                    lock (symbolsLock)
                    {
                        symbolsCache.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
                    }
                    lock (footprintsLock)
                    {
                        footprintsCache.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
                    }
                    lock (qidsLock)
                    {
                        qidsCache.clz(Helper.Workspace.GetCurrentWorkspaceID());
                    }
                }
            }

            /// <summary>
            /// Qids are handled first, then parts, symbols and footprints, each under its own lock
            /// only for its own call.
            /// </summary>
            internal void SaveCurrentWorkspaceCaches()
            {
                lock (qidsLock)
                {
                    qidsCache.clz();
                }
                lock (partsLock)
                {
                    partsCache.SaveCurrentWorkspaceCache();
                }
                lock (symbolsLock)
                {
                    symbolsCache.SaveCurrentWorkspaceCache();
                }
                lock (footprintsLock)
                {
                    footprintsCache.SaveCurrentWorkspaceCache();
                }
            }

            /// <summary>
            /// Same order and locking as SaveCurrentWorkspaceCaches, but each cache saves all its
            /// workspaces.
            /// </summary>
            internal void SaveAllWorkspaceCaches()
            {
                lock (qidsLock)
                {
                    qidsCache.cma();
                }
                lock (partsLock)
                {
                    partsCache.SaveAllWorkspaceCache();
                }
                lock (symbolsLock)
                {
                    symbolsCache.SaveAllWorkspaceCache();
                }
                lock (footprintsLock)
                {
                    footprintsCache.SaveAllWorkspaceCache();
                }
            }

            /// <summary>
            /// If Helper.dha is null, both peek arguments passed to Update are null. Helper.dha is
            /// read once into peekCache and again for the third argument.
            /// </summary>
            internal void UpdateCache(Part part)
            {
                lock (partsLock)
                {
                    Ccm2PeekCacheManager peekCache = Helper.dha;
                    partsCache.Update(part, peekCache?.ejp((string)null), Helper.dha?.cmw());
                }
                // Runs after partsLock is released, so the dictionary update does not hold the
                // parts lock.
                qidToIdDictionary.bxa(part);
            }

            /// <summary>
            /// Same pattern as the Part overload, under symbolsLock, with null as the second
            /// argument to bxa.
            /// </summary>
            internal void UpdateCache(Symbol symbol)
            {
                lock (symbolsLock)
                {
                    Ccm2PeekCacheManager peekCache = Helper.dha;
                    symbolsCache.Update(symbol, peekCache?.cmu((string)null), Helper.dha?.cmw());
                }
                qidToIdDictionary.bxa(symbol, null);
            }

            /// <summary>
            /// Same pattern again, under footprintsLock, using the footprint peek data from cmv.
            /// </summary>
            internal void UpdateCache(Footprint footprint)
            {
                lock (footprintsLock)
                {
                    Ccm2PeekCacheManager peekCache = Helper.dha;
                    footprintsCache.Update(footprint, peekCache?.cmv((string)null), Helper.dha?.cmw());
                }
                qidToIdDictionary.bxa(footprint, null);
            }

            /// <summary>
            /// Overloads taking Ccm2 objects go straight to the cache's Update, with no peek data
            /// and no qidToIdDictionary entry.
            /// </summary>
            internal void UpdateCache(Ccm2Part part)
            {
                lock (partsLock)
                {
                    partsCache.Update(part);
                }
            }

            internal void UpdateCache(Ccm2Symbol symbol)
            {
                lock (symbolsLock)
                {
                    symbolsCache.Update(symbol);
                }
            }

            internal void UpdateCache(Ccm2Footprint footprint)
            {
                lock (footprintsLock)
                {
                    footprintsCache.Update(footprint);
                }
            }
        }
    }
}
