/*
 * Thin command wrappers that turn scripted PCB edit calls into calls on the edit-mode worker
 * objects that do the actual work. Every Exucecute first checks that ApplicationRole.LimitState is
 * below ViewerLimit and otherwise returns UnOperated with no side effects. On first use each
 * wrapper looks up its worker by the manager's current EditType and a DetailEditMode key, caches
 * it in a field, and forwards the caller's arguments together with the manager's Library and
 * CurrentMode. Overloads taking a targetID go to the worker's Insert or Place method, the others
 * to its Execute or Add method. GetCommandString builds the matching script text: the command name
 * followed by CommandAnalyzer.Escape of the same arguments in the same order.
 */
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// 各コマンドクラスをまとめています。
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region AddCopperCommand

        public partial class AddCopperCommand : IPCBAddCopperCommand
        {
            /// <summary>
            /// 銅箔追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int targetID, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad)
            {
                // Editing is allowed only while the limit state is below ViewerLimit. At
                // ViewerLimit or above, the method returns UnOperated without touching the layout,
                // the Catetaker history or the current mode.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The worker is fetched once from the settings table for the manager's
                    // EditType and kept in copperCommand. Later calls reuse it even if EditType
                    // has changed since. The as cast means the entry registered under
                    // DrawPlaneFilling must be an AddCopperCommand2 for the call below to reach
                    // it.
                    if (copperCommand == null)
                        copperCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.DrawPlaneFilling) as AddCopperCommand2;

                    // The copper is inserted before anything is recorded. If InsertCopper throws,
                    // no history entry is written and After() is not reached. All outline, grid
                    // and pattern settings pass through unchanged; only Library and CurrentMode
                    // come from the manager.
                    copperCommand.InsertCopper(commandManager.Library, targetID, netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, useMesh, planeFilledType, planeGridType, gridPitch, planePatternType, pattermDiameter, isHoundstoothCheckPattern, patternPitch, patternOffsetX, patternOffsetY, layer, assignPad, commandManager.CurrentMode);

                    // Built by string interpolation rather than CommandAnalyzer.Escape. netName
                    // and assignPad are wrapped in literal quotes as they are, bools format as
                    // True or False, and enums format by name. For example, targetID 7 and netName
                    // N1 give text starting with PCBCommands.AddCopperCommand(7, "N1", and ending
                    // with the quoted assignPad followed by ");".
                    string commandResult = $"PCBCommands.AddCopperCommand({targetID}, \"{netName}\", {outlineThickness}, {innerlineThickness}, {supplementalClearance}, {fillingIsFixed}, {useMesh}, {planeFilledType}, {planeGridType}, {gridPitch}, {planePatternType}, {pattermDiameter}, {isHoundstoothCheckPattern}, {patternPitch}, {patternOffsetX}, {patternOffsetY}, {layer}, \"{assignPad}\");";
                    // The command text is entered into the Catetaker history as Editable, only
                    // after the copper has been inserted, so the history holds only calls that
                    // reached the worker.
                    commandManager.Library.Catetaker.EntryCommand(commandResult, CommandEntryType.Editable);

                    // After() on the current mode runs last, once both the layout change and its
                    // history entry exist.
                    commandManager.CurrentMode.CurrentMode.After();

                    // Operated means the worker was invoked; it says nothing about what
                    // InsertCopper produced.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int targetID, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad)
            {
                // Gives the script form of the same call, with arguments in the same order as
                // Exucecute. Unlike the string recorded in Exucecute, the quoting and formatting
                // of every value are left to CommandAnalyzer.Escape.
                return "PCBCommands.AddCopperCommand(" + CommandAnalyzer.Escape(targetID, netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, useMesh, planeFilledType, planeGridType, gridPitch, planePatternType, pattermDiameter, isHoundstoothCheckPattern, patternPitch, patternOffsetX, patternOffsetY, layer, assignPad) + ");";
            }
        }

        #endregion

        #region AddCornerCDimensionCommand

        /// <summary>
        /// Forwards AddCornerCDimensionCommand calls to the AddCornerDimensionCommand worker
        /// registered under DetailEditMode.AddDimensionCornerC. Both Exucecute overloads share one
        /// cached worker, so whichever runs first fills it.
        /// </summary>
        public class AddCornerCDimensionCommand : IPCBAddCornerCDimensionCommand
        {
            /// <summary>
            /// Owning manager. It supplies Library, EditType and CurrentMode on every call, so it
            /// must not be null when Exucecute runs.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Null until the first Exucecute. After that it holds the worker for the EditType that
            /// was current at that moment.
            /// </summary>
            private AddCornerDimensionCommand cornerCDimensionCommand;
            private List<int> editTypeCodes;

            /// <summary>
            /// Only stores the manager. The worker lookup is deferred until the first Exucecute
            /// call.
            /// </summary>
            public AddCornerCDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.editTypeCodes = new List<int>() { 24, 25 };
            }

            /// <summary>
            /// 寸法追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Same limit check as every wrapper here: below ViewerLimit the call goes through;
                // otherwise the method returns UnOperated and the worker is never fetched.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Lazy lookup shared with the targetID overload. The as cast requires the
                    // AddDimensionCornerC entry to be an AddCornerDimensionCommand.
                    if (cornerCDimensionCommand == null)
                        cornerCDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDimensionCornerC) as AddCornerDimensionCommand;

                    // Without a targetID, ExecuteCornerDimension receives all 24 arguments in
                    // declared order; the tolerance strings and tolerance_text_scale pass through
                    // unchanged. This method itself writes no history entry and does not call
                    // After().
                    cornerCDimensionCommand.ExecuteCornerDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                    // Operated is returned whenever the worker was called, whatever that call
                    // produced.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Script form of the overload without targetID. It has the same 24 arguments in
                // the same order as that Exucecute, so the text names the same call.
                return "PCBCommands.AddCornerCDimensionCommand(" + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ");";
            }

            /// <summary>
            /// 寸法追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Limit check identical to the overload above; at ViewerLimit or higher, nothing
                // is fetched or placed.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Reuses the worker cached by either overload. Only the first call on this
                    // instance performs the lookup.
                    if (cornerCDimensionCommand == null)
                        cornerCDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDimensionCornerC) as AddCornerDimensionCommand;

                    // With a targetID, the call goes to InsertCornerDimension instead. targetID
                    // sits between Library and the font settings, and CurrentMode is appended
                    // last.
                    cornerCDimensionCommand.InsertCornerDimension(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Matches the targetID overload of Exucecute: targetID comes first, then the same
                // 24 values as the shorter form.
                return "PCBCommands.AddCornerCDimensionCommand(" + CommandAnalyzer.Escape(targetID,  fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ");";
            }
        }

        #endregion

        #region AddCornerRDimensionCommand

        /// <summary>
        /// Forwards AddCornerRDimensionCommand calls to the CornerRDimensionCommand worker
        /// registered under DetailEditMode.AddDimensionCornerR. The structure mirrors the C-corner
        /// wrapper, but the targetID overload calls PlaceCornerRDimension.
        /// </summary>
        public class AddCornerRDimensionCommand : IPCBAddCornerRDimensionCommand
        {
            /// <summary>
            /// Source of Library, EditType and CurrentMode for every forwarded call.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Cached worker, null until the first Exucecute. It is not refreshed when the
            /// manager's EditType changes.
            /// </summary>
            private CornerRDimensionCommand cornerRDimensionCommand;
            private List<int> editTypeCodes;

            /// <summary>
            /// Stores the parent manager; the worker is resolved on first use.
            /// </summary>
            public AddCornerRDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.editTypeCodes = new List<int>() { 24, 25 };
            }

            /// <summary>
            /// 寸法追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Below ViewerLimit the R-dimension call proceeds; otherwise UnOperated is
                // returned with no side effects.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The AddDimensionCornerR entry for the current EditType must be a
                    // CornerRDimensionCommand for the as cast to yield it.
                    if (cornerRDimensionCommand == null)
                        cornerRDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDimensionCornerR) as CornerRDimensionCommand;

                    // ExecuteCornerRDimension receives the caller's values in declared order, plus
                    // Library first and CurrentMode last. No history entry is written here.
                    cornerRDimensionCommand.ExecuteCornerRDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                    // Operated only reports that the worker was called.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Command name plus the escaped arguments, in the order the overload without
                // targetID declares them.
                return "PCBCommands.AddCornerRDimensionCommand(" + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ");";
            }

            /// <summary>
            /// 寸法追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Same limit gate as the other overload, so both entry points refuse edits at
                // ViewerLimit and above.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Either overload may be the one that fills cornerRDimensionCommand; after
                    // that, both use the same instance.
                    if (cornerRDimensionCommand == null)
                        cornerRDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDimensionCornerR) as CornerRDimensionCommand;

                    // Placement with an explicit targetID goes through PlaceCornerRDimension, with
                    // targetID right after Library.
                    cornerRDimensionCommand.PlaceCornerRDimension(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // targetID leads the argument list here, mirroring the Exucecute overload that
                // takes it.
                return "PCBCommands.AddCornerRDimensionCommand(" + CommandAnalyzer.Escape(targetID,  fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ");";
            }
        }

        #endregion

        #region AddCutoutCommand

        /// <summary>
        /// Forwards AddCutoutCommand calls to the CutoutCommand2 worker under
        /// DetailEditMode.AddCutout. Its targetID overload also records history and calls After(),
        /// as the copper wrapper does.
        /// </summary>
        public class AddCutoutCommand : IPCBAddCutoutCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Worker shared by both overloads; it is null until the first successful limit check.
            /// </summary>
            private CutoutCommand2 cutoutCommand;
            private List<int> editTypeCodes;

            public AddCutoutCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.editTypeCodes = new List<int>() { 1, 2 };
            }

            /// <summary>
            /// 切抜追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int layer)
            {
                // At ViewerLimit or above, UnOperated is returned and no cutout is created.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // One-time lookup keyed by EditType and AddCutout. The as cast requires a
                    // CutoutCommand2.
                    if (cutoutCommand == null)
                        cutoutCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddCutout) as CutoutCommand2;

                    // Only the layer is taken from the caller; Library and CurrentMode come from
                    // the manager. No history entry is written by this method.
                    cutoutCommand.ExecuteCutout(commandManager.Library, layer, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int layer)
            {
                // Script form carrying just the layer value through CommandAnalyzer.Escape.
                return "PCBCommands.AddCutoutCommand(" + CommandAnalyzer.Escape(layer) + ");";
            }

            /// <summary>
            /// 切抜追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int targetID, int layer)
            {
                // Gate for the targetID form. Returning early here also skips the history entry
                // and After().
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Reuses the cutout worker if the other overload has already fetched it.
                    if (cutoutCommand == null)
                        cutoutCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddCutout) as CutoutCommand2;

                    // The cutout is placed before recording, so a throw here leaves the history
                    // untouched.
                    cutoutCommand.PlaceCutout(commandManager.Library, targetID, layer, commandManager.CurrentMode);

                    // Plain concatenation of the two ints without Escape. For example, targetID 12
                    // and layer 3 give PCBCommands.AddCutoutCommand(12, 3);.
                    string commandResult = "PCBCommands.AddCutoutCommand(" + targetID + ", " + layer + ");";
                    // Entered as Editable in the Catetaker history, after placement has succeeded.
                    commandManager.Library.Catetaker.EntryCommand(commandResult, CommandEntryType.Editable);

                    // After() on the current mode runs once the cutout and its history entry both
                    // exist.
                    commandManager.CurrentMode.CurrentMode.After();

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int targetID, int layer)
            {
                // Escaped form of the same two values, in the order targetID then layer.
                return "PCBCommands.AddCutoutCommand(" + CommandAnalyzer.Escape(targetID, layer) + ");";
            }
        }

        #endregion

        #region AddDesignRuleAreaCommand

        /// <summary>
        /// Forwards AddDesignRuleAreaCommand calls to the DesignRuleAreaCommand2 worker registered
        /// under DetailEditMode.AddDesignRule; areaName travels with the layer.
        /// </summary>
        public class AddDesignRuleAreaCommand : IPCBAddDesignRuleAreaCommand
        {
            private PCBCommandManager commandManager;
            /// <summary>
            /// Cached worker, filled by whichever Exucecute overload runs first.
            /// </summary>
            private DesignRuleAreaCommand2 designRuleAreaCommand;
            private List<int> editTypeCodes;

            public AddDesignRuleAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.editTypeCodes = new List<int>() { 2, 3 };
            }

            /// <summary>
            /// デザインルールエリア追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(string areaName, int layer)
            {
                // Design rule areas can be added only below ViewerLimit; otherwise the method
                // returns UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The AddDesignRule entry for the current EditType must be a
                    // DesignRuleAreaCommand2.
                    if (designRuleAreaCommand == null)
                        designRuleAreaCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDesignRule) as DesignRuleAreaCommand2;

                    // areaName and layer are forwarded unchanged to ExecuteDesignRuleArea. This
                    // method writes no history entry and does not call After().
                    designRuleAreaCommand.ExecuteDesignRuleArea(commandManager.Library, areaName, layer, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(string areaName, int layer)
            {
                // areaName is passed through CommandAnalyzer.Escape together with the layer, so
                // any quoting of the name is left to Escape.
                return "PCBCommands.AddDesignRuleAreaCommand(" + CommandAnalyzer.Escape(areaName, layer) + ");";
            }

            /// <summary>
            /// デザインルールエリア追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(int targetID, string areaName, int layer)
            {
                // Same gate as the overload without targetID.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Shares the cached worker with the other overload.
                    if (designRuleAreaCommand == null)
                        designRuleAreaCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDesignRule) as DesignRuleAreaCommand2;

                    // PlaceDesignRuleArea receives targetID ahead of the area name and layer.
                    designRuleAreaCommand.PlaceDesignRuleArea(commandManager.Library, targetID, areaName, layer, commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(int targetID, string areaName, int layer)
            {
                // targetID comes first, then areaName and layer, mirroring the targetID overload.
                return "PCBCommands.AddDesignRuleAreaCommand(" + CommandAnalyzer.Escape(targetID, areaName, layer) + ");";
            }
        }

        #endregion

        #region AddDistanceDimensionCommand

        public partial class AddDistanceDimensionCommand : IPCBAddDistanceDimensionCommand
        {
            /// <summary>
            /// Manager supplying Library, EditType and CurrentMode to the distance-dimension
            /// worker.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Null until the first Exucecute; then it is the DistanceDimensionCommand2 for the
            /// EditType current at that time.
            /// </summary>
            private DistanceDimensionCommand2 distanceDimensionCommand;
            private List<int> editTypeCodes;

            /// <summary>
            /// Keeps the parent manager; the worker lookup happens on first execution.
            /// </summary>
            public AddDistanceDimensionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.editTypeCodes = new List<int>() { 32, 33 };
            }

            /// <summary>
            /// 寸法追加コマンドを実行します。
            /// </summary>
            /// <returns>実行結果</returns>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Distance dimensions are added only below ViewerLimit; otherwise UnOperated is
                // returned with nothing changed.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The AddDimensionDistance entry must be a DistanceDimensionCommand2 for the
                    // as cast to yield it.
                    if (distanceDimensionCommand == null)
                        distanceDimensionCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].Get(DetailEditMode.AddDimensionDistance) as DistanceDimensionCommand2;

                    // Forwards two target descriptions, each an instance id, a point type, a layer
                    // and a layer type, along with the text, arrow and tolerance settings, in
                    // declared order. No history entry is written here.
                    distanceDimensionCommand.AddDimensionDistanceCommand(commandManager.Library, fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, targetLayer1, targetLayerType1, targetLayer2, targetLayerType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);

                    // Operated reports only that AddDimensionDistanceCommand was called.
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド命令の文字列を返します。
            /// </summary>
            /// <returns>文字列</returns>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // Script form with all 32 caller arguments escaped in the same order as Exucecute,
                // including both target id, point and layer sets.
                return "PCBCommands.AddDistanceDimensionCommand(" + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch,displayDigit,displayUnit,header,footer,textLineThickness,dimensionLineThickness,arrowSize,dimensionTextAngleType, dimensionTextAlignType,dimensionArrowType,dimensionArrowAlignType, pointX, pointY, layer, layerType, lengthDimensionType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, targetLayer1, targetLayerType1, targetLayer2, targetLayerType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + ");";
            }
        }

        #endregion
    }
}
