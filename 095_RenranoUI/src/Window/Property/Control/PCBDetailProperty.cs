/*
 * Builds the row descriptors for the detail property panel of selected PCB objects. Each method
 * appends one row to RowInfos, pairing a localized label, a bit mask of the item types the row
 * applies to, a getter lambda that reads a shared value from the selection, and a setter lambda
 * that runs the matching command through the core's CommandManager. Some rows negate the stored
 * flag in both the getter and the setter, so the row shows the opposite sense of the data.
 * Optional visibility predicates such as _is_visible_use_bottom_footprint or AllVoidsAreCircles
 * decide further when a row applies.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.Resources;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        #region メンバ関数

        #region CreateRow

        #region CreateBool

        /// <summary>
        /// Footprint-only row; the getter casts obj to FootPrint, which relies on the FootPrint
        /// mask so that no other type reaches it. The first of the two trailing display strings is
        /// empty here.
        /// </summary>
        protected void _create_output_bom()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_OutputBom), PCBItemType.FootPrint.ToBit(), (core, obj) => (obj as FootPrint).IsOutputBom, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsOutputBomToLibrary.Exucecute(value), string.Empty, LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// The data stores IsUnAnnotateReference while the row is labelled as annotate, so the
        /// getter negates the flag and the setter negates it back: checking the row (true) executes
        /// the command with false. NoReadOnly is set on this row.
        /// </summary>
        protected void _create_un_annotate_reference()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_AnnotateReference), PCBItemType.FootPrint.ToBit(), (core, obj) => !(obj as FootPrint).IsUnAnnotateReference, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary.Exucecute(!value), string.Empty, LM.GetResource(LM.String.Str_No)) { NoReadOnly = true });
        }

        /// <summary>
        /// Uses the same double negation as the annotate row: the row shows !SharedIsCopperOnly,
        /// and a value of true sends false to SetSelectedObjectsIsCopperOnly. It applies only to
        /// RouteRestrictedArea items.
        /// </summary>
        protected void _create_is_copper_only()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_IsCopperOnly), PCBItemType.RouteRestrictedArea.ToBit(), (core, obj) => !obj.SharedIsCopperOnly, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsCopperOnly.Exucecute(!value), LM.GetResource(LM.String.Str_No), LM.GetResource(LM.String.Str_Yes)) { NoReadOnly = true });
        }

        /// <summary>
        /// The lock flag for footprints is inverted in both directions, so setting the row to true
        /// runs SetSelectedObjectsIsLocked with false. The trailing display string uses Str_UnLock.
        /// </summary>
        protected void _create_is_locked()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_IsLocked), PCBItemType.FootPrint.ToBit(), (core, obj) => !obj.SharedIsLocked, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsLocked.Exucecute(!value), string.Empty, LM.GetResource(LM.String.Str_UnLock)) { NoReadOnly = true });
        }

        /// <summary>
        /// Uses the constructor overload that also takes EditType.FootPrint.ToBit(). Unlike
        /// _create_is_locked, the text row passes SharedIsLocked and the value straight through to
        /// the same command, without negation.
        /// </summary>
        protected void _create_is_text_locked()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_IsTextLocked), PCBItemType.Text.ToBit(), EditType.FootPrint.ToBit(), (core, obj) => obj.SharedIsLocked, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsLocked.Exucecute(value), LM.GetResource(LM.String.Str_Yes), LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// Applies to pad and via stacks together through the OR of both masks; the row shows
        /// !SharedRefusingTearDrop and writes the negated value back.
        /// </summary>
        protected void _create_refusing_teardrop()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_RefusingTearDrop), PCBItemType.PadStack.ToBit() | PCBItemType.ViaStack.ToBit(), (core, obj) => !obj.SharedRefusingTearDrop, (core, value) => core.CommandManager.Commands.SetSelectedObjectsRefusingTearDrop.Exucecute(!value), LM.GetResource(LM.String.Str_Yes), LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// True means static copper. The extra predicate returns true when editing a footprint, or
        /// when any selected DynamicCopper has a non-null ParentData. For example, two coppers, one
        /// with a parent and one without, form groups keyed parent and null; after the null key is
        /// filtered out, one group is left, so the result is true.
        /// </summary>
        protected void _create_copper_type()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_CopperType), PCBItemType.DynamicCopper.ToBit(), (core, obj) => obj.SharedIsStatic, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsStatic.Exucecute(value), objs => DataCore.EditType == EditType.FootPrint || objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray().Where(grp => grp.Key != null).Any(), LM.GetResource(LM.String.Str_StaticCopper), LM.GetResource(LM.String.Str_DynamicCopper)));
        }

        /// <summary>
        /// Reads SharedVisibleSilk and passes the value directly to
        /// SetSelectedObjectsIsVisibleSilk, with no negation.
        /// </summary>
        protected void _create_visible_silk()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_HiddenSilk), PCBItemType.FootPrint.ToBit(), (core, obj) => obj.SharedVisibleSilk, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsVisibleSilk.Exucecute(value), string.Empty, LM.GetResource(LM.String.Str_UnLock)));
        }

        /// <summary>
        /// Shared by plain Text and AttributeText through the combined mask.
        /// </summary>
        protected void _create_is_reversal()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_IsReversal), PCBItemType.Text.ToBit() | PCBItemType.AttributeText.ToBit(), (core, obj) => obj.SharedIsReversal, (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsReversal.Exucecute(value), LM.GetResource(LM.String.Str_Yes), LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// The row reads true when the pad stack has no CopperConnectSetting, and the raw bool is
        /// handed to the command. The cast to PadStack depends on PadStackItemBit limiting the row
        /// to pad stack types.
        /// </summary>
        protected void _create_is_padstack_design_rule()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.String.Str_Clearance), PadStackItemBit, (core, obj) => (obj as PadStack).CopperConnectSetting == null, (core, value) => core.CommandManager.Commands.SetSelectedObjectsCopperConnectSettingOfPadStack.Exucecute(value), LM.GetResource(LM.String.Str_Yes), LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// The row is shown only when _is_visible_use_bottom_footprint returns true, through
        /// CustomVisibleFunc. Only its third argument is shown; the fourth is empty.
        /// </summary>
        protected void _create_use_bottom_footprint()
        {
            RowInfos.Add(new BoolRowInfo(this, LM.GetResource(LM.GetResource(LM.String.Str_UseBottomFootprint)), PCBItemType.FootPrint.ToBit(), (core, obj) => (obj as FootPrint).UseBottomFootprint, (core, value) => core.CommandManager.Commands.SetSelectedObjectsUseBottomFootprint.Exucecute(value), LM.GetResource(LM.String.Str_Yes), string.Empty) { CustomVisibleFunc = _is_visible_use_bottom_footprint });
        }

        /// <summary>
        /// The row is tied to the given relative row. The setter gets an extra isupdate flag: both
        /// commands run inside one section from CreateSection_SheetMultiEntryCommand, which is
        /// disposed at the end of the using block. CalcClearance runs only when isupdate is true,
        /// and always after the pattern flag has been set. The predicate is the same one used by
        /// the copper type row.
        /// </summary>
        protected void _create_is_houndstooth_check_pattern(AbstractPCBObjectRowInfo relative)
        {
            RowInfos.Add(new PatternBoolRowInfo(this, relative, LM.GetResource(LM.String.Str_IsHoundstoothCheckPattern), PCBItemType.DynamicCopper.ToBit(), (core, obj) => obj.SharedIsHoundstoothCheckPattern, (core, value, isupdate) => { using (core.CreateSection_SheetMultiEntryCommand()) { core.CommandManager.Commands.SetSelectedObjectsIsHoundstoothCheckPattern.Exucecute(value); if (isupdate) { core.CommandManager.Commands.CalcClearance.Exucecute(); } } }, objs => DataCore.EditType == EditType.FootPrint || objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray().Where(grp => grp.Key != null).Any(), LM.GetResource(LM.String.Str_Yes), LM.GetResource(LM.String.Str_No)));
        }

        /// <summary>
        /// Returns false outside the library context checked by _is_library. Inside it, the result
        /// follows the PCBLibrarySetting.EnableBottomFootprint switch in the environment.
        /// </summary>
        private bool _is_visible_use_bottom_footprint(PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            if (!_is_library(cm, objs)) return false;
            return DataCore.Environment.PCBLibrarySetting.EnableBottomFootprint;
        }

        #endregion

        #region CreateDuText

        /// <summary>
        /// The widest mask in this file, covering shape, area and cutout types. CustomVisibleFunc
        /// still hides the row unless AllVoidsAreCircles returns true.
        /// </summary>
        protected void CreateRadius()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_Radius), PCBItemType.Circle.ToBit() | PCBItemType.Arc.ToBit() | PCBItemType.Polygon.ToBit() | PCBItemType.AssemblyArea.ToBit() | RestrictedAreaItemBit | PCBItemType.DesignRuleArea.ToBit() | PCBItemType.Cutout.ToBit(), (core, obj) => obj.SharedRadius, (core, value) => core.CommandManager.Commands.SetSelectedObjectsRadius.Exucecute(value)) { CustomVisibleFunc = AllVoidsAreCircles });
        }

        /// <summary>
        /// The width, height and pitch rows share the mask TextItemBit | DimensionItemBit |
        /// ArrowText, so dimensions and arrow text show the same text sizing. Width maps to
        /// SharedTextSizeX.
        /// </summary>
        protected void CreateTextWidth()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_TextWidth), TextItemBit | DimensionItemBit | PCBItemType.ArrowText.ToBit(), (core, obj) => obj.SharedTextSizeX, (core, value) => core.CommandManager.Commands.SetSelectedObjectsTextWidth.Exucecute(value)));
        }

        /// <summary>
        /// Height maps to SharedTextSizeY.
        /// </summary>
        protected void CreateTextHeight()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_TextHeight), TextItemBit | DimensionItemBit | PCBItemType.ArrowText.ToBit(), (core, obj) => obj.SharedTextSizeY, (core, value) => core.CommandManager.Commands.SetSelectedObjectsTextHeight.Exucecute(value)));
        }

        protected void CreateTextPitch()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_TextPitch), TextItemBit | DimensionItemBit | PCBItemType.ArrowText.ToBit(), (core, obj) => obj.SharedTextPitch, (core, value) => core.CommandManager.Commands.SetSelectedObjectsTextPitch.Exucecute(value)));
        }

        /// <summary>
        /// Both tolerance rows use PadStackItemBit but have different visibility predicates: plus
        /// uses HasAnyDrillItem and minus uses HasAnyDrillObject.
        /// </summary>
        protected void CreatePlusTolerance()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_PlusTlerance), PadStackItemBit, (core, obj) => obj.SharedPlusTolerance, (core, value) => core.CommandManager.Commands.SetSelectedObjectsPlusTolrerance.Exucecute(value)) { CustomVisibleFunc = HasAnyDrillItem });
        }

        protected void CreateMinusTolerance()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_MinusTlerance), PadStackItemBit, (core, obj) => obj.SharedMinusTolerance, (core, value) => core.CommandManager.Commands.SetSelectedObjectsMinusTolrerance.Exucecute(value)) { CustomVisibleFunc = HasAnyDrillObject });
        }

        /// <summary>
        /// Single-point items use PointItemBit; NoReadOnly is set on both coordinate rows.
        /// </summary>
        protected void CreatePointX()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_PointX), PointItemBit, (core, obj) => obj.SharedPointX, (core, value) => core.CommandManager.Commands.SetSelectedObjectsPointX.Exucecute(value)) { NoReadOnly = true });
        }

        protected void CreatePointY()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_PointY), PointItemBit, (core, obj) => obj.SharedPointY, (core, value) => core.CommandManager.Commands.SetSelectedObjectsPointY.Exucecute(value)) { NoReadOnly = true });
        }

        /// <summary>
        /// The start and end coordinates use SEPointItemBit, a mask separate from PointItemBit, so
        /// an item type can get either pair of coordinate rows depending on which mask includes it.
        /// </summary>
        protected void CreateStartPointX()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_StartPointX), SEPointItemBit, (core, obj) => obj.SharedStartPointX, (core, value) => core.CommandManager.Commands.SetSelectedObjectsStartPointX.Exucecute(value)));
        }

        protected void CreateStartPointY()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_StartPointY), SEPointItemBit, (core, obj) => obj.SharedStartPointY, (core, value) => core.CommandManager.Commands.SetSelectedObjectsStartPointY.Exucecute(value)));
        }

        protected void CreateEndPointX()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_EndPointX), SEPointItemBit, (core, obj) => obj.SharedEndPointX, (core, value) => core.CommandManager.Commands.SetSelectedObjectsEndPointX.Exucecute(value)));
        }

        protected void CreateEndPointY()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_EndPointY), SEPointItemBit, (core, obj) => obj.SharedEndPointY, (core, value) => core.CommandManager.Commands.SetSelectedObjectsEndPointY.Exucecute(value)));
        }

        /// <summary>
        /// Shared by dimensions and arrow text.
        /// </summary>
        protected void CreateArrowSize()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_ArrowSize), DimensionItemBit | PCBItemType.ArrowText.ToBit(), (core, obj) => obj.SharedArrowSize, (core, value) => core.CommandManager.Commands.SetSelectedObjectsArrowSize.Exucecute(value)));
        }

        /// <summary>
        /// Only Rectangle and Image items get the generic width row; text width is handled
        /// separately by CreateTextWidth.
        /// </summary>
        protected void CreateWidth()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_Width), PCBItemType.Rectangle.ToBit() | PCBItemType.Image.ToBit(), (core, obj) => obj.SharedWidth, (core, value) => core.CommandManager.Commands.SetSelectedObjectsWidth.Exucecute(value)));
        }

        #endregion

        #endregion

        #endregion
    }
}
