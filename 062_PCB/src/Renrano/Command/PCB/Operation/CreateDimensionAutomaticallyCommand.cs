/*
 * Generates dimension annotations automatically, either for the pad stacks of one footprint or for
 * each selected part on a board, through a dialog that proposes the dimensions. For a footprint,
 * CollectOuterPadStacks groups pad centres into the outer rows and columns.
 * RunFootPrintDimensionDialog turns those into base, pitch, length and distance pad pairs, and
 * ShowFootPrintDimensionDialog commits what the dialog builds. For a board,
 * RunMultiPartsDimensionDialog maps each part ID to its pads by centre, and
 * ShowMultiPartsDimensionDialog replaces each part's old dimensions with the new ones. Both Show
 * methods warn and stop when the dialog has no dimensions, and they refresh and report after
 * committing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.Operation
{
    /// <summary>
    /// Command entry point: Execute and ExecuteAtUnitConsideration act only on calls with no
    /// parameters, and CreateDimensionsForActiveDocument picks the footprint or board path from the
    /// active document type.
    /// </summary>
    sealed class CreateDimensionAutomaticallyCommand : OperationCommand
    {
        /// <summary>
        /// Shared tail of the footprint path: it checks the dialog, shows it, and on confirmation
        /// replaces existing dimension shapes with the dialog's dimensions, fixing each one under
        /// ownerID.
        /// </summary>
        private static void ShowFootPrintDimensionDialog(IPCBDataCore core, AbstractDataDictionary objects, int ownerID,
            ICreateFootPrintDimensionAutomaticallyDialog dialog)
        {
            // Checked before ShowDialog, so an empty proposal never opens the dialog; the user
            // sees a warning instead and nothing is changed.
            if (dialog.isNoDimensions())
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)586),
                    Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }

            // ShowDialog returns a nullable bool, so both false and null count as cancel and leave
            // the data untouched.
            if (dialog.ShowDialog() != true) return;
            // Deletion and creation both run inside this section, which is disposed before Refresh
            // runs.
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // Old dimension shapes are removed only in footprint editing; in other edit types
                // the new dimensions are added alongside whatever already exists.
                if (core.CommandManager.EditType == EditType.FootPrint)
                {
                    var shapeIDs = objects.DimensionShapeIDs;
                    // The delete runs only when there is at least one shape ID, so DeleteObjects
                    // is never called with an empty array.
                    if (Enumerable.Count(shapeIDs) > 0)
                        ((IPCBCommandsExpansion) core.CommandManager.Commands).DeleteObjects.Exucecute(false,
                            Enumerable.ToArray(shapeIDs));
                }

                // The dialog builds the dimensions from the choices the user confirmed. Each is
                // then fixed under ownerID, which is -1 when the call comes from
                // CreateDimensionsForActiveDocument.
                var dimensions = dialog.CreateDimensions();
                foreach (var dimension in dimensions)
                    DetailCommand.FixTempObjectsCommand.Instance.FixObject(core, ownerID, dimension);
            }

            // Runs after the using block, so it follows every deletion and creation; the info
            // message then confirms completion.
            core.CommandManager.Commands.Refresh.Exucecute();
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)660),
                Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info);
        }

        /// <summary>
        /// Fills the caller's lists with the pad stacks on the outer rows and columns of the pad
        /// grid, and fills padsByCenter with every chosen pad keyed by centre point. All five
        /// collections are outputs. They are appended to, not cleared, so callers must pass fresh
        /// ones.
        /// </summary>
        private static void CollectOuterPadStacks(AbstractDataDictionary objects, List<PadStack> lastRowPads,
            List<PadStack> firstRowPads, List<PadStack> firstColumnPads, List<PadStack> lastColumnPads,
            Dictionary<PointL, PadStack> padsByCenter)
        {
            // With no pad stacks every output stays empty, which RunFootPrintDimensionDialog
            // treats as the empty-dialog case.
            if (objects.PadStackIDs.Count() == 0) return;
            var topPads = new List<PadStack>();
            var bottomPads = new List<PadStack>();
            foreach (var padStackID in objects.PadStackIDs)
            {
                var padStack = objects[padStackID] as PadStack;
                // A pad stack goes into topPads if GetPad finds a pad for layer 1, and into
                // bottomPads if it finds one for layer 255; a stack can go into both.
                var topPad = padStack.GetPad(1, StringTable.GetString(57966));
                if (topPad != null) topPads.Add(padStack);
                if (padStack.GetPad(255, StringTable.GetString(57966)) != null) bottomPads.Add(padStack);
            }

            // Layer 1 pads take priority. Layer 255 pads are used only when no stack has a layer 1
            // pad, so the two sets are never mixed in one grid.
            if (Enumerable.Any(topPads))
            {
                // Keyed by centre point, so two stacks with the same centre collapse to one entry,
                // and the later one in PadStackIDs order wins.
                foreach (var padStack in topPads) padsByCenter[padStack.CenterPoint()] = padStack;
            }
            else if (Enumerable.Any(bottomPads))
            {
                foreach (var padStack in bottomPads) padsByCenter[padStack.CenterPoint()] = padStack;
            }

            // Reached when pad stacks exist but none has a pad on either layer; the row and column
            // lists then stay empty.
            if (!Enumerable.Any(padsByCenter)) return;
            var pointsByY = Enumerable.ToList(padsByCenter.Keys);
            // After sorting with PointLComparerY, the first and last entries supply the points
            // whose ForSameY groups become the first and last rows.
            pointsByY.Sort(PointLComparerY.Instance);
            {
                var firstPoint = Enumerable.First(pointsByY);
                var firstRowPoints = Enumerable.ToList(ExtractionPointLArray.ForSameY(pointsByY, firstPoint));
                // Each row is re-sorted with PointLComparer so its pads come out in a fixed order;
                // RunFootPrintDimensionDialog relies on index 0, index 1 and the last index.
                firstRowPoints.Sort(PointLComparer.Instance);
                foreach (var point in firstRowPoints) firstRowPads.Add(padsByCenter[point]);
                // Keys are distinct points, so a count of one means a single pad. That pad then
                // appears once in each of the four row and column outputs.
                if (pointsByY.Count == 1)
                    lastRowPads.AddRange(firstRowPads);
                else
                {
                    var lastPoint = pointsByY[pointsByY.Count - 1];
                    var lastRowPoints = Enumerable.ToList(ExtractionPointLArray.ForSameY(pointsByY, lastPoint));
                    lastRowPoints.Sort(PointLComparer.Instance);
                    foreach (var point in lastRowPoints) lastRowPads.Add(padsByCenter[point]);
                }

                var pointsByX = Enumerable.ToList(padsByCenter.Keys);
                // Columns mirror rows with the comparers swapped: PointLComparer orders the points
                // to find the first and last columns, and PointLComparerY orders the pads within
                // each column.
                pointsByX.Sort(PointLComparer.Instance);
                {
                    var firstColumnPoint = Enumerable.First(pointsByX);
                    var firstColumnPoints = Enumerable.ToList(ExtractionPointLArray.ForSameX(pointsByX, firstColumnPoint));
                    firstColumnPoints.Sort(PointLComparerY.Instance);
                    foreach (var point in firstColumnPoints) firstColumnPads.Add(padsByCenter[point]);
                    if (pointsByX.Count == 1)
                    {
                        lastColumnPads.AddRange(firstColumnPads);
                    }
                    else
                    {
                        var lastColumnPoint = pointsByX[pointsByX.Count - 1];
                        var lastColumnPoints = Enumerable.ToList(ExtractionPointLArray.ForSameX(pointsByX, lastColumnPoint));
                        lastColumnPoints.Sort(PointLComparerY.Instance);
                        foreach (var point in lastColumnPoints) lastColumnPads.Add(padsByCenter[point]);
                    }
                }
            }
        }

        /// <summary>
        /// Derives the candidate pad pairs for a footprint and opens the footprint dimension dialog
        /// with them. Any pair left null is one that the pad layout cannot supply.
        /// </summary>
        public static void RunFootPrintDimensionDialog(IPCBDataCore core, AbstractDataDictionary objects, int ownerID)
        {
            var lastRowPads = new List<PadStack>();
            var firstRowPads = new List<PadStack>();
            var firstColumnPads = new List<PadStack>();
            var lastColumnPads = new List<PadStack>();
            var padsByCenter = new Dictionary<PointL, PadStack>();
            CollectOuterPadStacks(objects, lastRowPads, firstRowPads, firstColumnPads, lastColumnPads, padsByCenter);
            // With no usable pads, the dialog is created from core and objects alone and still
            // goes through ShowFootPrintDimensionDialog, whose empty check may stop it.
            if (padsByCenter.Count < 1)
            {
                var emptyDialog = RenranoModule.UIDialog.CreateCreateFootPrintDimensionAutomaticallyDialog(core, objects);
                ShowFootPrintDimensionDialog(core, objects, ownerID, emptyDialog);
                return;
            }

            // padsByCenter is non-empty here, so firstRowPads holds at least one pad and First
            // cannot throw.
            var basePad = Enumerable.First(firstRowPads);
            Pair<PadStack, PadStack> rowPitch = null;
            Pair<PadStack, PadStack> columnPitch = null;
            Pair<PadStack, PadStack> rowLength = null;
            Pair<PadStack, PadStack> columnsDistance = null, columnLength = null;
            Pair<PadStack, PadStack> rowsDistance = null;
            // Pitch needs two pads in the first row and overall length needs three, because with
            // only two pads length and pitch would be the same pair. Example: six pads in two rows
            // of three give rowPitch from row pads 0 and 1 and rowLength from pads 0 and 2. Each
            // column then holds two pads, so columnPitch is set and columnLength stays null.
            if (firstRowPads.Count >= 2)
            {
                rowPitch = new Pair<PadStack, PadStack>(Enumerable.First(firstRowPads), firstRowPads[1]);
                if (firstRowPads.Count >= 3)
                    rowLength = new Pair<PadStack, PadStack>(Enumerable.First(firstRowPads),
                        firstRowPads[firstRowPads.Count - 1]);
            }

            if (firstColumnPads.Count >= 2)
            {
                columnPitch = new Pair<PadStack, PadStack>(Enumerable.First(firstColumnPads), firstColumnPads[1]);
                if (firstColumnPads.Count >= 3)
                    columnLength = new Pair<PadStack, PadStack>(Enumerable.First(firstColumnPads),
                        firstColumnPads[firstColumnPads.Count - 1]);
            }

            // columnsDistance pairs the first pads of the first and last columns. It is skipped
            // only when ContainsAny reports a shared pad between the first row and both the first
            // and last columns.
            if (!firstColumnPads.ContainsAny(firstRowPads) || !lastColumnPads.ContainsAny(firstRowPads))
                columnsDistance = new Pair<PadStack, PadStack>(Enumerable.First(firstColumnPads),
                    Enumerable.First(lastColumnPads));

            // rowsDistance is built the same way from the first pads of the first and last rows,
            // checked against the first column.
            if (!lastRowPads.ContainsAny(firstColumnPads) || !firstRowPads.ContainsAny(firstColumnPads))
                rowsDistance = new Pair<PadStack, PadStack>(Enumerable.First(firstRowPads),
                    Enumerable.First(lastRowPads));

            var dialog = RenranoModule.UIDialog.CreateCreateFootPrintDimensionAutomaticallyDialog(core, objects,
                basePad, rowPitch, columnPitch, rowLength, columnsDistance, columnLength, rowsDistance);
            ShowFootPrintDimensionDialog(core, objects, ownerID, dialog);
        }

        /// <summary>
        /// Board path: for each part, maps its ID to its pad stacks keyed by centre. It uses the
        /// same preference for layer 1 over layer 255 as CollectOuterPadStacks, but does no row or
        /// column grouping.
        /// </summary>
        public static void RunMultiPartsDimensionDialog(IPCBDataCore core, List<AbstractData> parts, int ownerID)
        {
            var padsByPart = new Dictionary<int, Dictionary<PointL, PadStack>>();

            foreach (var part in parts)
            {
                var padsByCenter = new Dictionary<PointL, PadStack>();
                var topPads = new List<PadStack>();
                var bottomPads = new List<PadStack>();
                foreach (var padStackID in part.SharedInnerObjects.PadStackIDs)
                {
                    var padStack = part.SharedInnerObjects[padStackID] as PadStack;
                    // The string passed to GetPad here comes from a different StringTable entry
                    // than the one used in CollectOuterPadStacks.
                    var topPad = padStack.GetPad(1, StringTable.GetString(57941));
                    if (topPad != null) topPads.Add(padStack);
                    if (padStack.GetPad(255, StringTable.GetString(57941)) != null) bottomPads.Add(padStack);
                }

                if (topPads.Any())
                {
                    foreach (var padStack in topPads) padsByCenter[padStack.CenterPoint()] = padStack;
                }
                else if (bottomPads.Any())
                {
                    foreach (var padStack in bottomPads) padsByCenter[padStack.CenterPoint()] = padStack;
                }

                // Every part gets an entry, even an empty one, and a repeated part ID overwrites
                // the earlier entry.
                padsByPart[part.ID] = padsByCenter;
            }

            var dialog = RenranoModule.UIDialog.CreateCreateMultiPartsDimensionAutomaticallyDialog(core, parts, padsByPart);
            ShowMultiPartsDimensionDialog(core, parts, ownerID, dialog);
        }

        /// <summary>
        /// Board counterpart of ShowFootPrintDimensionDialog, with the same empty check and cancel
        /// handling. Here the dimensions are grouped per part and replace that part's own
        /// dimensions.
        /// </summary>
        private static void ShowMultiPartsDimensionDialog(IPCBDataCore core, List<AbstractData> parts, int ownerID,
            ICreateMultiPartsDimensionAutomaticallyDialog dialog)
        {
            if (dialog.isNoDimensions())
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)586),
                    Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }

            if (dialog.ShowDialog() != true) return;
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // In footprint editing, the dimension shapes of all listed parts are gathered and
                // deleted in one call.
                if (core.CommandManager.EditType == EditType.FootPrint)
                {
                    var shapeIDs = new List<int>();
                    foreach (var part in parts)
                        shapeIDs.AddRange(part.SharedInnerObjects.DimensionShapeIDs);

                    if (shapeIDs.Count > 0)
                        ((IPCBCommandsExpansion) core.CommandManager.Commands).DeleteObjects.Exucecute(false,
                            shapeIDs.ToArray());
                }

                var dimensionsByPart = dialog.CreateDimensions();
                // Keys are part IDs; an ID that is no longer in DataManager.Objects is skipped
                // along with its dimensions.
                foreach (var entry in dimensionsByPart)
                    if (core.DataManager.Objects.ContainsKey(entry.Key))
                    {
                        var part = core.DataManager.Objects[entry.Key];
                        {
                            // All eight kinds of existing dimension on the part are deleted before
                            // the new ones are added, so running the command again replaces them
                            // rather than duplicating them.
                            var oldDimensionIDs = new List<int>();
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.AngleDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.CircleDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.CornerCDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.CornerRDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.DistanceDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.FreeDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.PadDimensionIDs);
                            oldDimensionIDs.AddRange(part.SharedInnerObjects.LengthDimensionIDs);
                            if (oldDimensionIDs.Count > 0)
                                ((IPCBCommandsExpansion) core.CommandManager.Commands).DeleteObjects.Exucecute(false,
                                    oldDimensionIDs.ToArray());
                        }

                        // Only pad, distance and free dimensions are recreated, each through its
                        // own add command using the dimension's shared properties; any other
                        // dimension type from the dialog is dropped.
                        foreach (var dimension in entry.Value)
                        {
                            if (dimension is PadDimension)
                            {
                                core.CommandManager.Commands.AddPadDimension.Exucecute(part.ID, dimension.SharedFontName,
                                    dimension.SharedTextSizeX, dimension.SharedTextSizeY, dimension.SharedTextPitch, dimension.SharedDisplayDigit,
                                    dimension.SharedDisplayUnit, dimension.SharedHeader, dimension.SharedFooter, dimension.SharedTextLineThickness,
                                    dimension.SharedDimensionLineThickness, dimension.SharedArrowSize, dimension.SharedDimensionTextAngleType,
                                    dimension.SharedDimensionTextAlignType, dimension.SharedDimensionArrowType,
                                    dimension.SharedDimensionArrowAlignType, dimension.SharedPointX, dimension.SharedPointY, dimension.SharedLayer,
                                    dimension.SharedLayerType, dimension.SharedPadDimensionType, dimension.SharedTargetID,
                                    dimension.SharedTargetLayer, dimension.SharedTargetLayerType,
                                    dimension.SharedDimensionZeroSuppressionType, dimension.SharedUpperTolerance,
                                    dimension.SharedLowerTolerance, dimension.SharedToleranceTextScale);
                            }
                            else if (dimension is DistanceDimension)
                            {
                                core.CommandManager.Commands.AddDistanceDimension.Exucecute(part.ID, dimension.SharedFontName,
                                    dimension.SharedTextSizeX, dimension.SharedTextSizeY, dimension.SharedTextPitch, dimension.SharedDisplayDigit,
                                    dimension.SharedDisplayUnit, dimension.SharedHeader, dimension.SharedFooter, dimension.SharedTextLineThickness,
                                    dimension.SharedDimensionLineThickness, dimension.SharedArrowSize, dimension.SharedDimensionTextAngleType,
                                    dimension.SharedDimensionTextAlignType, dimension.SharedDimensionArrowType,
                                    dimension.SharedDimensionArrowAlignType, dimension.SharedPointX, dimension.SharedPointY, dimension.SharedLayer,
                                    dimension.SharedLayerType, dimension.SharedLengthDimensionType, dimension.SharedTargetID,
                                    dimension.SharedTargetPointType, dimension.SharedTargetID2, dimension.SharedTargetPointType2,
                                    dimension.SharedTargetLayer, dimension.SharedTargetLayerType, dimension.SharedTargetLayer2,
                                    dimension.SharedTargetLayerType2, dimension.SharedDimensionZeroSuppressionType,
                                    dimension.SharedUpperTolerance, dimension.SharedLowerTolerance, dimension.SharedToleranceTextScale);
                            }
                            else if (dimension is FreeDimension)
                            {
                                core.CommandManager.Commands.AddFreeDimension.Exucecute(part.ID, dimension.SharedFontName,
                                    dimension.SharedTextSizeX, dimension.SharedTextSizeY, dimension.SharedTextPitch, dimension.SharedDisplayDigit,
                                    dimension.SharedDisplayUnit, dimension.SharedHeader, dimension.SharedFooter, dimension.SharedTextLineThickness,
                                    dimension.SharedDimensionLineThickness, dimension.SharedArrowSize, dimension.SharedDimensionTextAngleType,
                                    dimension.SharedDimensionTextAlignType, dimension.SharedDimensionArrowType,
                                    dimension.SharedDimensionArrowAlignType, dimension.SharedPointX, dimension.SharedPointY, dimension.SharedLayer,
                                    dimension.SharedLayerType, dimension.SharedLengthDimensionType, dimension.SharedStartPointX,
                                    dimension.SharedStartPointY, dimension.SharedEndPointX, dimension.SharedEndPointY,
                                    dimension.SharedDimensionZeroSuppressionType, dimension.SharedUpperTolerance,
                                    dimension.SharedLowerTolerance, dimension.SharedToleranceTextScale);
                            }
                        }

                        // Set once for each handled part after its dimensions change, so the
                        // part's area is recalculated.
                        part._doRecalcArea = true;
                    }
            }

            core.CommandManager.Commands.Refresh.Exucecute();
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)660),
                Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info);
        }

        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            // With no parameters the dialogs run; with any parameters nothing happens. Both paths
            // return OperationResult.WC.
            return anal.Parameters.Count == 0 ? CreateDimensionsForActiveDocument(window, mgr) : OperationResult.WC;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            // Zero parameters re-dispatch through the command manager's
            // CreateDimensionAutomatically command and report true; any other count reports false.
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.CreateDimensionAutomatically.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Chooses the source by document type: on a board the selected symbols become the parts,
        /// and in a footprint the whole object dictionary is used. Any other document type does
        /// nothing. Both paths pass ownerID -1.
        /// </summary>
        public OperationResult CreateDimensionsForActiveDocument(IPCBDataCore core, DetailCommandModeManager mgr)
        {
            if (core.ActiveDocument.DocumentType.Equals(EditType.PCB))
            {
                var parts = new List<AbstractData>();
                foreach (var symbolID in core.TempDataManager.SelectedObjects.SymbolIDs)
                    parts.Add(core.DataManager.Objects[symbolID]);
                RunMultiPartsDimensionDialog(core, parts, -1);
            }
            else if (core.ActiveDocument.DocumentType.Equals(EditType.FootPrint))
            {
                RunFootPrintDimensionDialog(core, core.DataManager.Objects, -1);
            }

            return OperationResult.WC;
        }

        public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            // Every call reports Register, whatever the arguments.
            return Renrano.Data.Memento.CommandEntryType.Register;
        }

        public override string ToString()
        {
            return StringTable.GetString(57948);
        }

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
