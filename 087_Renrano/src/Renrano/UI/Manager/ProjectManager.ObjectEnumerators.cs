/*
 * Nested enumerators of ProjectManager that walk project data lazily, each written by hand as a
 * state machine with an integer state field. One enumerator streams a bundle's CPM files in a
 * fixed order: the project file, then the schematic, PCB and panel files, then the settings file.
 * The others stream object IDs from an extraction call, de-duplicated object and library paths
 * gathered from sheets, PCBs and panels, symbols whose Reference equals a target string, and every
 * sheet symbol wrapped as a Pair. All of them share the same protocol. An instance built with
 * state -2 acts as the enumerable, and GetEnumerator either reuses it or clones it with state 0.
 * MoveNext advances through states, and a failure disposes the instance before rethrowing.
 * CacheRefresher is separate from the enumerators: it runs a deferred cache update only if no
 * newer request has replaced its token.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IRenranoService = Renrano.Interface.IRenranoService;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        private sealed partial class CpmFileBundle
        {
            internal sealed partial class CpmFileEnumerator : IEnumerable<ICpmFile>, IEnumerator<ICpmFile>
            {
                /// <summary>
                /// Each call resumes from the state saved by the previous call. States 0 and 1 come
                /// before and after the project file. States 2, 3 and 4 follow an item from the
                /// schematic, PCB or panel phase, and 5 follows the settings file. States -3, -4
                /// and -5 mean that phase's inner enumerator is open. Example: with two schematic
                /// files, no PCB files and one panel file, the first five calls return true
                /// (project, sch1, sch2, panel1, settings) and the sixth returns false.
                /// </summary>
                bool IEnumerator.MoveNext()
                {
                    try
                    {
                        // Owner is read once per call, so every phase below pulls its file lists
                        // and factory methods from the same bundle and the same owning manager.
                        CpmFileBundle bundle = Owner;
                        switch (state)
                        {
                            // First call: the state is held at -1 while the project file is built,
                            // so a throw leaves no phase open for Dispose to close.
                            case 0:
                                state = -1;
                                currentFile = bundle.owner._create_project_cpm_file(bundle.current);
                                state = 1;
                                return true;
                            // Second call: this opens the schematic phase. The switch then breaks,
                            // rather than returning, so the first schematic file is produced in
                            // this same call.
                            case 1:
                                state = -1;
                                enumerator = bundle.owner._schematic_cpm_files(bundle.firstFiles).GetEnumerator();
                                state = -3;
                                break;
                            // Resuming after a yielded item only restores the phase's open state.
                            // The if-blocks below then continue that phase's enumerator.
                            case 2:
                                state = -3;
                                break;
                            case 3:
                                state = -4;
                                break;
                            case 4:
                                state = -5;
                                break;
                            // After the settings file has been returned, the sequence ends. The
                            // state becomes -1, so any later call also returns false through the
                            // default branch.
                            case 5:
                                state = -1;
                                return false;
                            default:
                                return false;
                        }

                        // The three phases are chained ifs rather than separate calls. When a
                        // phase is empty or runs out, the same call falls through and opens the
                        // next phase, so an empty list never produces an extra false.
                        if (state == -3)
                        {
                            if (enumerator.MoveNext())
                            {
                                currentFile = enumerator.Current;
                                state = 2;
                                return true;
                            }
                            // The single enumerator field is reused across phases, so the finished
                            // schematic enumerator must be disposed before the field is
                            // overwritten with the PCB one.
                            DisposeSchematicFiles();
                            enumerator = bundle.owner._pcb_cpm_files(bundle.secondFiles).GetEnumerator();
                            state = -4;
                        }

                        // Reached either by resuming state 3 or by falling through when the
                        // schematic phase ends in this call.
                        if (state == -4)
                        {
                            if (enumerator.MoveNext())
                            {
                                currentFile = enumerator.Current;
                                state = 3;
                                return true;
                            }
                            DisposePcbFiles();
                            enumerator = bundle.owner._all_panel_files(bundle.thirdFiles).GetEnumerator();
                            state = -5;
                        }

                        // No state test is needed here. Every path that reaches this line has left
                        // the state at -5 or resumed from 4, so this is always the panel phase.
                        if (enumerator.MoveNext())
                        {
                            currentFile = enumerator.Current;
                            state = 4;
                            return true;
                        }
                        // Once the panels are exhausted, the field is nulled. This means a later
                        // Dispose or a helper's null check has nothing left to close.
                        DisposePanelFiles();
                        enumerator = null;
                        // The settings file is always produced last, even when all three file
                        // lists are empty.
                        currentFile = bundle.owner._create_settings_cpm_file(bundle.fourthFile);
                        state = 5;
                        return true;
                    }
                    catch
                    {
                        ((IDisposable)this).Dispose();
                        // Dispose has already released whatever inner enumerator was open, so the
                        // exception reaches the caller and the enumerator is left unusable instead
                        // of half-advanced.
                        throw;
                    }
                }

                /// <summary>
                /// All three helpers do the same work: they mark the state as -1 and dispose
                /// whichever phase enumerator the shared field holds. The separate names only show
                /// which phase is being closed.
                /// </summary>
                private void DisposeSchematicFiles()
                {
                    state = -1;
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }

                private void DisposePcbFiles()
                {
                    state = -1;
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }

                private void DisposePanelFiles()
                {
                    state = -1;
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }

                /// <summary>
                /// This holds the last item returned by MoveNext. It is null before the first call.
                /// </summary>
                ICpmFile IEnumerator<ICpmFile>.Current => currentFile;

                /// <summary>
                /// This state machine cannot be rewound. To start over, get a new enumerator from
                /// GetEnumerator.
                /// </summary>
                void IEnumerator.Reset()
                {
                    throw new NotSupportedException();
                }

                object IEnumerator.Current => currentFile;

                /// <summary>
                /// The instance is reused as its own enumerator only when it is still in the -2
                /// enumerable state and on the thread that created it. Otherwise a fresh copy
                /// starting at state 0 shares the same Owner, so concurrent or repeated
                /// enumerations never disturb each other's state.
                /// </summary>
                IEnumerator<ICpmFile> IEnumerable<ICpmFile>.GetEnumerator()
                {
                    CpmFileEnumerator result;
                    if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                    {
                        state = 0;
                        result = this;
                    }
                    else
                    {
                        result = new CpmFileEnumerator(0);
                        result.Owner = Owner;
                    }
                    return result;
                }

                IEnumerator IEnumerable.GetEnumerator()
                {
                    return ((IEnumerable<ICpmFile>)this).GetEnumerator();
                }
            }
        }

        /// <summary>
        /// Holds the token captured when a cache update was scheduled, together with the manager to
        /// update. RefreshCaches compares the two later, when the deferred update runs.
        /// </summary>
        private sealed class CacheRefresher
        {
            public string PreviousPath;
            public ProjectManager Manager;

            public CacheRefresher()
            {
            }

            /// <summary>
            /// The shared token is cleared before the update runs, so a request made during the
            /// update is seen as new. The project window is refreshed only when _updateCaches
            /// reports true, and that update works on the current values of cacheEntries.
            /// </summary>
            internal void RefreshCaches()
            {
                // A token different from the captured path means a newer request was made. That
                // request does its own update, so this one is skipped.
                if (PreviousPath != Manager.cacheToken)
                {
                    return;
                }
                Manager.cacheToken = null;
                if (Manager._updateCaches(Manager.cacheEntries.Values))
                {
                    ((IRenranoService)Manager.ParentWindow).ProjectWindow.RefreshForCache();
                }
            }
        }

        /// <summary>
        /// Yields one ID for each path in the first item of the tuple returned by the manager's
        /// _extract call. Each path is converted with Header.Path2ID as it is reached.
        /// </summary>
        private sealed class AllObjectIdsEnumerator : IEnumerable<string>, IEnumerator<string>
        {
            private int state;
            private string currentId;
            private int ownerThreadId;
            public ProjectManager Manager;
            private HashSet<string>.Enumerator pathEnumerator;

            /// <summary>
            /// The constructor records the creating thread for the reuse check in GetEnumerator.
            /// The initial state decides whether this object acts as the enumerable (-2) or as a
            /// ready-to-run enumerator (0).
            /// </summary>
            public AllObjectIdsEnumerator(int initialState)
            {
                state = initialState;
                ownerThreadId = Environment.CurrentManagedThreadId;
            }

            /// <summary>
            /// The path enumerator is disposed only in states -3 and 1, where it is open. It is
            /// then reset to default so the set is no longer referenced, and the state returns to
            /// -2.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (state == -3 || state == 1)
                {
                    DisposePathEnumerator();
                }
                pathEnumerator = default(HashSet<string>.Enumerator);
                state = -2;
            }

            /// <summary>
            /// The ID set is built on the first call only. Later calls resume from state 1 and
            /// advance the same set enumerator.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            // The parts IO argument is passed as null, and the two other arguments
                            // are resource strings looked up by number. Only the first tuple item,
                            // a set of paths, is used.
                            HashSet<string> ids = Manager._extract((IPartsIO)null, ResourceStrings.GetResourceString(41438), ResourceStrings.GetResourceString(41430)).Item1;
                            pathEnumerator = ids.GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    if (pathEnumerator.MoveNext())
                    {
                        // Each path is converted to an ID only when it is reached, so stopping
                        // early skips the rest of the conversions.
                        currentId = Header.Path2ID(pathEnumerator.Current);
                        state = 1;
                        return true;
                    }
                    // Once the set is exhausted, the state stays at -1 and the enumerator is
                    // cleared. Every later call returns false through the default branch.
                    DisposePathEnumerator();
                    pathEnumerator = default(HashSet<string>.Enumerator);
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            /// <summary>
            /// This sets the state to -1 before disposing, so an exception in Dispose cannot leave
            /// the state pointing at an open enumerator.
            /// </summary>
            private void DisposePathEnumerator()
            {
                state = -1;
                pathEnumerator.Dispose();
            }

            string IEnumerator<string>.Current => currentId;

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current => currentId;

            /// <summary>
            /// The same thread and state rule applies as for the CPM file enumerator. A clone
            /// shares only the Manager reference.
            /// </summary>
            IEnumerator<string> IEnumerable<string>.GetEnumerator()
            {
                AllObjectIdsEnumerator result;
                if (state == -2 && ownerThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    result = this;
                }
                else
                {
                    result = new AllObjectIdsEnumerator(0);
                    result.Manager = Manager;
                }
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<string>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields every distinct path of placed symbols and footprints in the project. Symbols come
        /// from sheets, and footprints from non-skeleton PCBs and from all panels. Library-internal
        /// paths are included when IncludeLibraryDetails is set.
        /// </summary>
        private sealed class ObjectPathIterator : IEnumerable<string>, IEnumerator<string>
        {
            private int state;
            private string currentPath;
            private int ownerThreadId;
            public ProjectManager Manager;
            /// <summary>
            /// This is the per-enumeration copy of IncludeLibraryDetails, taken in GetEnumerator.
            /// Changing the public field later does not affect an enumeration already in progress.
            /// </summary>
            private bool libraryDetailsEnabled;
            public bool IncludeLibraryDetails;
            private HashSet<string>.Enumerator pathEnumerator;

            public ObjectPathIterator(int initialState)
            {
                state = initialState;
                ownerThreadId = Environment.CurrentManagedThreadId;
            }

            void IDisposable.Dispose()
            {
                if (state == -3 || state == 1)
                {
                    DisposePathEnumerator();
                }
                pathEnumerator = default(HashSet<string>.Enumerator);
                state = -2;
            }

            /// <summary>
            /// All paths are collected into a set on the first call, and the later calls just walk
            /// that set. Changes made to the project after enumeration starts are therefore not
            /// seen.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            pathEnumerator = CollectPaths().GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    if (pathEnumerator.MoveNext())
                    {
                        currentPath = pathEnumerator.Current;
                        state = 1;
                        return true;
                    }
                    DisposePathEnumerator();
                    pathEnumerator = default(HashSet<string>.Enumerator);
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            /// <summary>
            /// Because the result is a HashSet, paths shared by many symbols or footprints appear
            /// once. The order of enumeration is not specified, so callers must not rely on it.
            /// </summary>
            private HashSet<string> CollectPaths()
            {
                var paths = new HashSet<string>();
                foreach (var sheet in Manager.Sheets)
                {
                    // A new lookup is made for each sheet, so the symbol selector resolves IDs
                    // against that sheet only.
                    var lookup = new SymbolLookup();
                    lookup.sheet = sheet;
                    // The selector is set to FindSymbol only when it is not already set. Each
                    // symbol ID on the sheet is then mapped to its symbol object through it.
                    if (lookup.objectSelector == null)
                    {
                        lookup.objectSelector = lookup.FindSymbol;
                    }
                    foreach (var symbol in lookup.sheet.DataManager.Objects.AllSymbolIDs.Select(lookup.objectSelector))
                    {
                        // The library path is added only when the symbol has a parent library. The
                        // gate symbol paths and the top and bottom assigned footprint paths are
                        // added only when library details are enabled.
                        if (!(symbol.ParentLibrary is null))
                        {
                            paths.Add(((AbstractEditData)symbol.ParentLibrary).Path);
                            if (libraryDetailsEnabled)
                            {
                                foreach (var group in symbol.ParentLibrary.SymbolGroups)
                                {
                                    foreach (var gate in group.Gates)
                                    {
                                        paths.Add(gate.SymbolPath);
                                    }
                                }
                                foreach (var footprint in symbol.ParentLibrary.TopFootprints.AssignedFootprints)
                                {
                                    paths.Add((string)(Renrano.Data.QID.ValueObject<string>)footprint.Path);
                                }
                                foreach (var footprint in symbol.ParentLibrary.BottomFootprints.AssignedFootprints)
                                {
                                    paths.Add((string)(Renrano.Data.QID.ValueObject<string>)footprint.Path);
                                }
                            }
                        }
                        // The symbol's own path is added whether or not it has a parent library.
                        paths.Add(((AbstractEditData)symbol).Path);
                    }
                }

                foreach (var pcb in Manager.PCBs)
                {
                    // Skeleton PCBs are skipped entirely, so none of their footprints or library
                    // paths appear.
                    if (pcb.IsSkeleton)
                    {
                        continue;
                    }
                    foreach (var footprint in pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                    {
                        if (!String_.IsEmpty(footprint.LibraryPath))
                        {
                            paths.Add(footprint.LibraryPath);
                        }
                        paths.Add(footprint.Path);
                    }
                }

                // Panels get no skeleton check. Every panel's footprints are added, with their
                // library path whenever it is non-empty.
                foreach (var panel in Manager.Panels)
                {
                    foreach (var footprint in ((IPCBDataCore)panel).DataManager.Objects.FootPrints.OfType<FootPrint>())
                    {
                        if (!String_.IsEmpty(footprint.LibraryPath))
                        {
                            paths.Add(footprint.LibraryPath);
                        }
                        paths.Add(footprint.Path);
                    }
                }
                return paths;
            }

            private void DisposePathEnumerator()
            {
                state = -1;
                pathEnumerator.Dispose();
            }

            string IEnumerator<string>.Current => currentPath;

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current => currentPath;

            IEnumerator<string> IEnumerable<string>.GetEnumerator()
            {
                ObjectPathIterator result;
                if (state == -2 && ownerThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    result = this;
                }
                else
                {
                    result = new ObjectPathIterator(0);
                    result.Manager = Manager;
                }
                // The option is copied on both the reuse path and the clone path, so each
                // enumeration uses the value set at the moment GetEnumerator was called.
                result.libraryDetailsEnabled = IncludeLibraryDetails;
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<string>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Yields, in the order given by _get_sorted_symbols_from_all_sheets, every symbol whose
        /// Reference equals the target. Duplicated references therefore produce more than one
        /// result.
        /// </summary>
        private sealed class PlacedSymbolReferenceEnumerator : IEnumerable<Symbol>, IEnumerator<Symbol>
        {
            private int state;
            private Symbol currentSymbol;
            private int ownerThreadId;
            public ProjectManager Manager;
            /// <summary>
            /// This is the private copy of TargetReference, set in GetEnumerator. MoveNext compares
            /// against this copy, so changing the public field mid-enumeration has no effect.
            /// </summary>
            private string targetReference;
            public string TargetReference;
            private IEnumerator<(IDataCoreInfo, Symbol)> symbolEnumerator;

            public PlacedSymbolReferenceEnumerator(int initialState)
            {
                state = initialState;
                ownerThreadId = Environment.CurrentManagedThreadId;
            }

            void IDisposable.Dispose()
            {
                if (state == -3 || state == 1)
                {
                    DisposeSymbolEnumerator();
                }
                symbolEnumerator = null;
                state = -2;
            }

            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            // The sorted symbol list across all sheets is requested once, on the
                            // first call.
                            symbolEnumerator = Manager._get_sorted_symbols_from_all_sheets().GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    // A while loop is used so that symbols that do not match are skipped within a
                    // single call. MoveNext returns only when a match is found or the list ends.
                    while (symbolEnumerator.MoveNext())
                    {
                        var item = symbolEnumerator.Current;
                        // This is string equality. For example, with a target of "R1", a symbol
                        // referenced "r1" is skipped, and a null target matches only symbols whose
                        // Reference is null.
                        if (item.Item2.Reference == targetReference)
                        {
                            currentSymbol = item.Item2;
                            state = 1;
                            return true;
                        }
                    }
                    DisposeSymbolEnumerator();
                    symbolEnumerator = null;
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            /// <summary>
            /// This sets the state to -1 and disposes the shared symbol enumerator if it was
            /// opened. After that, MoveNext returns false and Dispose does not close it again.
            /// </summary>
            private void DisposeSymbolEnumerator()
            {
                state = -1;
                if (symbolEnumerator != null)
                {
                    symbolEnumerator.Dispose();
                }
            }

            Symbol IEnumerator<Symbol>.Current => currentSymbol;

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current => currentSymbol;

            IEnumerator<Symbol> IEnumerable<Symbol>.GetEnumerator()
            {
                PlacedSymbolReferenceEnumerator result;
                if (state == -2 && ownerThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    result = this;
                }
                else
                {
                    result = new PlacedSymbolReferenceEnumerator(0);
                    result.Manager = Manager;
                }
                // The target is copied into whichever instance is returned, whether reused or
                // cloned. Each enumeration then filters by the value set when it started.
                result.targetReference = TargetReference;
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<Symbol>)this).GetEnumerator();
            }
        }

        /// <summary>
        /// Streams every symbol from _get_sorted_symbols_from_all_sheets, in that order, with no
        /// filtering. Each value tuple is converted into a Pair holding its data-core info and the
        /// symbol.
        /// </summary>
        private sealed class SymbolPairEnumerator : IEnumerable<Pair<IDataCoreInfo, Symbol>>, IEnumerator<Pair<IDataCoreInfo, Symbol>>
        {
            private int state;
            private Pair<IDataCoreInfo, Symbol> currentPair;
            private int ownerThreadId;
            public ProjectManager Manager;
            private IEnumerator<(IDataCoreInfo, Symbol)> symbolEnumerator;

            public SymbolPairEnumerator(int initialState)
            {
                state = initialState;
                ownerThreadId = Environment.CurrentManagedThreadId;
            }

            void IDisposable.Dispose()
            {
                if (state == -3 || state == 1)
                {
                    DisposeSymbolEnumerator();
                }
                symbolEnumerator = null;
                state = -2;
            }

            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            symbolEnumerator = Manager._get_sorted_symbols_from_all_sheets().GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }

                    if (symbolEnumerator.MoveNext())
                    {
                        var item = symbolEnumerator.Current;
                        // A new Pair is built for each step from the tuple's two items. Current
                        // holds the last one built.
                        currentPair = Pair.New<IDataCoreInfo, Symbol>(item.Item1, item.Item2);
                        state = 1;
                        return true;
                    }
                    DisposeSymbolEnumerator();
                    symbolEnumerator = null;
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            private void DisposeSymbolEnumerator()
            {
                state = -1;
                if (symbolEnumerator != null)
                {
                    symbolEnumerator.Dispose();
                }
            }

            Pair<IDataCoreInfo, Symbol> IEnumerator<Pair<IDataCoreInfo, Symbol>>.Current => currentPair;

            void IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }

            object IEnumerator.Current => currentPair;

            IEnumerator<Pair<IDataCoreInfo, Symbol>> IEnumerable<Pair<IDataCoreInfo, Symbol>>.GetEnumerator()
            {
                SymbolPairEnumerator result;
                if (state == -2 && ownerThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    result = this;
                }
                else
                {
                    result = new SymbolPairEnumerator(0);
                    result.Manager = Manager;
                }
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<Pair<IDataCoreInfo, Symbol>>)this).GetEnumerator();
            }
        }

        private sealed partial class LibrarySymbolEnumerator : IEnumerable<Pair<IDataCoreInfo, Symbol>>, IEnumerator<Pair<IDataCoreInfo, Symbol>>
        {
            /// <summary>
            /// This field follows the same integer state protocol as the other enumerators: -2 for
            /// the enumerable, 0 for a ready enumerator, and -1 once finished.
            /// </summary>
            private int state;
            private Pair<IDataCoreInfo, Symbol> current;
            private int initialThreadId;
            public ProjectManager Manager;
            /// <summary>
            /// The private field and the public LibraryInstanceId are separate fields. Only the
            /// public one is meant to be set from outside.
            /// </summary>
            private string libraryInstanceId;
            public string LibraryInstanceId;
            private IEnumerator<(IDataCoreInfo, Symbol)> symbolEnumerator;

            /// <summary>
            /// The creating thread is recorded, which ties reuse of this instance as its own
            /// enumerator to that thread.
            /// </summary>
            public LibrarySymbolEnumerator(int initialState)
            {
                state = initialState;
                initialThreadId = Environment.CurrentManagedThreadId;
            }
        }
    }
}
