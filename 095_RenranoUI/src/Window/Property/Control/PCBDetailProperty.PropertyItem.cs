/*
 * Builds rows of a property panel that edits the selected PCB objects, one method per property.
 * Each method makes an editor control, or a thickness row for inner lines, and wraps it in a row
 * info object. The row gets a localized label, an item-type bit mask, a getter that reads a shared
 * value from an object, and a setter that runs a command on the selection. Every combo box's
 * change event calls FixValue on its own row. All rows but the text-angle row are added to
 * RowInfos here; that row is returned to the caller instead.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using System;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        #region プロパティ定義

        /// <summary>
        /// Adds the inner line thickness row for copper items, with AbstractCopper.MinThickness
        /// passed as the row's minimum. Its setter works per copper ID rather than through a single
        /// selection-wide command, because each object's outline thickness is checked first.
        /// </summary>
        protected void CreateInnerLineThickness()
        {

            RowInfos.Add(new ThicknessRowInfo(this, LM.GetResource(LM.String.Str_InnerLineThickness), CopperItemBit, AbstractCopper.MinThickness,
                (core, obj) => obj.SharedInnerlineThickness, (core, value) =>
                {
                    // The geometry cache section stays open across the whole loop and closes when
                    // the using block disposes it after the last command.
                    using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
                    {
                        // Opens one multi-entry command section around all the per-object
                        // commands.
                        using (core.CreateSection_SheetMultiEntryCommand())
                        {
                            // ToArray takes a snapshot of the selected copper IDs, so the loop
                            // does not enumerate the live selection while commands run against it.
                            foreach (var id in core.TempDataManager.SelectedObjects.CopperIDs.ToArray())
                            {
                                // IDs that are no longer in the data dictionary are skipped
                                // without error.
                                if (core.DataManager.DataDictionary.AllObjectsContainsKey(id))
                                {
                                    var selectableObject = core.DataManager.DataDictionary[id];
                                    // The new inner thickness is applied only where it does not
                                    // exceed the object's shared outline thickness. For example,
                                    // with an outline of 0.5 a value of 0.3 is applied and 0.6 is
                                    // skipped silently for that object, while other selected
                                    // objects are still processed.
                                    if (selectableObject != null && value <= selectableObject.SharedOutlineThickness)
                                    {
                                        // Clearance is recalculated for the same ID right after
                                        // its thickness changes, so it reflects the new value.
                                        core.CommandManager.Commands.SetInnerlineThickness.Exucecute(id, value);
                                        core.CommandManager.Commands.CalcClearance.Exucecute(id);
                                    }
                                }
                            }
                        }
                    }

                }, (objs) =>
                {
                    // Groups the DynamicCopper items among objs by their parent data and returns
                    // true when any group has a non-null parent. That is the same as asking
                    // whether any DynamicCopper has a parent; non-DynamicCopper objects and an
                    // empty list give false.
                    var copperGroups = objs.OfType<DynamicCopper>().GroupBy(copper => (copper as AbstractData).ParentData).ToArray();
                    var has = copperGroups.Where(grp => grp.Key != null);
                    if (has.Any()) { return true; }
                    return false;
                }));
        }

        #region Line

        /// <summary>
        /// Adds the line type row, which covers lines, rectangles, circles and arcs through the
        /// combined bit mask.
        /// </summary>
        protected void CreateLineType()
        {
            var combo = new EditLineTypeComboBox();
            // The getter and setter lambdas bind the row to the combo's SelectedLineType. The
            // applying command acts on the whole selection rather than per object.
            var rowInfo = new TypeRowInfo<LineType>(this, combo,
                () => combo.SelectedLineType, (value) => combo.SelectedLineType = value, LM.GetResource(LM.String.Str_LineType),
                PCBItemType.Line.ToBit() | PCBItemType.Rectangle.ToBit() | PCBItemType.Circle.ToBit() | PCBItemType.Arc.ToBit(),
                (core, obj) => obj.SharedLineType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsLineType.Exucecute(value));

            // The handler captures rowInfo, which is assigned before the handler is attached, so
            // the closure always refers to this row.
            combo.SelectedLineTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        /// <summary>
        /// Builds the text alignment row for text items; the getter reads each object's shared
        /// alignment.
        /// </summary>
        protected void CreateAlignType()
        {
            // The align editor is created first because the row's getter and setter lambdas
            // capture it.
            var editor = new EditAlignComboBox();

            // The mask is TextItemBit, so this row concerns text items only.
            var rowInfo = new TypeRowInfo<Align>(this, editor,
                () => editor.SelectedAlign, (value) => editor.SelectedAlign = value, LM.GetResource(LM.String.Str_Align),
                TextItemBit,
                (core, obj) => obj.SharedAlign,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsAlign.Exucecute(value));

            editor.SelectedAlignChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #region Drill

        /// <summary>
        /// Adds the drill shape row for pad stacks; the value shown is the item type of the
        /// object's shared drill.
        /// </summary>
        protected void CreateDrillType()
        {
            var combo = new EditDrillTypeComboBox();
            var rowInfo = new TypeRowInfo<PCBItemType>(this, combo,
                () => combo.SelectedDrillType, (value) => combo.SelectedDrillType = value, LM.GetResource(LM.String.Str_DrillShape),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => (obj as AbstractData).SharedDrill.ItemType,
                (core, value) =>
                {
                    // Maps each of the four drill item types to its own pad-stack drill command.
                    // Any other PCBItemType value runs no command, and the selection is left
                    // unchanged.
                    if (value.Equals(PCBItemType.RoundDrill)) core.CommandManager.Commands.SetSelectedObjectsCircleDrillToPadStack.Exucecute();
                    else if (value.Equals(PCBItemType.SquareDrill)) core.CommandManager.Commands.SetSelectedObjectsSquareDrillToPadStack.Exucecute();
                    else if (value.Equals(PCBItemType.SlotDrill)) core.CommandManager.Commands.SetSelectedObjectsOvalDrillToPadStack.Exucecute();
                    else if (value.Equals(PCBItemType.RectangleDrill)) core.CommandManager.Commands.SetSelectedObjectsRectangleDrillToPadStack.Exucecute();
                });

            combo.SelectedDrillTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            // Besides the pad-stack mask, the row's visibility is decided by HasAnyDrillSelected.
            rowInfo.CustomVisibleFunc = HasAnyDrillSelected;

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region Dimension

        #region PadDimension

        /// <summary>
        /// Pad dimensions; the circle and length rows below read their own dimension kinds.
        /// </summary>
        protected void CreatePadDimensionType()
        {
            var combo = new EditPadDimensionTypeComboBox();
            // The mask covers both pad dimensions and rectangle dimensions, so one row edits the
            // pad dimension type of either kind.
            var rowInfo = new TypeRowInfo<PadDimensionType>(this, combo,
                () => combo.SelectedPadDimensionType, (value) => combo.SelectedPadDimensionType = value, LM.GetResource(LM.String.Str_PadDimensionType),
                PCBItemType.PadDimension.ToBit() | PCBItemType.RectangleDimension.ToBit(),
                (core, obj) => obj.SharedPadDimensionType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsPadDimensionType.Exucecute(value));

            combo.SelectedPadDimensionTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region CircleDimension

        protected void CreateCircleDimensionType()
        {
            var combo = new EditCircleDimensionTypeComboBox();
            // Applies to circle dimensions only.
            var rowInfo = new TypeRowInfo<CircleDimensionType>(this, combo,
                () => combo.SelectedCircleDimensionType, (value) => combo.SelectedCircleDimensionType = value, LM.GetResource(LM.String.Str_CircleDimensionType),
                PCBItemType.CircleDimension.ToBit(),
                (core, obj) => obj.SharedCircleDimensionType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsCircleDimensionType.Exucecute(value));

            combo.SelectedCircleDimensionTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region LengthDimension

        protected void CreateLengthDimensionType()
        {
            var combo = new EditLengthDimensionTypeComboBox();
            // One row serves length, distance and free dimensions alike.
            var rowInfo = new TypeRowInfo<LengthDimensionType>(this, combo,
                () => combo.SelectedLengthDimensionType, (value) => combo.SelectedLengthDimensionType = value, LM.GetResource(LM.String.Str_LengthDimensionType),
                PCBItemType.LengthDimension.ToBit() | PCBItemType.DistanceDimension.ToBit() | PCBItemType.FreeDimension.ToBit(),
                (core, obj) => obj.SharedLengthDimensionType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsLengthDimensionType.Exucecute(value));

            combo.SelectedLengthDimensionTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region DimensionTextAlign

        /// <summary>
        /// The relative row is passed on to DimensionTextAlignTypeRowInfo, which ties this
        /// text-align row to that other row.
        /// </summary>
        protected void CreateDimensionTextAlignType(AbstractPCBObjectRowInfo relative)
        {
            var combo = new EditDimensionTextAlignTypeComboBox();
            // Applies to dimension items and arrow text through DimensionItemBit combined with the
            // ArrowText bit.
            var rowInfo = new DimensionTextAlignTypeRowInfo<DimensionTextAlignType>(this,
                relative, combo,
                () => combo.SelectedDimensionTextAlignType, (value) => combo.SelectedDimensionTextAlignType = value, LM.GetResource(LM.String.Str_DimensionTextAlign),
                DimensionItemBit | PCBItemType.ArrowText.ToBit(),
                (core, obj) => obj.SharedDimensionTextAlignType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDimensionTextAlign.Exucecute(value));

            combo.SelectedDimensionTextAlignTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region DimensionTextAngle

        /// <summary>
        /// Unlike the other methods, this one returns the row without adding it to RowInfos, so the
        /// caller decides where it goes. It can, for example, pass it as the relative row to
        /// CreateDimensionTextAlignType.
        /// </summary>
        protected TypeRowInfo<DimensionTextAngleType> CreateDimensionTextAngleType()
        {
            var combo = new EditDimensionTextAngleTypeComboBox();
            var rowInfo = new TypeRowInfo<DimensionTextAngleType>(this, combo,
                () => combo.SelectedDimensionTextAngleType, (value) => combo.SelectedDimensionTextAngleType = value, LM.GetResource(LM.String.Str_DimensionTextAngle),
                DimensionItemBit | PCBItemType.ArrowText.ToBit(),
                (core, obj) => obj.SharedDimensionTextAngleType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDimensionTextAngle.Exucecute(value));

            combo.SelectedDimensionTextAngleTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            return rowInfo;
        }

        #endregion

        #region DimensionArrow

        /// <summary>
        /// The arrow rows include ArrowText in their masks; the value is each object's shared arrow
        /// kind.
        /// </summary>
        protected void CreateDimensionArrowType()
        {
            var combo = new EditDimensionArrowTypeComboBox();
            // Reads and writes the arrow kind through the combo's SelectedDimensionArrowType.
            var rowInfo = new TypeRowInfo<DimensionArrowType>(this, combo,
                () => combo.SelectedDimensionArrowType, (value) => combo.SelectedDimensionArrowType = value, LM.GetResource(LM.String.Str_ArrowType),
                DimensionItemBit | PCBItemType.ArrowText.ToBit(),
                (core, obj) => obj.SharedDimensionArrowType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDimensionArrowType.Exucecute(value));

            combo.SelectedDimensionArrowTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region DimensionArrowAlign

        protected void CreateDimensionArrowAlignType()
        {
            var combo = new EditDimensionArrowAlignTypeComboBox();
            // Arrow alignment uses the same dimension-plus-arrow-text mask as the arrow type row.
            var rowInfo = new TypeRowInfo<DimensionArrowAlignType>(this, combo,
                () => combo.SelectedDimensionArrowAlignType, (value) => combo.SelectedDimensionArrowAlignType = value, LM.GetResource(LM.String.Str_ArrowAlign),
                DimensionItemBit | PCBItemType.ArrowText.ToBit(),
                (core, obj) => obj.SharedDimensionArrowAlignType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDimensionArrowAlign.Exucecute(value));

            combo.SelectedDimensionArrowAlignTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region DimensionZeroSuppression

        /// <summary>
        /// Zero suppression covers dimension items only, not arrow text.
        /// </summary>
        protected void CreateDimensionZeroSuppressionType()
        {
            var combo = new EditDimensionZeroSuppressionTypeComboBox();
            // The mask is DimensionItemBit alone, without the ArrowText bit that the neighbouring
            // dimension rows add.
            var rowInfo = new TypeRowInfo<DimensionZeroSuppressionType>(this, combo,
                () => combo.SelectedDimensionZeroSuppressionType, (value) => combo.SelectedDimensionZeroSuppressionType = value, LM.GetResource(LM.String.Str_DimensionZeroSuppression),
                DimensionItemBit,
                (core, obj) => obj.SharedDimensionZeroSuppressionType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDimensionZeroSuppression.Exucecute(value));

            combo.SelectedDimensionZeroSuppressionTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #region TargetPoint

        protected void CreateTargetPointType()
        {
            var combo = new EditTargetPointTypeComboBox();
            // Applies to distance dimensions only. The label key is LM.String.TargetPointType and
            // the command is SetSelectedObjectsTargetPointType1, named as shown.
            var rowInfo = new TypeRowInfo<TargetPointType>(this, combo,
                () => combo.SelectedTargetPointType, (value) => combo.SelectedTargetPointType = value, LM.GetResource(LM.String.TargetPointType),
                PCBItemType.DistanceDimension.ToBit(),
                (core, obj) => obj.SharedTargetPointType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsTargetPointType1.Exucecute(value));

            combo.SelectedTargetPointTypeChanged += (o, e) =>
            {
                rowInfo.FixValue();
            };

            RowInfos.Add(rowInfo);
        }

        #endregion

        #endregion

        #endregion
    }
}
