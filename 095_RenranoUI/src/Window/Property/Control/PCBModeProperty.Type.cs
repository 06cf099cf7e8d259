/*
 * Builds the PCB property-panel rows that set the default styles used when new dimensions, lines,
 * arcs and tuning shapes are created. Each method pairs a typed combo box with a TypeRowInfo. The
 * TypeRowInfo gets a getter and setter on the combo, a command bit mask, a reader for the shared
 * value in the current command's mode setting, and a writer that runs the matching
 * SetCreatingObjects command. A selection change calls FixValue, and ObservePropertyNames lists
 * which setting properties the row reacts to. Most methods append their row to the shared rowInfos
 * list, but the text angle method returns its row to the caller instead.
 */
using System;
using Renrano.Type;
using Renrano.Utility;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty
    {
        /// <summary>
        /// Creates two rows that share one label for the horizontal text position. They use
        /// different combo box types and different command masks, but both read and write the same
        /// shared setting.
        /// </summary>
        protected void CreateDimensionTextHorizontalType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_DimensionTextHorizontal);
                //使われるコマンドの一覧
                var bit = PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_FREEDIMENSION.ToBit();
                //作成するコンボボックス
                var combo = new EditDimensionTextHorizontalTypeComboBox();
                // The getter and setter keep the combo box and the stored default in step.
                // Watching SharedDimensionTextHorizontalType lets the row refresh when the
                // default is changed from somewhere else.
                var temp = new TypeRowInfo<DimensionTextHorizontalType>(this, combo, () => combo.SelectedDimensionTextHorizontalType, v => combo.SelectedDimensionTextHorizontalType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTextHorizontalType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionTextHorizontalType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionTextHorizontalType)] };
                // Every change of selection writes back through FixValue. Without this handler,
                // picking a value would update only the combo box and never the stored default.
                combo.SelectedDimensionTextHorizontalTypeChanged += (s, v) => temp.FixValue();
                // Rows build up in rowInfos in the same order the Create methods are called.
                rowInfos.Add(temp);
            }
            // The mask starts from DimensionModeBit and clears the distance, free and corner bits.
            // The second row therefore never overlaps the first. Corner dimension creation gets
            // neither horizontal row, because the first mask lacks that bit and this line clears
            // it from the second.
            var selectionBit = DimensionModeBit & ~PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit() & ~PCBDetailCmdExecuteType.CREATE_FREEDIMENSION.ToBit() & ~PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION.ToBit();
            {
                // This is the same resource string as the first row, so both rows show the same
                // label. Because their masks are disjoint, a given command matches at most one of
                // them.
                var name = LM.GetResource(LM.String.Str_DimensionTextHorizontal);
                var combo = new EditDimensionTextHorizontalTypeCenterFreeOnlyComboBox();
                // Both rows write SharedDimensionTextHorizontalType, so a choice made in one row
                // shows up in the other through the shared change notification.
                var temp = new TypeRowInfo<DimensionTextHorizontalType>(this, combo, () => combo.SelectedDimensionTextHorizontalType, v => combo.SelectedDimensionTextHorizontalType = v, name, selectionBit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTextHorizontalType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionTextHorizontalType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionTextHorizontalType)] };
                combo.SelectedDimensionTextHorizontalTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// Unlike the other methods here, this one does not add its row to rowInfos. It returns the
        /// row, so the caller must place it, or the angle setting never appears.
        /// </summary>
        protected TypeRowInfo<DimensionTextAngleType> CreateDimensionTextAngleType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_DimensionTextAngle);
                //使われるコマンドの一覧
                var bit = DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();
                // The mask is DimensionModeBit plus arrow text. The angle row, the arrow type row
                // and the arrow align row are all built with this same mask.
                var combo = new EditDimensionTextAngleTypeComboBox();
                // The reader uses ?. on GetModeSetting, so if no mode setting exists for the
                // current command, the value reads as null instead of throwing.
                var temp = new TypeRowInfo<DimensionTextAngleType>(this, combo, () => combo.SelectedDimensionTextAngleType, v => combo.SelectedDimensionTextAngleType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTextAngleType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionTextAngleType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionTextAngleType)] };
                combo.SelectedDimensionTextAngleTypeChanged += (s, v) => temp.FixValue();
                return temp;
            }
        }
        /// <summary>
        /// This row reads SharedDimensionArrowType and writes through
        /// SetCreatingObjectsDimensionArrowType. It covers the same commands as the angle row,
        /// including arrow text.
        /// </summary>
        protected void CreateDimensionArrowType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_ArrowType);
                //使われるコマンドの一覧
                var bit = DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();
                var combo = new EditDimensionArrowTypeComboBox();
                var temp = new TypeRowInfo<DimensionArrowType>(this, combo, () => combo.SelectedDimensionArrowType, v => combo.SelectedDimensionArrowType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionArrowType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionArrowType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionArrowType)] };
                combo.SelectedDimensionArrowTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// This row follows the same pattern as the arrow type row, but binds to the arrow
        /// alignment setting and its own change notification.
        /// </summary>
        protected void CreateDimensionArrowAlignType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_ArrowAlign);
                //使われるコマンドの一覧
                var bit = DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();
                var combo = new EditDimensionArrowAlignTypeComboBox();
                var temp = new TypeRowInfo<DimensionArrowAlignType>(this, combo, () => combo.SelectedDimensionArrowAlignType, v => combo.SelectedDimensionArrowAlignType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionArrowAlignType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionArrowAlignType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionArrowAlignType)] };
                combo.SelectedDimensionArrowAlignTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The mask is plain DimensionModeBit with no arrow text bit, so this row covers fewer
        /// commands than the arrow rows above.
        /// </summary>
        protected void CreateDimensionZeroSuppressionType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_DimensionZeroSuppression);
                //使われるコマンドの一覧
                var bit = DimensionModeBit;
                var combo = new EditDimensionZeroSuppressionTypeComboBox();
                // The writer runs SetCreatingObjectsDimensionZeroSuppression, and the reader and
                // the observed name use SharedDimensionZeroSuppressionType. A new zero-suppression
                // setting has to match both of those names.
                var temp = new TypeRowInfo<DimensionZeroSuppressionType>(this, combo, () => combo.SelectedDimensionZeroSuppressionType, v => combo.SelectedDimensionZeroSuppressionType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionZeroSuppressionType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionZeroSuppressionType)] };
                combo.SelectedDimensionZeroSuppressionTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// This is the first of two target point rows. Both use only the distance dimension bit and
        /// the same combo box type, so they always show and hide together.
        /// </summary>
        protected void CreateTargetPointType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_DimensionTarget1);
                //使われるコマンドの一覧
                var bit = PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit();
                var combo = new EditTargetPointTypeComboBox();
                // Target 1 writes through SetCreatingObjectsTargetPointType1 and reads
                // SharedDimensionTargetPointType. Swapping these with the second row's names would
                // cross-wire the two ends.
                var temp = new TypeRowInfo<TargetPointType>(this, combo, () => combo.SelectedTargetPointType, v => combo.SelectedTargetPointType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTargetPointType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsTargetPointType1.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionTargetPointType)] };
                combo.SelectedTargetPointTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The label resource differs from the first target row, and so do the property read, the
        /// property watched and the command run.
        /// </summary>
        protected void CreateTargetPointType2()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_DimensionTarget2);
                //使われるコマンドの一覧
                var bit = PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit();
                var combo = new EditTargetPointTypeComboBox();
                // This row binds to SharedDimensionTargetPointType2 and its own change
                // notification, so the two target rows change independently.
                var temp = new TypeRowInfo<TargetPointType>(this, combo, () => combo.SelectedTargetPointType, v => combo.SelectedTargetPointType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTargetPointType2, (core, v) => core.CommandManager.Commands.SetCreatingObjectsTargetPointType2.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedDimensionTargetPointType2)] };
                combo.SelectedTargetPointTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The mask collects six creation commands: line, circle, three-point circle, arc,
        /// three-point arc and rectangle. The line type row appears for any of them.
        /// </summary>
        protected void CreateLineType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_LineType);
                //使われるコマンドの一覧
                var bit = PCBDetailCmdExecuteType.CREATE_LINE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE3.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC3.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE.ToBit();
                var combo = new EditLineTypeComboBox();
                // The corner shape and tuning shape rows decide their visibility from
                // SharedLineType. Changing the line type here is what makes those rows appear.
                var temp = new TypeRowInfo<LineType>(this, combo, () => combo.SelectedLineType, v => combo.SelectedLineType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedLineType)] };
                combo.SelectedLineTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The mask comes entirely from LineBrokenModeBit, so the commands it covers are set where
        /// that field is defined.
        /// </summary>
        protected void CreateLineBrokenType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_LineBrokenType);
                //使われるコマンドの一覧
                var bit = LineBrokenModeBit;
                var combo = new EditLineBrokenTypeComboBox();
                var temp = new TypeRowInfo<LineBrokenType>(this, combo, () => combo.SelectedLineBrokenType, v => combo.SelectedLineBrokenType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineBrokenType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedLineBrokenType)] };
                combo.SelectedLineBrokenTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The corner shape row is filtered twice. The ArcCornerModeBit mask selects commands, and
        /// CustomVisibleFunc adds a check on the current line type.
        /// </summary>
        protected void CreateCornerShapeType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_CornerShape);
                //使われるコマンドの一覧
                var bit = ArcCornerModeBit;
                // The visibility check compares SharedLineType.ToString() with the text
                // "ARCCORNER". For example, if the line type is ARCCORNER, the check passes and
                // the row is visible. If the mode setting or the line type is null, ?. yields
                // null, the comparison is false, and the row stays hidden. Renaming that enum
                // member would silently hide the row.
                var combo = new EditCornerShapeTypeComboBox();
                // This row also watches SharedLineType, because its visibility depends on
                // the line type. Without that, switching the line type to ARCCORNER would leave the
                // row hidden until some other refresh.
                var temp = new TypeRowInfo<CornerShapeType>(this, combo, () => combo.SelectedCornerShapeType, v => combo.SelectedCornerShapeType = v, name, bit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedCornerShapeType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsCornerShapeType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedLineType), nameof(Renrano.Data.PCB.AbstractModeSetting.SharedCornerShapeType)], CustomVisibleFunc = core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineType?.ToString() == "ARCCORNER" };
                // FixValue pushes the chosen shape through SetCreatingObjectsCornerShapeType. It
                // goes into the same mode setting whose SharedCornerShapeType the row observes.
                combo.SelectedCornerShapeTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
        /// <summary>
        /// The tuning shape row uses TuningModeBit for its mask. Like the corner row, it is shown
        /// only when the current line type's ToString() equals "TUNING".
        /// </summary>
        protected void CreateTuningShapeType()
        {
            //コンボボックス
            {
                //表示文字列
                var name = LM.GetResource(LM.String.Str_TuningShape);
                //使われるコマンドの一覧
                var bit = TuningModeBit;
                // The reader takes SharedTuningShapeType from
                // core.Environment.Mode.TuningNetLengthsMode directly, not from GetModeSetting for
                // the current command. The value shown comes from that one setting, whichever
                // command is current.
                var combo = new EditTuningShapeTypeComboBox();
                // Visibility depends on the line type being TUNING, but only
                // SharedTuningShapeType is watched here.
                var temp = new TypeRowInfo<TuningShapeType>(this, combo, () => combo.SelectedTuningShapeType, v => combo.SelectedTuningShapeType = v, name, bit, core => core.Environment.Mode.TuningNetLengthsMode.SharedTuningShapeType, (core, v) => core.CommandManager.Commands.SetCreatingObjectsTuningShapeType.Exucecute(v)) { ObservePropertyNames = [nameof(Renrano.Data.PCB.AbstractModeSetting.SharedTuningShapeType)], CustomVisibleFunc = core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineType?.ToString() == "TUNING" };
                // A selection change runs SetCreatingObjectsTuningShapeType through FixValue. It
                // is the last row this partial class adds to rowInfos.
                combo.SelectedTuningShapeTypeChanged += (s, v) => temp.FixValue();
                rowInfos.Add(temp);
            }
        }
    }
}
