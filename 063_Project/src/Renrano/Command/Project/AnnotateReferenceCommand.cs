/*
 * Renumbers the reference designators of symbols across a project's sheets, or of the symbols
 * selected in the active schematic. Execute8 reads the command parameters and then either shows
 * the annotate dialog, whose choices feed ApplyAnnotation, or calls ApplyAnnotation directly.
 * GetRangedSymbols collects the target symbols and sorts each sheet's set with a direction
 * comparer. ReferenceNameRegistry holds the names already taken outside the targets, and
 * ReferenceSet keeps symbols of one parent library from getting separate numbers. The new names
 * are queued as attribute commands for each sheet and run together in one multi-entry section, and
 * then every sheet is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Reference;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using Renrano.Type;

namespace Renrano.Command.Project
{
    internal sealed class AnnotateReferenceCommand : ProjectCommandBase
    {
        private static AnnotateReferenceCommand instance;

        private AnnotateReferenceCommand() { }

        /// <summary>
        /// Creates the single shared instance on the first call and returns that same instance
        /// afterwards. The private constructor means callers can only get the command through this
        /// method.
        /// </summary>
        public static AnnotateReferenceCommand GetInstance()
        {
            if (instance is null)
            {
                instance = new AnnotateReferenceCommand();
            }
            return instance;
        }

        public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

        /// <summary>
        /// Chooses the path by parameter count. No parameters shows the dialog with the message
        /// flag off, and one parameter is converted to a bool for that flag. Eight parameters are
        /// converted to every ApplyAnnotation argument in order. Any other count, or a failed
        /// conversion, returns Error.
        /// </summary>
        public override ProjectOperationResult Execute8(IProjectManager project, CommandAnalyzer command)
        {
            int parameterCount = command.Parameters.Count;

            switch (parameterCount)
            {
                case 0:
                    return AnnotateAll(project);
                default:
                    return ProjectOperationResult.Error;
                case 1:
                    {
                        if (!ParameterConverter.Instance.ConvertArgs(command.Parameters, out bool isShowMessage))
                            return ProjectOperationResult.Error;

                        return ShowAnnotateDialog(project, isShowMessage);
                    }
                case 8:
                    {

                        if (!ParameterConverter.Instance.ConvertArgs(command.Parameters, out bool isTargetSelectedLibrary,
                                                                     out string selectedSheet, out int startValue, out int incrementValue, out AnnotateReferenceDirection annotateReferenceDirection,
                                                                     out string assignedReference, out long valueX, out long valueY))
                            return ProjectOperationResult.Error;
                        return ApplyAnnotation(project, isTargetSelectedLibrary, selectedSheet, startValue, incrementValue, annotateReferenceDirection, assignedReference, valueX, valueY);
                    }
            }
        }

        public ProjectOperationResult AnnotateAll(IProjectManager project)
        {
            return ShowAnnotateDialog(project, false);
        }

        /// <summary>
        /// Returns Error when the dialog is cancelled or returns null, because a null result is
        /// treated as false. Otherwise the dialog's choices become the ApplyAnnotation arguments.
        /// The current sheet name is passed only when the dialog targets a single sheet, and an
        /// empty name means every sheet is processed.
        /// </summary>
        public ProjectOperationResult ShowAnnotateDialog(IProjectManager project, bool isShowMessage)
        {
            var ard = RenranoModule.UIDialog.CreateAnnotateReferenceDialog(project, isShowMessage);
            if (!(ard.ShowDialog() ?? false))
                return ProjectOperationResult.Error;

            var currentSheet = project.ParentWindow.CurrentDataCore;
            // Falls back to empty when the active document is not one of the project's sheets. The sheet is named by its
            // DocumentName, as GetRangedSymbols matches it and the sheet's own annotate command passes it.
            string currentFilePath = project.Sheets.Contains(currentSheet) ? currentSheet.DocumentName : string.Empty;
            return ApplyAnnotation(project, ard.IsTargetSelectedLibrary, ard.IsTargetSheet ? currentFilePath : string.Empty, ard.ReferenceStartIndex, ard.IncrementValue, ard.AnnotateReferenceDirection, ard.AssignedReference, ard.RangeX, ard.RangeY);
        }

        /// <summary>
        /// Orders the targets, gives each one a fresh reference that is not used elsewhere in the
        /// project, and applies all the changes as one batch. startValue and incrementValue are
        /// passed to UniqueReferenceGenerator together with each target's LibReference.
        /// </summary>
        public ProjectOperationResult ApplyAnnotation(IProjectManager project, bool isTargetSelectedLibrary, string selectedSheet, int startValue, int incrementValue, AnnotateReferenceDirection annotateReferenceDirection, string assignedReference, long valueX, long valueY)
        {
            // ToArray runs the lazy GetRangedSymbols once, so the selection and the sorting both
            // finish before any name is computed.
            var sh = GetRangedSymbols(project, isTargetSelectedLibrary, selectedSheet, annotateReferenceDirection, assignedReference, new PointL(valueX, valueY)).ToArray();

            // Seeded with the targets so that their current names are left out of the taken set
            // and can be reused.
            var sv = new ReferenceNameRegistry(project, sh.Select(x => x.Type2));
            List<ISameReferenceListDialogInnerAlertString> sameReferences = new List<ISameReferenceListDialogInnerAlertString>();
            Dictionary<IDataCore, ICommandStacker> commandStackers = new Dictionary<IDataCore, ICommandStacker>();
            ReferenceSet hs = new ReferenceSet();
            // Each sheet gets one stacker that collects its commands. Nothing is executed until
            // the FnBind below runs.
            foreach (IDataCore ic in project.Sheets) { commandStackers.Add(ic, ic.CommandManager.GetCommandStacker()); }

            Dictionary<string, string> changedReferenceForLocalParentLibraryInstance = new Dictionary<string, string>();

            foreach (var item in sh)
            {
                Library oldLibLocal = null;
                Symbol oldSymbol = item.Type2 as Symbol;

                // Only the first symbol seen for each parent library gets a new reference. Later
                // symbols that map to the same library are skipped, so they share that name.
                // Because sh is already sorted, the first one in annotate order decides the
                // number.
                if (hs.AddIfAbsent(item.Type2))
                {
                    // A new generator is built on each pass over the live name set, and the result
                    // is added to that set at once. As a result, two targets within one run never
                    // receive the same name.
                    var newReference = new UniqueReferenceGenerator(sv.GetReferenceNames()).GetUniqeReferenceForUpdateReference(item.Type2.LibReference, startValue, incrementValue);
                    sv.AddReferenceName(newReference);

                    if (oldLibLocal != null)
                        changedReferenceForLocalParentLibraryInstance[oldLibLocal.Reference] = newReference;
                    // A symbol tied to a library instance gets the Reference attribute set on that
                    // instance through its ID. Any other symbol gets the attribute set on itself
                    // through its LibID.
                    if (oldSymbol != null && !oldSymbol.LibraryInstanceID.IsEmpty())
                    {
                        string command = item.Type1.CommandManager.Commands.SetLibraryHasAttribute.GetCommandString(oldSymbol.LibraryInstanceID, DefinitionedAttribute.Reference.ToString(), newReference);
                        commandStackers[item.Type1].Add(command);
                    }
                    else
                    {
                        string command = item.Type1.CommandManager.Commands.SetSymbolHasAttribute.GetCommandString(item.Type2.LibID, DefinitionedAttribute.Reference.ToString(), newReference);
                        commandStackers[item.Type1].Add(command);
                    }
                    if (oldLibLocal != null)
                        foreach (var symbol in project.GetSymbolsFromAllSheets(oldSymbol.LibraryInstanceID))
                            if (!sh.Type2s().Contains(symbol.Type2))
                            {
                                var center = symbol.Type2.CenterPoint();
                                var sheetName = symbol.Type1.DocumentName;
                                var framereference = string.Empty;
                                if (item.Type1.DataManager.Objects.Frame != null)
                                    framereference = item.Type1.DataManager.Objects.Frame.GetFrameReference(center.X, center.Y);

                                sameReferences.Add(RenranoModule.UIDialog.SameReferenceListDialog_CreateISelectTargetSchOrPCBDialogFile(newReference, symbol.Type2.ReferenceWithGateFooter, sheetName, framereference));
                            }
                }
            }

            // Only stackers that actually queued commands are bound, so sheets with no changes run
            // nothing.
            FnBind fb = new FnBind();
            foreach (var item in commandStackers.Values)
                if (0 < item.Commands.Count)
                    fb.Add(item.Do);

            // If any conflicting references were collected, the user must confirm them first.
            // Cancelling returns OK without running the queued commands.
            if (sameReferences.Count > 0)
                if (!(RenranoModule.UIDialog.CreateSameReferenceListDialog(project, sameReferences).ShowDialog() ?? false))
                    return ProjectOperationResult.OK;

            // All the queued sheet commands run inside one multi-entry command section, under a
            // progress counter that has a single step.
            using (var progress = project.ParentWindow.StatusBar.CreateProgressCounter(LM.GetResource(LM.Message.Mes_AnnotatingReference), 1))
                using (project.CreateSection_MultiEntryCommand())
                    fb.Exec();

            // Every sheet is refreshed after the batch so that its display shows the new
            // references.
            foreach (var item in project.Sheets)
                item.CommandManager.Commands.Refresh.Exucecute();

            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_SyncAnnotatingReferenceToSch), MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OK);

            return ProjectOperationResult.OK;
        }

        /// <summary>
        /// A set of library references in which a symbol counts as its ParentLibrary when that
        /// parent is an ILibraryReference, so all symbols of one library form a single entry. A
        /// Library counts as itself, and any other type maps to null.
        /// </summary>
        private sealed class ReferenceSet
        {
            HashSet<ILibraryReference> setter;

            public ReferenceSet()
            {
                setter = new HashSet<ILibraryReference>();
            }

            public ReferenceSet(IEnumerable<ILibraryReference> refs)
            {
                setter = new HashSet<ILibraryReference>(refs.Select(x => GetLibraryOrLocalLibraryInstanceLibrary(x)));
            }

            public bool Contains(ILibraryReference x)
            {
                return setter.Contains(GetLibraryOrLocalLibraryInstanceLibrary(x));
            }

            /// <summary>
            /// Returns true only the first time the mapped key is added, in the same way as
            /// HashSet.Add.
            /// </summary>
            public bool AddIfAbsent(ILibraryReference x)
            {
                return setter.Add(GetLibraryOrLocalLibraryInstanceLibrary(x));
            }

            private ILibraryReference GetLibraryOrLocalLibraryInstanceLibrary(ILibraryReference x)
            {
                switch (x)
                {
                    case Symbol symbol:
                        return symbol.ParentLibrary as ILibraryReference ?? symbol;
                    case Library library:
                        return library;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Holds the names in use in the project, minus the names of the symbols being renumbered,
        /// plus every name handed out during the current run.
        /// </summary>
        private sealed class ReferenceNameRegistry
        {
            private IProjectManager pm;
            private IEnumerable<ILibraryReference> symbols;
            private HashSet<string> local;

            public ReferenceNameRegistry(IProjectManager x, IEnumerable<ILibraryReference> y)
            {
                pm = x;
                symbols = y;

                MakeCache();
            }

            /// <summary>
            /// Returns the live field rather than a copy, so any name added later is also seen
            /// through an earlier returned reference.
            /// </summary>
            public HashSet<string> GetReferenceNames()
            {
                return local;
            }

            public void AddReferenceName(string x)
            {
                local.Add(x);
            }

            /// <summary>
            /// Builds the cache of the project's net library calculator and then reads each
            /// (reference, item) pair from it. It records the reference unless the item maps to one
            /// of the targets in the ReferenceSet, which frees the targets' present names for
            /// reuse.
            /// </summary>
            private void MakeCache()
            {
                local = new HashSet<string>();

                ReferenceSet rc = new ReferenceSet(symbols);

                var calc = pm.GetNetLibraryCalculator(false);
                calc.MakeCacheLibrary(default(INetCalculatorHasGOD));
                foreach (var item in calc.GetILibraryReferences())
                {
                    string reference = item.Type1;
                    ILibraryReference symbol = item.Type2;

                    if (rc.Contains(symbol))
                        continue;

                    local.Add(reference);
                }
            }
        }

        /// <summary>
        /// A lazy iterator that yields (sheet, symbol) pairs in annotate order. In selected-library
        /// mode it works only when the active document is a schematic, uses that document's
        /// LibraryManager as the data core, and yields nothing otherwise. In sheet mode it visits
        /// the project's sheets in order and skips any sheet whose DocumentName differs from a
        /// non-empty selectedSheet.
        /// </summary>
        private static IEnumerable<Pair<IDataCore, ILibraryReference>> GetRangedSymbols(IProjectManager x, bool isTargetSelectedLibrary, string selectedSheet, AnnotateReferenceDirection direction, string assignedReference, PointL rangexy)
        {
            // A single comparer sorts the pairs by their rectangle and is reset with
            // SetAreaAndRange before every sort.
            var comp = new AnnotateReferenceDirectionComparer<Pair<RectangleL, ILibraryReference>>(direction, p => p.Type1);

            if (isTargetSelectedLibrary)
            {
                if (x.ParentWindow.DocumentManager.ActiveDocument is ISchematicDocument doc)
                {
                    IDataCore select = doc.LibraryManager;

                    var target = GetRangeSymbolsForEachSheet(select, isTargetSelectedLibrary, assignedReference).ToList();
                    MaximalAreaBuilder mab = new MaximalAreaBuilder();
                    foreach (var item in target)
                        mab.AddArea(item.Type1);
                    // The reference area starts as the area that MaximalAreaBuilder combines from
                    // the targets. The frame's area replaces it when the data core has a frame.
                    var re = mab.Build();
                    var fr = select.DataManager.Objects.Frame;
                    if (fr != null)
                        re = (RectangleL)fr.GetArea();

                    comp.SetAreaAndRange(re, rangexy);
                    target.Sort(comp);

                    foreach (var item in target)
                        yield return Pair.New(select, item.Type2);

                }
            }
            else
            {
                foreach (var select in x.Sheets)
                {
                    if (!string.IsNullOrEmpty(selectedSheet) && select.DocumentName != selectedSheet)
                        continue;

                    {
                        var target = GetRangeSymbolsForEachSheet(select, isTargetSelectedLibrary, assignedReference).ToList();
                        MaximalAreaBuilder mab = new MaximalAreaBuilder();
                        foreach (var item in target)
                            mab.AddArea(item.Type1);
                        // No frame is consulted on this path, so the order is relative to the
                        // combined area of this sheet's own targets.
                        var re = mab.Build();

                        comp.SetAreaAndRange(re, rangexy);
                        target.Sort(comp);

                        foreach (var item in target)
                            yield return Pair.New(select, item.Type2);
                    }

                }
            }
        }

        /// <summary>
        /// Yields each symbol that can be annotated, paired with its AttributeLink area. The
        /// symbols come either from the current selection or from every symbol ID on the data core.
        /// Symbols flagged IsUnAnnotateReference are skipped.
        /// </summary>
        private static IEnumerable<Pair<RectangleL, ILibraryReference>> GetRangeSymbolsForEachSheet(IDataCore select, bool isTargetSelectedLibrary, string assignedReference)
        {
            if (isTargetSelectedLibrary)
            {
                foreach (var pair in select.TempDataManager.SelectedObjects.SymbolValues.OfType<Symbol>())
                {
                    if (pair is null)
                        continue;

                    if (pair.IsUnAnnotateReference)
                        continue;

                    if (!string.IsNullOrEmpty(assignedReference))
                    {
                        string currentReference = pair.Reference.ToStringOrEmpty();
                        // When an assignedReference is given, the symbol's reference is first
                        // turned to empty if null and then stripped of trailing
                        // ReferenceDesignatorNumberTerminator characters. It must then equal
                        // assignedReference exactly, with case counted.
                        currentReference = currentReference.TrimEnd(Enumerable.ToArray(UIInfo.ReferenceDesignatorNumberTerminator));

                        if (!assignedReference.Equals(currentReference))
                            continue;
                    }
                    yield return Pair.New((RectangleL)pair.GetArea(AbstractData.AreaStates.AttributeLink), pair as ILibraryReference);
                }
            }
            else
            {
                // Applies the same filters as the selection branch, but to every symbol on the
                // sheet.
                foreach(var id in select.DataManager.Objects.SymbolIDs)
                {
                    var symbol = select.DataManager.Objects[id] as Symbol;
                    if (symbol.IsUnAnnotateReference)
                        continue;
                    if (!string.IsNullOrEmpty(assignedReference))
                    {
                        string currentReference = symbol.Reference.ToStringOrEmpty();
                        currentReference = currentReference.TrimEnd(Enumerable.ToArray(UIInfo.ReferenceDesignatorNumberTerminator));

                        if (!assignedReference.Equals(currentReference))
                            continue;
                    }
                    yield return Pair.New((RectangleL)symbol.GetArea(AbstractData.AreaStates.AttributeLink), symbol as ILibraryReference);
                }
            }
        }

        /// <summary>
        /// Returns the fixed command name.
        /// </summary>
        public override string ToString()
        {
            return "AnnotateReference";
        }
    }
}
