/*
 * Builds the property-panel rows for the route, footprint, text, tolerance, thickness and
 * dimension-alignment settings of the PCB creation modes, and appends each row to the shared
 * rowInfos collection in call order. Each row gets a getter lambda and a setter lambda. The getter
 * reads the current value from the mode setting for core.CommandManager.CurrentType or from the
 * temporary creating objects. The setter applies an edit, mostly through a command in
 * core.CommandManager.Commands. Each row also gets a bit mask built with ToBit() or from
 * CopperModeBit and DimensionModeBit, plus ObservePropertyNames listing the property names the row
 * watches.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using LM = Renrano.Utility.ResourceManager;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// The getter falls back to false when GetModeSetting returns null for the current command
        /// type, so the checkbox reads unchecked instead of throwing. Writes go through
        /// SetRouteMultipleOnSnap rather than assigning SharedOnSnapFollowingRoutes directly.
        /// </summary>
        protected void _createt_route_multipul_on_snap()
        {
            var rows = rowInfos;
            var item = new BoolRowInfo3(this, LM.GetResource(STR_CHAIN_NAMES.ROUTE_MULTIPLE_ON_SNAP), PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit(), (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedOnSnapFollowingRoutes ?? false, (core, value) => core.CommandManager.Commands.SetRouteMultipleOnSnap.Exucecute(value), LM.GetResource(STR_RPN.TOP), LM.GetResource(STR_RPN.DEFAULT))
            {
                ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedOnSnapFollowingRoutes) }
            };
            rows.Add(item);
        }

        /// <summary>
        /// This follows the same pattern as the on-snap row and shares the CREATE_ROUTEMULTIPLE
        /// mask. A missing mode setting reads as false, and writes go through
        /// SetRouteMultipleStartPadRouting.
        /// </summary>
        protected void _createt_route_multipul_start_pad_routing()
        {
            var rows = rowInfos;
            var item = new BoolRowInfo3(this, LM.GetResource(STR_CHAIN_NAMES.START_ROUTE_MULTIPLE_AT_PAD), PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit(), (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedStartWithStreetRoutingFromPadStack ?? false, (core, value) => core.CommandManager.Commands.SetRouteMultipleStartPadRouting.Exucecute(value), LM.GetResource(STR_RPN.TOP), LM.GetResource(STR_RPN.DEFAULT))
            {
                ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedStartWithStreetRoutingFromPadStack) }
            };
            rows.Add(item);
        }

        /// <summary>
        /// The state comes from the first symbol among the temporary objects, not from a mode
        /// setting. If there are no symbols, or the first one is not a FootPrint, the box reads
        /// false.
        /// </summary>
        protected void _create_use_bottom_footprint()
        {
            var rows = rowInfos;
            var item = new BoolRowInfo3(this, "ボトムパッドを使用する", PCBDetailCmdExecuteType.CREATE_LIBRARY.ToBit(), core =>
            {
                var isExistsFootprint = core.TempDataManager.Objects.SymbolIDs.Any();
                if (isExistsFootprint == false) return false;
                // Only the first symbol ID is examined, so any other temporary symbols have no
                // effect on the displayed value.
                var footprint = core.TempDataManager.Objects[core.TempDataManager.Objects.SymbolIDs.First()] as FootPrint;
                if (footprint is null) return false;
                return footprint.UseBottomFootprint;
            }, (core, value) =>
            {
                // Writes are dropped while EnableBottomFootprint is false, which is the same
                // condition CustomVisibleFunc uses to hide the row.
                if (core.Environment.PCBLibrarySetting.EnableBottomFootprint == false) return;
                core.CommandManager.Commands.SetCreatingObjectsUseBottomFootprint.Exucecute(value);
            }, LM.GetResource(STR_RPN.TOP), string.Empty)
            {
                // The observed name is a string literal rather than nameof, so the compiler does
                // not tie it to any property. Unlike most rows here, this one passes string.Empty
                // where the others pass the DEFAULT resource.
                ObservePropertyNames = new[] { "IsBottomFootprintSupport" },
                CustomVisibleFunc = core => core.Environment.PCBLibrarySetting.EnableBottomFootprint is true
            };
            rows.Add(item);
        }

        /// <summary>
        /// The setter assigns EnableDifferentFootprint directly on the mode object instead of
        /// running a command. It does nothing when the current mode setting is not a
        /// PCBEnvironmentModeComponentSwapMode. This row sets no ObservePropertyNames.
        /// </summary>
        protected void _create_enable_different_footprint()
        {
            var item = new BoolRowInfo3(this, "フットプリント違いを使用する", PCBDetailCmdExecuteType.COMPONENTSWAP.ToBit(), core => (core.Environment.GetModeSetting(core.CommandManager.CurrentType) as PCBEnvironmentModeComponentSwapMode)?.EnableDifferentFootprint ?? false, (core, value) =>
            {
                var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType) as PCBEnvironmentModeComponentSwapMode;
                if (mode is not null) mode.EnableDifferentFootprint = value;
            }, LM.GetResource(STR_RPN.TOP), LM.GetResource(STR_RPN.DEFAULT));

            rowInfos.Add(item);
        }
        /// <summary>
        /// relative is handed unchanged to PatternFillBoolRowInfo. The first lambda yields true
        /// only when core.EditType is EditType.FootPrint, and how the row uses that flag is decided
        /// inside PatternFillBoolRowInfo.
        /// </summary>
        protected void _create_is_houndstooth_check_pattern(AbstractTempRowInfo relative)
        {
            var rows = rowInfos;
            var item = new PatternFillBoolRowInfo(this, relative, LM.GetResource(STR_CHAIN_NAMES.FILL_HATCH_PATTERN), CopperModeBit, core =>
            {
                if (core.EditType == EditType.FootPrint) return true;
                return false;
            }, core =>
            {
                var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                return mode?.SharedIsHoundstoothCheckPattern ?? false;
            }, (core, value) => core.CommandManager.Commands.SetCreatingObjectsIsHoundstoothCheckPattern.Exucecute(value), LM.GetResource(STR_RPN.TOP), LM.GetResource(STR_RPN.DEFAULT))
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeCopperMode.SharedIsHoundstoothCheckPattern) }
            };
            rows.Add(item);
        }


        /// <summary>
        /// The getter walks the temporary objects in order and returns the first SharedReference
        /// that is neither null nor empty. For example, references null, "", "R1", "R2" give "R1".
        /// An empty object list, or one where every reference is empty, gives string.Empty.
        /// </summary>
        protected void CreateReference()
        {
            var rows = rowInfos;
            var item = new StringRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.REFERENCE), PCBDetailCmdExecuteType.CREATE_JUMPER.ToBit() | PCBDetailCmdExecuteType.CREATE_FOOTPRINT.ToBit() | PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT.ToBit() | PCBDetailCmdExecuteType.CREATE_LIBRARY.ToBit(), core =>
            {
                foreach (var item in core.TempDataManager.Objects.Objects)
                {
                    var temp = item.SharedReference;
                    if (string.IsNullOrEmpty(temp)) continue;
                    return temp;
                }

                return string.Empty;
            }, (core, value) => core.CommandManager.Commands.SetCreatingObjectsReference.Exucecute(value))
            {
                // The name is observed as a string literal, matching the SharedReference property
                // that the getter reads from each object.
                ObservePropertyNames = new[] { "SharedReference" }
            };
            rows.Add(item);
        }

        /// <summary>
        /// Header, footer and both tolerance rows share one mask: the dimension modes plus arrow
        /// text. Each shows string.Empty when no mode setting exists for the current command type.
        /// </summary>
        protected void CreateHeaderText()
        {
            // Header
            var item = new StringRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.HEADER), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedHeader ?? string.Empty, (core, value) => core.CommandManager.Commands.SetCreatingObjectsHeader.Exucecute(value));
            rowInfos.Add(item);


        }

        /// <summary>
        /// The footer mirrors the header row, reading SharedFooter and writing through
        /// SetCreatingObjectsFooter. It sets no ObservePropertyNames.
        /// </summary>
        protected void CreateFooterText()
        {
            // Footer
            var item = new StringRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.FOOTER), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedFooter ?? string.Empty, (core, value) => core.CommandManager.Commands.SetCreatingObjectsFooter.Exucecute(value));
            rowInfos.Add(item);


        }

        /// <summary>
        /// The tolerances are plain strings edited through ToleranceRowInfo. The upper and lower
        /// values are applied independently, with no comparison between them, unlike the outer and
        /// inner thickness rows.
        /// </summary>
        protected void CreateUpperTolerance()
        {
            // UpperTolerance
            var item = new ToleranceRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.UPPER_TOLERANCE), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedUpperTolerance ?? string.Empty, (core, value) => core.CommandManager.Commands.SetCreatingObjectsUpperTolerance.Exucecute(value));
            rowInfos.Add(item);


        }

        protected void CreateLowerTolerance()
        {
            // LowerTolerance
            var item = new ToleranceRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.LOWER_TOLERANCE), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLowerTolerance ?? string.Empty, (core, value) => core.CommandManager.Commands.SetCreatingObjectsLowerTolerance.Exucecute(value));
            rowInfos.Add(item);


        }

        /// <summary>
        /// One row serves lines, circles, arcs, rectangles, copper and board splits, dimensions and
        /// arrow text. The value comes from GetThickness(core) rather than a single field, which is
        /// why two property names are observed. The 0 sits in the position where the copper rows
        /// pass AbstractCopper.MinThickness.
        /// </summary>
        protected void CreateLineThickness()
        {
            // LineThickness
            var rows = rowInfos;
            var item = new ThicknessRowInfo2(this, LM.GetResource(STR_CHAIN_NAMES.LINE_THICKNESS), PCBDetailCmdExecuteType.CREATE_LINE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE3.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC3.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE.ToBit() | PCBDetailCmdExecuteType.SPLIT_COPPER.ToBit() | PCBDetailCmdExecuteType.SPLIT_BOARD.ToBit() | DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), 0, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.GetThickness(core) ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(value))
            {
                ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedThickness), "SharedComponentPinLineThickness" }
            };
            rows.Add(item);


        }

        /// <summary>
        /// Outer thickness may not drop below inner thickness: the command runs only when
        /// SharedInnerThickness &lt;= value. With inner at 0.2, entering 0.1 is silently ignored,
        /// while 0.2 or 0.3 is applied. A missing mode setting also ignores the edit.
        /// </summary>
        protected void CreateOutLineThickness()
        {
            // OutlineThickness
            var rows = rowInfos;
            var item = new ThicknessRowInfo2(this, LM.GetResource(STR_CHAIN_NAMES.OUTER_THICKNESS), CopperModeBit, AbstractCopper.MinThickness, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedOuterThickness ?? 0, (core, value) =>
            {
                var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (mode is null) return;
                if (mode.SharedInnerThickness <= value) core.CommandManager.Commands.SetCreatingObjectsOutlineThickness.Exucecute(value);
            })
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeCopperMode.SharedOuterThickness) }
            };
            rows.Add(item);
        }

        /// <summary>
        /// This mirrors the outer rule: inner thickness is applied only when value &lt;=
        /// SharedOuterThickness. With outer at 0.5, entering 0.5 is accepted and 0.6 is ignored.
        /// Together the two setters keep inner ≤ outer for edits made through these rows.
        /// </summary>
        protected void CreateInnerLineThickness()
        {
            // InnerlineThickness
            var rows = rowInfos;
            var item = new ThicknessRowInfo2(this, LM.GetResource(STR_CHAIN_NAMES.INNER_THICKNESS), CopperModeBit, AbstractCopper.MinThickness, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedInnerThickness ?? 0, (core, value) =>
            {
                var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (mode is null) return;
                if (value <= mode.SharedOuterThickness) core.CommandManager.Commands.SetCreatingObjectsInnerlineThickness.Exucecute(value);
            })
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeCopperMode.SharedInnerThickness) }
            };
            rows.Add(item);
        }

        /// <summary>
        /// The single-route row uses LineThicknessRowInfo but writes through the same
        /// SetCreatingObjectsLineThickness command as the general line row. It observes the route
        /// mode's SharedThickness.
        /// </summary>
        protected void CreateRouteThickness()
        {
            // RouteThickness
            var rows = rowInfos;
            var item = new LineThicknessRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.LINE_THICKNESS), PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit(), 0, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.GetThickness(core) ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(value))
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeRouteMode.SharedThickness) }
            };
            rows.Add(item);
        }



        /// <summary>
        /// The getter prefers the thickness of the route currently being drawn and falls back to
        /// mode.GetThickness whenever that route cannot be reached. It returns 0 only when there is
        /// no mode setting.
        /// </summary>
        protected void CreateRouteMultipulRouteThickness()
        {
            // RouteMultipulRouteThickness
            var rows = rowInfos;
            var item = new LineThicknessRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.LINE_THICKNESS), PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit(), 0, core =>
            {
                var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (mode is null) return 0;

                // Without an active RouteMultipleInfo, no drawing is in progress, so the mode's
                // thickness is shown.
                var info = core.Environment.TempEnv.RouteMultipleInfo;
                if (info is null) return mode.GetThickness(core);
                // ToList makes a separate list, so the Reverse below does not reorder
                // info.ChildRoutes itself.
                var children = info.ChildRoutes.ToList();
                // Reversing before FirstOrDefault picks the last child when UsingOppositeSide is
                // set and the first child otherwise. For children A, B, C, that means C on the
                // opposite side and A normally.
                if (info.UsingOppositeSide) children.Reverse();
                var lastchild = children.FirstOrDefault();
                // Each missing link (no child, no tail node, or a tail node with no routes) falls
                // back to the mode's thickness instead of returning 0.
                if (lastchild is null) return mode.GetThickness(core);
                if (lastchild.TailNode is null) return mode.GetThickness(core);
                if (lastchild.TailNode.Routes.Any() == false) return mode.GetThickness(core);
                // The last route attached to the chosen child's tail node supplies the displayed
                // thickness.
                return lastchild.TailNode.Routes.Last().SharedLineThickness;

            }, (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(value))
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeRouteMultipleMode.SharedThickness) }
            };
            rows.Add(item);


        }

        /// <summary>
        /// The differential-pair row reads the mode's GetThickness like the single-route row and
        /// observes the differential-pair mode's SharedThickness.
        /// </summary>
        protected void CreateRouteDifferentialPairRouteThickness()
        {
            // RouteDifferentialPairRouteThickness
            var rows = rowInfos;
            var item = new LineThicknessRowInfo(this, LM.GetResource(STR_CHAIN_NAMES.LINE_THICKNESS), PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE.ToBit(), 0, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.GetThickness(core) ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(value))
            {
                ObservePropertyNames = new[] { nameof(PCBEnvironmentModeDifferentialPairRouteMode.SharedThickness) }
            };
            rows.Add(item);


        }
        protected void CreateDimensionTextAlignType(AbstractTempRowInfo relative)
        {
            // DimensionTextAlignType
            var combobox = new EditDimensionTextAlignTypeComboBox();

            // The combobox is created here and owned by this row; reading and writing the value go
            // through it, and LineTop (the mode settings' default) is shown when no mode setting exists.
            var item = new DimensionTextAlignTypeRowInfo<DimensionTextAlignType>(this, relative, combobox, () => combobox.SelectedDimensionTextAlignType, (value) => combobox.SelectedDimensionTextAlignType = value, LM.GetResource(STR_RPN.ALIGNMENT_TEXT_ANGLE), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDimensionTextAlignType ?? DimensionTextAlignType.LineTop, (core, value) => core.CommandManager.Commands.SetCreatingObjectsDimensionTextAlignType.Exucecute(value))
            {
                ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedDimensionTextAlignType) }
            };
            // Selection changes made in the combobox are pushed into the row through FixValue. The
            // handler is attached only after construction because it refers to item.
            combobox.SelectedDimensionTextAlignTypeChanged += (sender, e) => item.FixValue();
            rowInfos.Add(item);
        }
    }
}
