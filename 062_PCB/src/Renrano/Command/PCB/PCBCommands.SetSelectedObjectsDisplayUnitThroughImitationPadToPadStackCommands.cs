/*
 * Each nested command takes one property value from the palette and applies it to the library of a
 * PCBCommandManager, and can also turn the same call into command text. Every Exucecute method
 * works the same way. It returns UnOperated when ApplicationRole.LimitState is at or above
 * ViewerLimit. Otherwise it finds its detail-mode setter in the edit-type settings table, using
 * the manager's EditType and a StringTable key, and caches it. It then calls the setter's Apply
 * method with the manager's Library, the value and CurrentMode. Several commands then record a
 * Palette entry in the library caretaker's history, and GetCommandString builds "keyword [escaped
 * value]" text without running anything.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : Interface.Command.IPCBCommands, Interface.Command.IPCBCommandsExpansion
    {
        public partial class SetSelectedObjectsDisplayUnitCommand : Interface.Command.IPCBSetSelectedObjectsDisplayUnitCommand
        {
            /// <summary>
            /// Applies a display unit through the display-unit detail mode, then records a Palette
            /// history entry. It returns Operated only when both steps finish without throwing.
            /// Because the editor is cached after the first call, a later change to
            /// commandManager.EditType does not pick a different editor for this instance.
            /// </summary>
            public CommandResponse Exucecute(UnitType displayUnit)
            {
                // Viewer-limited states, and any state ordered after ViewerLimit in the enum, stop
                // here. The library is not touched and no history is written, so callers can tell
                // a refused edit apart from an applied one by the UnOperated result.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The mode is looked up only once, on first use. The lookup indexes the edit-type
                // settings table by the manager's current EditType, then asks that entry for the
                // mode whose name the string table gives for this fixed key. The result is cast
                // with "as", so the field holds the mode only when it really is a
                // DisplayUnitCommand.
                if (displayUnitEditor == null)
                {
                    displayUnitEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46178)) as DisplayUnitCommand;
                }
                // The manager's CurrentMode is passed along with the library, so the editor
                // applies the unit in the context of the mode the user is in. The history entry on
                // the next line is written only after ApplyUnit returns, and it embeds the unit
                // value's string form.
                displayUnitEditor.ApplyUnit(commandManager.Library, displayUnit, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("表示単位を" + displayUnit + "でパレットドキュメントに適用しました。", CommandEntryType.Palette);
                // Operated means both the apply and the history entry ran. Callers do not get a
                // separate result for either step.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Builds the text form of this command, for example "Unit [" + the escaped unit + "]".
            /// It does not check LimitState or touch the library, so it can be called even when
            /// Exucecute would refuse.
            /// </summary>
            public string GetCommandString(UnitType displayUnit)
            {
                return "Unit [" + CommandAnalyzer.Escape(displayUnit) + "]";
            }
        }

        /// <summary>
        /// Sets the drill diameter of the selected objects through the DrillDiameterCommand detail
        /// mode, using the manager's library and current mode.
        /// </summary>
        public class SetSelectedObjectsDrillDiameterCommand : Interface.Command.IPCBSetSelectedObjectsDrillDiameterCommand
        {
            /// <summary>
            /// Owner passed in at construction. Its EditType, Library and CurrentMode are read on
            /// every Exucecute call, not copied at construction.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            /// <summary>
            /// Stays null until the first permitted Exucecute call looks it up. From then on it is
            /// reused for the lifetime of this command object.
            /// </summary>
            private DrillDiameterCommand diameterSetter;

            /// <summary>
            /// Stores the owning manager only. No detail mode is looked up here, so building the
            /// command costs nothing even if it is never run.
            /// </summary>
            public SetSelectedObjectsDrillDiameterCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Same guard and lazy lookup as the other commands, then ApplyDrillDiameter with the
            /// value unchanged. Unlike the display-unit command, this method writes no caretaker
            /// history entry; it returns Operated right after the apply.
            /// </summary>
            public CommandResponse Exucecute(long diameter)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (diameterSetter == null)
                {
                    diameterSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46978)) as DrillDiameterCommand;
                }
                diameterSetter.ApplyDrillDiameter(commandManager.Library, diameter, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Produces "Diameter [" + the escaped value + "]". The value is passed to
            /// CommandAnalyzer.Escape as a long, so the number is formatted by that overload.
            /// </summary>
            public string GetCommandString(long diameter)
            {
                return "Diameter [" + CommandAnalyzer.Escape(diameter) + "]";
            }
        }

        /// <summary>
        /// Sets drill height on the selected objects through a SetDrillHeightCommand mode, found by
        /// its own string-table key.
        /// </summary>
        public class SetSelectedObjectsDrillHeightCommand : Interface.Command.IPCBSetSelectedObjectsDrillHeightCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private SetDrillHeightCommand heightSetter;

            public SetSelectedObjectsDrillHeightCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Refuses in viewer-limited states, otherwise applies the height with CurrentMode and
            /// returns Operated. No caretaker entry is written by this command.
            /// </summary>
            public CommandResponse Exucecute(long height)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (heightSetter == null)
                {
                    heightSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(47055)) as SetDrillHeightCommand;
                }
                heightSetter.ApplyDrillHeight(commandManager.Library, height, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The keyword "Height" is the same one SetSelectedObjectsHeightCommand emits. The text
            /// alone therefore does not tell a drill-height call apart from a plain height call.
            /// </summary>
            public string GetCommandString(long height)
            {
                return "Height [" + CommandAnalyzer.Escape(height) + "]";
            }
        }

        /// <summary>
        /// Sets drill width on the selected objects through a SetDrillWidthCommand mode. Its
        /// structure matches the drill-height command.
        /// </summary>
        public class SetSelectedObjectsDrillWidthCommand : Interface.Command.IPCBSetSelectedObjectsDrillWidthCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private SetDrillWidthCommand widthSetter;

            public SetSelectedObjectsDrillWidthCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the width with the manager's current library and mode and records no history
            /// entry. Refused calls return UnOperated before the setter is even looked up.
            /// </summary>
            public CommandResponse Exucecute(long width)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (widthSetter == null)
                {
                    widthSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46848)) as SetDrillWidthCommand;
                }
                widthSetter.ApplyDrillWidth(commandManager.Library, width, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long width)
            {
                return "Width [" + CommandAnalyzer.Escape(width) + "]";
            }
        }

        /// <summary>
        /// Sets the end angle through an EndAngleCommand2 mode. The angle is carried as a long all
        /// the way to ApplyEndAngle.
        /// </summary>
        public class SetSelectedObjectsEndAngleCommand : Interface.Command.IPCBSetSelectedObjectsEndAngleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private EndAngleCommand2 endAngleSetter;

            public SetSelectedObjectsEndAngleCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// After ApplyEndAngle returns, a Palette entry is recorded whose message embeds
            /// angle.ToString(). For example, an angle of 90 puts "[90]" into the message text.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (endAngleSetter == null)
                {
                    endAngleSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46915)) as EndAngleCommand2;
                }
                endAngleSetter.ApplyEndAngle(commandManager.Library, angle, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("回転角度の設定値[" + angle.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long angle)
            {
                return "Angle [" + CommandAnalyzer.Escape(angle) + "]";
            }
        }

        /// <summary>
        /// Sets both coordinates of the end point at once through an EndPointCommand mode. Unlike
        /// the single-axis X and Y commands, it passes both values in one call.
        /// </summary>
        public class SetSelectedObjectsEndPointCommand : Interface.Command.IPCBSetSelectedObjectsEndPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private EndPointCommand endPointSetter;

            public SetSelectedObjectsEndPointCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 2 };
            }

            /// <summary>
            /// Both coordinates go to ApplyEndPoint together with CurrentMode, and then one history
            /// entry records them as "[x, y]". For example, endX 100 and endY 200 give "[100, 200]"
            /// in the message.
            /// </summary>
            public CommandResponse Exucecute(long endX, long endY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (endPointSetter == null)
                {
                    endPointSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46844)) as EndPointCommand;
                }
                endPointSetter.ApplyEndPoint(commandManager.Library, endX, endY, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("終端位置の設定値[" + endX.ToString() + ", " + endY.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses the two-argument Escape overload, so both coordinates sit inside one pair of
            /// brackets after the "Pt" keyword.
            /// </summary>
            public string GetCommandString(long endX, long endY)
            {
                return "Pt [" + CommandAnalyzer.Escape(endX, endY) + "]";
            }
        }

        /// <summary>
        /// Changes only the X coordinate of the end point through an EndPointXCommand mode. Its key
        /// differs from the combined end-point command's.
        /// </summary>
        public class SetSelectedObjectsEndPointXCommand : Interface.Command.IPCBSetSelectedObjectsEndPointXCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private EndPointXCommand endPointXSetter;

            public SetSelectedObjectsEndPointXCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies pointX alone and records a Palette entry that embeds the value. The Y
            /// coordinate is not passed and is left to the mode.
            /// </summary>
            public CommandResponse Exucecute(long pointX)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (endPointXSetter == null)
                {
                    endPointXSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46611)) as EndPointXCommand;
                }
                endPointXSetter.ApplyEndPointX(commandManager.Library, pointX, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("終端位置Xの設定値[" + pointX.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointX)
            {
                return "X [" + CommandAnalyzer.Escape(pointX) + "]";
            }
        }

        /// <summary>
        /// Counterpart of the X command for the Y coordinate. It uses an EndPointYCommand mode
        /// found by its own string-table key.
        /// </summary>
        public class SetSelectedObjectsEndPointYCommand : Interface.Command.IPCBSetSelectedObjectsEndPointYCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private EndPointYCommand endPointYSetter;

            public SetSelectedObjectsEndPointYCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies pointY, then records a history entry with its string form. It returns
            /// Operated only after both steps complete.
            /// </summary>
            public CommandResponse Exucecute(long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (endPointYSetter == null)
                {
                    endPointYSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46665)) as EndPointYCommand;
                }
                endPointYSetter.ApplyEndPointY(commandManager.Library, pointY, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("終端位置Yの設定値[" + pointY.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointY)
            {
                return "Y [" + CommandAnalyzer.Escape(pointY) + "]";
            }
        }

        /// <summary>
        /// Sets the fill type of the selected objects through a SetFilledTypeCommand2 mode. The
        /// value is a FilledType enum, not a number.
        /// </summary>
        public class SetSelectedObjectsFilledTypeCommand : Interface.Command.IPCBSetSelectedObjectsFilledTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private SetFilledTypeCommand2 filledTypeSetter;

            public SetSelectedObjectsFilledTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the fill type and returns Operated without writing any caretaker entry.
            /// </summary>
            public CommandResponse Exucecute(FilledType filledType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (filledTypeSetter == null)
                {
                    filledTypeSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45551)) as SetFilledTypeCommand2;
                }
                filledTypeSetter.ApplyFilledType(commandManager.Library, filledType, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(FilledType filledType)
            {
                return "FilledType [" + CommandAnalyzer.Escape(filledType) + "]";
            }
        }

        /// <summary>
        /// Applies a font name to the selected objects through a FontCommand mode.
        /// </summary>
        public class SetSelectedObjectsFontCommand : Interface.Command.IPCBSetSelectedObjectsFontCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private FontCommand fontSetter;

            public SetSelectedObjectsFontCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// The name is passed through without any check. If it is null, the history message's
            /// string concatenation treats it as empty text, so the brackets in the message appear
            /// empty.
            /// </summary>
            public CommandResponse Exucecute(string fontName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (fontSetter == null)
                {
                    fontSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45346)) as FontCommand;
                }
                fontSetter.ApplyFont(commandManager.Library, fontName, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("フォントの設定値[" + fontName + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string fontName)
            {
                return "FontName [" + CommandAnalyzer.Escape(fontName) + "]";
            }
        }

        /// <summary>
        /// Applies footer text through a FooterCommand2 mode. It follows the same guard, lookup,
        /// apply and history order as the header command.
        /// </summary>
        public class SetSelectedObjectsFooterCommand : Interface.Command.IPCBSetSelectedObjectsFooterCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private FooterCommand2 footerSetter;

            public SetSelectedObjectsFooterCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// The footer string goes to ApplyFooter unchanged and is then copied into the history
            /// message between brackets.
            /// </summary>
            public CommandResponse Exucecute(string footer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (footerSetter == null)
                {
                    footerSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45397)) as FooterCommand2;
                }
                footerSetter.ApplyFooter(commandManager.Library, footer, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("フッタの設定値[" + footer + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string footer)
            {
                return "Footer [" + CommandAnalyzer.Escape(footer) + "]";
            }
        }

        /// <summary>
        /// Applies a grid pitch through a SetGridPitchCommand3 mode. Its history message describes
        /// the value as a generation grid spacing.
        /// </summary>
        public class SetSelectedObjectsGridPitchCommand : Interface.Command.IPCBSetSelectedObjectsGridPitchCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private SetGridPitchCommand3 gridPitchSetter;

            public SetSelectedObjectsGridPitchCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// The pitch is a long applied as given. The history entry is written only after
            /// ApplyGridPitch returns.
            /// </summary>
            public CommandResponse Exucecute(long pitch)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (gridPitchSetter == null)
                {
                    gridPitchSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45186)) as SetGridPitchCommand3;
                }
                gridPitchSetter.ApplyGridPitch(commandManager.Library, pitch, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("生成グリッド間隔の設定値[" + pitch.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long pitch)
            {
                return "GridPitch [" + CommandAnalyzer.Escape(pitch) + "]";
            }
        }

        /// <summary>
        /// Applies header text through a HeaderCommand2 mode. It mirrors the footer command with
        /// its own key and keyword.
        /// </summary>
        public class SetSelectedObjectsHeaderCommand : Interface.Command.IPCBSetSelectedObjectsHeaderCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private HeaderCommand2 headerSetter;

            public SetSelectedObjectsHeaderCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the header and records a Palette history entry that contains the header
            /// text.
            /// </summary>
            public CommandResponse Exucecute(string header)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (headerSetter == null)
                {
                    headerSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45112)) as HeaderCommand2;
                }
                headerSetter.ApplyHeader(commandManager.Library, header, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("ヘッダの設定値[" + header + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string header)
            {
                return "Header [" + CommandAnalyzer.Escape(header) + "]";
            }
        }

        /// <summary>
        /// Sets the height of the selected objects through a HeightCommand mode. This is separate
        /// from the drill-height command, with a different mode type and key.
        /// </summary>
        public class SetSelectedObjectsHeightCommand : Interface.Command.IPCBSetSelectedObjectsHeightCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private HeightCommand heightSetter;

            public SetSelectedObjectsHeightCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Applies the height, then records a history entry with its value. The drill-height
            /// command does not write such an entry.
            /// </summary>
            public CommandResponse Exucecute(long height)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (heightSetter == null)
                {
                    heightSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45141)) as HeightCommand;
                }
                heightSetter.ApplyHeight(commandManager.Library, height, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("高さの設定値[" + height.ToString() + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long height)
            {
                return "Height [" + CommandAnalyzer.Escape(height) + "]";
            }
        }

        /// <summary>
        /// Applies a height limit through a HeightLimitCommand mode. Its command text uses the
        /// keyword "HeightLimited".
        /// </summary>
        public class SetSelectedObjectsHeightLimitCommand : Interface.Command.IPCBSetSelectedObjectsHeightLimitCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private HeightLimitCommand heightLimitSetter;

            public SetSelectedObjectsHeightLimitCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// Returns Operated right after ApplyHeightLimit, without a caretaker history entry.
            /// </summary>
            public CommandResponse Exucecute(long heightLimit)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (heightLimitSetter == null)
                {
                    heightLimitSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(45956)) as HeightLimitCommand;
                }
                heightLimitSetter.ApplyHeightLimit(commandManager.Library, heightLimit, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(long heightLimit)
            {
                return "HeightLimited [" + CommandAnalyzer.Escape(heightLimit) + "]";
            }
        }

        /// <summary>
        /// Applies an image path string to the selected objects through an ImagePathCommand mode.
        /// </summary>
        public class SetSelectedObjectsImagePathCommand : Interface.Command.IPCBSetSelectedObjectsImagePathCommand
        {
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            private ImagePathCommand imagePathSetter;

            public SetSelectedObjectsImagePathCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 1 };
            }

            /// <summary>
            /// The path is passed unchanged to ApplyImagePath and then embedded in the history
            /// message. Nothing here checks that the path exists.
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (imagePathSetter == null)
                {
                    imagePathSetter = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(46021)) as ImagePathCommand;
                }
                imagePathSetter.ApplyImagePath(commandManager.Library, path, commandManager.CurrentMode);
                (commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand("イメージパスの設定値[" + path + "]をパレットドキュメントに適用しました。", CommandEntryType.Palette);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string path)
            {
                return "ImagePath [" + CommandAnalyzer.Escape(path) + "]";
            }
        }

        public partial class SetSelectedObjectsImitationPadToPadStackCommand : Interface.Command.IPCBSetSelectedObjectsImitationPadToPadStackCommand
        {
            /// <summary>
            /// Owning manager whose library, edit type and current mode drive this command, just as
            /// in the commands above.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> typeCodes;

            /// <summary>
            /// Detail mode of type SetImitationPadToPadStackCommand2. It starts out null.
            /// </summary>
            private SetImitationPadToPadStackCommand2 imitationSetter;

            /// <summary>
            /// Stores the parent manager and sets up the type-code list. No mode is looked up at
            /// construction time.
            /// </summary>
            public SetSelectedObjectsImitationPadToPadStackCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;

                typeCodes = new List<int>() { 5 };
            }
        }
    }
}
