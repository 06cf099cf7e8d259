/*
 * Forwards arrow-text requests from the PCB command manager to a detail command mode looked up for
 * the manager's current edit type, and turns the same arguments into command text. Both Exucecute
 * overloads first refuse to act when the application's limit state is at or past the viewer limit.
 * They then fetch and cache the mode on first use, and call it with the manager's library and
 * current mode. The parameterless overload opens a dialog, while the long overload creates the
 * arrow text directly from its arguments. The GetCommandString overloads only format text and
 * touch no state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ArrowTextCommand : IPCBArrowTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Filled on the first permitted Exucecute call by either overload and reused
            /// afterwards; it is not refreshed if the manager's EditType changes later.
            /// </summary>
            private global::CreateArrowTextCommand cachedArrowTextMode;
            public ArrowTextCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0, 19 };
            }
            public CommandResponse Exucecute()
            {
                // Enums compare by underlying value, so ViewerLimit and any limit state above it
                // make the command return UnOperated without touching the mode.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedArrowTextMode == null)
                {
                    this.cachedArrowTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9147)) as global::CreateArrowTextCommand;
                }
                this.cachedArrowTextMode.OpenArrowTextDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(9121);
            }
            /// <summary>
            /// Passes every argument through unchanged, then appends the manager's CurrentMode as
            /// the last argument to CreateArrowText.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, int layer, string layerType, string text, string header, string footer, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedArrowTextMode == null)
                {
                    // This lookup uses a different string key from the parameterless overload, but
                    // whichever overload runs first fills the shared cache and the other reuses
                    // it.
                    this.cachedArrowTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9109)) as global::CreateArrowTextCommand;
                }
                this.cachedArrowTextMode.CreateArrowText(this.commandManager.Library, fontName, textSizeX, textSizeY, textPitch, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, layer, layerType, text, header, footer, upper_tolerance, lower_tolerance, tolerance_text_scale, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, int layer, string layerType, string text, string header, string footer, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                // The escaped array holds the nineteen arguments in parameter order, so reordering
                // either list changes the produced text.
                return StringTable.GetString(9115) + CommandAnalyzer.Escape(new Object[] { fontName, textSizeX, textSizeY, textPitch, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, layer, layerType, text, header, footer, upper_tolerance, lower_tolerance, tolerance_text_scale}) + StringTable.GetString(9088);
            }
        }
    }
}
