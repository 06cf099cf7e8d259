/*
 * Builds the rows of a property panel for PCB editing modes. Each Create method appends one row
 * descriptor to rowInfos. A descriptor pairs a localized label, a bit mask of command execute
 * types the row belongs to, a getter that reads the value from the data core, and a setter. Most
 * setters go through a command in CommandManager.Commands, and a few write a setting directly.
 * Many getters read the mode setting of the current command type via GetModeSetting and fall back
 * to 0 or false when there is none. Rows backed by global config subscribe to its PropertyChanged
 * so they re-read when the value changes elsewhere, while others list names in
 * ObservePropertyNames.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Window.Property.Control 
{
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// Clearance is tied only to SUBTRACT and, unlike most rows, reads and writes SubtractMode
        /// directly rather than executing a command.
        /// </summary>
        protected void CreateClearance() => rowInfos.Add(new LongRowInfo(this, LM.GetResource(LM.String.Str_Clearance), PCBDetailCmdExecuteType.SUBTRACT.ToBit(), core => core.Environment.Mode.SubtractMode.Clearance, (core, value) => { core.Environment.Mode.SubtractMode.Clearance = value; }));
        /// <summary>
        /// Width, height and pitch rows share one mask, dimension modes plus arrow-text creation,
        /// and read the current type's mode setting. If GetModeSetting returns null, the row shows
        /// 0.
        /// </summary>
        protected void CreateTextWidth() => rowInfos.Add(new LongRowInfo(this, LM.GetResource(LM.String.Str_TextWidth), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedWidth ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsTextSizeX.Exucecute(value)));
        protected void CreateTextHeight() => rowInfos.Add(new LongRowInfo(this, LM.GetResource(LM.String.Str_TextHeight), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedHeight ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsTextSizeY.Exucecute(value)));
        protected void CreateTextPitch() => rowInfos.Add(new LongRowInfo(this, LM.GetResource(LM.String.Str_TextPitch), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPitch ?? 0, (core, value) => core.CommandManager.Commands.SetTextPitch.Exucecute(value)));
        /// <summary>
        /// Depends on another row passed as relative. The predicate casts the core to
        /// IPCBDataCoreInfo, so the core must implement it, and is true only in footprint editing.
        /// </summary>
        protected void CreateGridPitch(AbstractTempRowInfo relative) => rowInfos.Add(new ExtendedDuTextBoxRowInfo(this, relative, LM.GetResource(LM.String.Str_GridPitch), CopperModeBit, core => ((IPCBDataCoreInfo)core).EditType == EditType.FootPrint, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedGridPitch ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsGridPitch.Exucecute(value)));
        protected void CreatePatternDiameter(AbstractTempRowInfo relative) => rowInfos.Add(new PatternModeProperty(this, relative, LM.GetResource(LM.String.Str_PatternDiameter), CopperModeBit, core => ((IPCBDataCoreInfo)core).EditType == EditType.FootPrint, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPatternDiameter ?? 0, (core, value) =>
        {
            // Only a diameter strictly smaller than the current pitch is sent; the pattern
            // variable here holds the pitch. With pitch 100, a value of 80 is applied, while 100
            // or 120 is dropped silently. Nothing is sent either when no mode setting exists.
            if (core.Environment.GetModeSetting(core.CommandManager.CurrentType) is { SharedPatternPitch: var ptDiameter } && value < ptDiameter)
                core.CommandManager.Commands.SetCreatingObjectsPatternDiameter.Exucecute(value);
        }));
        protected void CreatePatternPitch(AbstractTempRowInfo relative) => rowInfos.Add(new PatternModeProperty(this, relative, LM.GetResource(LM.String.Str_PatternPitch), CopperModeBit, core => ((IPCBDataCoreInfo)core).EditType == EditType.FootPrint, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPatternPitch ?? 0, (core, value) =>
        {
            // Mirrors the diameter check: a pitch is sent only when it is strictly larger than the
            // current diameter. Together the two setters keep diameter below pitch, so equal
            // values are rejected from either side.
            if (core.Environment.GetModeSetting(core.CommandManager.CurrentType) is { SharedPatternDiameter: var psDiameter } && psDiameter < value)
                core.CommandManager.Commands.SetCreatingObjectsPatternPitch.Exucecute(value);
        }));
        /// <summary>
        /// Offsets carry no cross-check against each other or against diameter and pitch; any value
        /// is passed to the command.
        /// </summary>
        protected void CreatePatternOffsetX(AbstractTempRowInfo relative) => rowInfos.Add(new NumberModeProperty(this, relative, LM.GetResource(LM.String.Str_PatternOffsetX), CopperModeBit, core => ((IPCBDataCoreInfo)core).EditType == EditType.FootPrint, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPatternOffsetX ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsPatternOffsetX.Exucecute(value)));
        protected void CreatePatternOffsetY(AbstractTempRowInfo relative) => rowInfos.Add(new NumberModeProperty(this, relative, LM.GetResource(LM.String.Str_PatternOffsetY), CopperModeBit, core => ((IPCBDataCoreInfo)core).EditType == EditType.FootPrint, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPatternOffsetY ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsPatternOffsetY.Exucecute(value)));
        /// <summary>
        /// The jumper row gets null getter and setter but receives the window, and is refreshed on
        /// IsAutoCreateJumperChained.
        /// </summary>
        protected void CreateJumper2(IRenranoWindow window) => rowInfos.Add(new JumperRow(this, LM.GetResource(LM.String.Str_Jumper), PCBDetailCmdExecuteType.CREATE_JUMPER.ToBit(), null, null, window) { ObservePropertyNames = new[] { "IsAutoCreateJumperChained" } });
        /// <summary>
        /// Default is 0L. The getter yields a nullable gap that is null while no differential pair
        /// is being routed. The last predicate is true exactly when that pair info is missing.
        /// </summary>
        protected void _create_differential_pair_gap() => rowInfos.Add(new DifferentialGapRow(this, LM.GetResource(LM.String.Str_DifferentialPairGap), PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE.ToBit(), 0L, core => core.Environment.TempEnv.RouteDifferentialPairInfo?.AxisRoutes.Gap, (core, value) => core.CommandManager.Commands.ChangeDifferentialPairGap.Exucecute(value), core => core.Environment.TempEnv.RouteDifferentialPairInfo == null) { ObservePropertyNames = new[] { "DifferentialWayGap" } });
        /// <summary>
        /// Display digit applies to dimension modes only and falls back to 0 without a mode
        /// setting.
        /// </summary>
        protected void CreateDisplayDigit() => rowInfos.Add(new DisplayDigitRow(this, LM.GetResource(LM.String.Str_DisplayDigit), DimensionModeBit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedDisplayDigit ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsDisplayDigit.Exucecute(value)));
        protected void CreateToleranceTextScale()
        {
            // Uses a double-valued row because the tolerance scale is fractional, unlike the
            // long-valued size rows above.
            var row = new DoubleRowInfo(this, LM.GetResource(LM.String.Str_ToleranceTextScale), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedToleranceTextScale ?? 0, (core, value) => core.CommandManager.Commands.SetCreatingObjectsToleranceTextScale.Exucecute(value));
            // If the row's input element is a NumberUpDownText, its step, bounds and display
            // format are taken from AbstractDimension. Any other element keeps its own defaults.
            if (row.CreateInputElement() is NumberUpDownText input)
            {
                input.IncrementValue = (decimal)AbstractDimension.IncrementToleranceTextScale;
                input.MaxValue = (decimal)AbstractDimension.MaxToleranceTextScale;
                input.MinValue = (decimal)AbstractDimension.MinToleranceTextScale;
                input.TextStringFormat = AbstractDimension.ToleranceScaleStringFormat;
            }
            // The row is added only after its input element has been configured.
            rowInfos.Add(row);
        }
        /// <summary>
        /// The via stack row applies to both single and differential-pair routing and is refreshed
        /// on CreatingViaStack.
        /// </summary>
        protected void CreateViaStack(IRenranoWindow window) => rowInfos.Add(new ViaStackRowInfo(this, LM.GetResource(LM.String.Str_Via), PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit() | PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE.ToBit(), null, null, window) { ObservePropertyNames = new[] { "CreatingViaStack" } });
        /// <summary>
        /// The two trailing strings label the true and false states, here clockwise and
        /// counter-clockwise. A missing mode setting reads as false.
        /// </summary>
        protected void _create_is_clockwise() => rowInfos.Add(new BoolRowInfo3(this, LM.GetResource(LM.String.Str_RotateDirection), PCBDetailCmdExecuteType.CREATE_ARC.ToBit(), core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedIsClockwise ?? false, (core, value) => core.CommandManager.Commands.SetCreatingObjectsIsClockwise.Exucecute(value), LM.GetResource(LM.String.Str_IsClockwise), LM.GetResource(LM.String.Str_IsUnClockwise)) { ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedIsClockwise) } });
        protected void _create_object_snap()
        {
            // Object snap covers every create mode plus move, repeated move, route move, paste,
            // copy, cut and repeated copy. The value lives in global config but is changed through
            // a command.
            BoolRowInfo3 @object_snap = new BoolRowInfo3(this, LM.GetResource(LM.String.Str_ObjectSnap), CreateModeBit | PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit() | PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit() | PCBDetailCmdExecuteType.MOVE_ROUTE.ToBit() | PCBDetailCmdExecuteType.PASTE.ToBit() | PCBDetailCmdExecuteType.COPY.ToBit() | PCBDetailCmdExecuteType.CUT.ToBit()
            | PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY.ToBit()
            , core => AbstractConfig.PCBDrawSettingConfig.IsSnapToObject, (core, value) => core.CommandManager.Commands.SetObjectSnapEnable.Exucecute(value), LM.GetResource(LM.String.Str_Enable), LM.GetResource(LM.String.Str_Disable));
            rowInfos.Add(@object_snap);
            // The lambda captures this local, so the subscription keeps the row reachable for as
            // long as the config object raises events.
            var handler = @object_snap;
            // Refreshes the row only for IsSnapToObject changes; other config properties are
            // ignored.
            AbstractConfig.PCBDrawSettingConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e) { if (e.PropertyName == nameof(AbstractConfig.PCBDrawSettingConfig.IsSnapToObject)) handler.NotifyChange(); });
        }
        protected void _create_allow_drag_move()
        {
            // Drag move applies to SELECT and writes the config flag directly, with no command
            // involved.
            BoolRowInfo3 @allow_drag_move = new BoolRowInfo3(this, Renrano_.Message(LM.String.Str_DragMove), PCBDetailCmdExecuteType.SELECT.ToBit(), core => AbstractConfig.PCBDrawSettingConfig.IsAllowDragObject, (core, value) => AbstractConfig.PCBDrawSettingConfig.IsAllowDragObject = value, LM.GetResource(LM.String.Str_Enable), LM.GetResource(LM.String.Str_Disable));
            rowInfos.Add(@allow_drag_move);
            var handler = @allow_drag_move;
            // The handler re-reads the row when IsAllowDragObject changes on the config.
            AbstractConfig.PCBDrawSettingConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e) { if (e.PropertyName == nameof(AbstractConfig.PCBDrawSettingConfig.IsAllowDragObject)) handler.NotifyChange(); });
        }
        protected void _create_cross_probe()
        {
            // Besides the SELECT mask, CustomVisibleFunc limits visibility with IsPcbEdit. The
            // value is stored on DrawSettingConfig, not on the PCB-specific config.
            BoolRowInfo3 @__create__cross__probe = new BoolRowInfo3(this, Renrano_.Message(LM.String.Str_CrossProbe), PCBDetailCmdExecuteType.SELECT.ToBit(), core => AbstractConfig.DrawSettingConfig.IsCrossProbe, (core, value) => AbstractConfig.DrawSettingConfig.IsCrossProbe = value, LM.GetResource(LM.String.Str_Enable), LM.GetResource(LM.String.Str_Disable)) { CustomVisibleFunc = IsPcbEdit };
            rowInfos.Add(@__create__cross__probe);
            var handler = @__create__cross__probe;
            // Subscribes to DrawSettingConfig, the same object the getter reads, filtered to
            // IsCrossProbe.
            AbstractConfig.DrawSettingConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e) { if (e.PropertyName == nameof(AbstractConfig.DrawSettingConfig.IsCrossProbe)) handler.NotifyChange(); });
        }
        protected void _create_is_interpolating_route()
        {
            // Reads and writes the route setting on the environment directly; the row applies only
            // while creating a route.
            BoolRowInfo3 @is_interpolating_route = new BoolRowInfo3(this, Renrano_.Message(LM.String.IsInterpolatingRoute), PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit(), core => core.Environment.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint, (core, value) => core.Environment.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint = value, LM.GetResource(LM.String.Str_Enable), LM.GetResource(LM.String.Str_Disable));
            rowInfos.Add(@is_interpolating_route);
            var handler = @is_interpolating_route;
            // The row refreshes when PCBDrawSettingConfig raises PropertyChanged with this
            // property's name.
            AbstractConfig.PCBDrawSettingConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e) { if (e.PropertyName == nameof(PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint)) handler.NotifyChange(); });
        }
        protected void _create_allow_route_loop()
        {
            // Loop permission applies to single, multiple and differential-pair routing. The row
            // uses ObservePropertyNames and also a config handler, so either source can trigger a
            // refresh.
            BoolRowInfo3 @allow_route_loop = new BoolRowInfo3(this, Renrano_.Message(LM.String.Str_AllowLoop), PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit() | PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit() | PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE.ToBit(), core => core.Environment.PCBRouteSetting.IsAllowLoopRoute, (core, value) => core.Environment.PCBRouteSetting.IsAllowLoopRoute = value, LM.GetResource(LM.String.Str_EnableLoop), LM.GetResource(LM.String.Str_DisableLoop)) { ObservePropertyNames = new[] { nameof(PCBRouteSetting.IsAllowLoopRoute) } };
            rowInfos.Add(@allow_route_loop);
            var handler = @allow_route_loop;
            AbstractConfig.PCBDrawSettingConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(delegate (object sender, System.ComponentModel.PropertyChangedEventArgs e) { if (e.PropertyName == nameof(PCBRouteSetting.IsAllowLoopRoute)) handler.NotifyChange(); });
        }
        /// <summary>
        /// Reads the route setting directly but writes it through a command. The row is refreshed
        /// on IsStartRouteFollowToPadAngle.
        /// </summary>
        protected void _create_is_start_drawing_route_along_pad_angle() => rowInfos.Add(new BoolRowInfo3(this, Renrano_.Message(LM.String.Str_IsStartDrawingRouteAlongPadAngle), PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit(), core => core.Environment.PCBRouteSetting.IsStartRouteFollowToPadAngle, (core, value) => core.CommandManager.Commands.SetStartDrawingRouteAlongPadAngle.Exucecute(value), LM.GetResource(LM.String.Str_Enable), LM.GetResource(LM.String.Str_Disable)) { ObservePropertyNames = new[] { nameof(PCBRouteSetting.IsStartRouteFollowToPadAngle) } });

        protected void _create_use_opposite_void_edge()
        {
        }

        /// <summary>
        /// The extra predicate ignores the objects passed to it and checks the panel's DataCore
        /// edit type for footprint. The two strings label the static and dynamic copper states.
        /// </summary>
        protected void _create_copper_type() => rowInfos.Add(new BoolRowInfo3(this, LM.GetResource(LM.String.Str_CopperType), CopperModeBit, core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedIsStatic ?? false, (core, value) => core.CommandManager.Commands.SetCreatingObjectsIsStatic.Exucecute(value), (IEnumerable<AbstractData> objs) => ((IPCBDataCoreInfo)DataCore).EditType == EditType.FootPrint, LM.GetResource(LM.String.Str_StaticCopper), LM.GetResource(LM.String.Str_DynamicCopper)) { ObservePropertyNames = new[] { nameof(AbstractModeSetting.SharedIsStatic) } });
    }
}
