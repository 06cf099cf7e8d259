using Renrano.Command.PCB.Operation;
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// Does the command for operating PCB data.
    /// Implements the interface IPCBCommands
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Implementation class of SetCreatingObjectsDimensionArrowTypeCommand
        /// </summary>
        public partial class SetCreatingObjectsDimensionArrowTypeCommand : IPCBSetCreatingObjectsDimensionArrowTypeCommand
        {
            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="dimensionArrowType">Specifies the dimension arrow type</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.DimensionArrowType dimensionArrowType)
            {
                // Any limit state ordered at or after Viewer blocks the command before anything is
                // touched, so nothing is applied and nothing is written to the history.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is looked up once, by the key "CreatingObjectsDimensionArrowType", in
                // the settings for the manager's EditType at the time of the first call. After
                // that the cached instance is reused, so a later change of EditType does not pick
                // a different target for this command object.
                if(arrowTarget == null) arrowTarget = AbstractDetailCommandMode.GetEditTypeSettings()[arrowCommandManager.EditType].Commander("CreatingObjectsDimensionArrowType") as SetDimensionArrowTypeCommand2;
                // The arrow type is applied to the manager's Library in its CurrentMode before the
                // history entry is written. If this call throws, no entry is recorded.
                arrowTarget.ApplyDimensionArrowType(arrowCommandManager.Library, dimensionArrowType, arrowCommandManager.CurrentMode);

                // The history text is built with the enum's own ToString, not with
                // CommandAnalyzer.Escape as in GetCommandString. The recorded text and the command
                // string can therefore differ in form. The entry is written as a Setting through
                // the Library's Catetaker.
                string commandEntry = "SetCreatingObjectsDimensionArrowType(" + dimensionArrowType + ")";
                ((IPCBDataCoreInfo)arrowCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                // Operated is returned whenever the limit check passes and the apply and entry
                // calls return without throwing.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="dimensionArrowType">Specifies the dimension arrow type</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.DimensionArrowType dimensionArrowType)
            {
                // The argument is passed through CommandAnalyzer.Escape so the text can be read
                // back as a command. This is the form to keep stable if command strings are parsed
                // elsewhere.
                return "SetCreatingObjectsDimensionArrowType(" + CommandAnalyzer.Escape(dimensionArrowType) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsDimensionTextAlignTypeCommand
        /// </summary>
        public class SetCreatingObjectsDimensionTextAlignTypeCommand : IPCBSetCreatingObjectsDimensionTextAlignTypeCommand
        {
            private PCBCommandManager textAlignCommandManager;
            private List<int> textAlignCommandModes;
            private SetDimensionTextAlignTypeCommand2 textAlignTarget;

            /// <summary>
            /// Each command keeps the manager that created it, and reads EditType, Library and
            /// CurrentMode from it on every call.
            /// </summary>
            public SetCreatingObjectsDimensionTextAlignTypeCommand(PCBCommandManager parent)
            {
                textAlignCommandManager = parent;
                // The mode list starts with the single entry 1.
                textAlignCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="dimensionTextAlignType">Specifies the dimension text align type</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.DimensionTextAlignType dimensionTextAlignType)
            {
                // Any limit state ordered at or after Viewer makes the command return UnOperated
                // with no change and no history entry.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved lazily under the key
                // "CreatingObjectsDimensionTextAlignType" for the EditType current at the first
                // call, then cached for the life of this object.
                if(textAlignTarget == null) textAlignTarget = AbstractDetailCommandMode.GetEditTypeSettings()[textAlignCommandManager.EditType].Commander("CreatingObjectsDimensionTextAlignType") as SetDimensionTextAlignTypeCommand2;
                // The apply step runs before the history entry, so an exception here leaves the
                // history unchanged.
                textAlignTarget.ApplyDimensionTextAlignType(textAlignCommandManager.Library, dimensionTextAlignType, textAlignCommandManager.CurrentMode);

                // The entry uses the enum's ToString rather than CommandAnalyzer.Escape. It is
                // recorded as a Setting entry in the Library's Catetaker.
                string commandEntry = "SetCreatingObjectsDimensionTextAlignType(" + dimensionTextAlignType + ")";
                ((IPCBDataCoreInfo)textAlignCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="dimensionTextAlignType">Specifies the dimension text align type</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.DimensionTextAlignType dimensionTextAlignType)
            {
                // The escaped form of the value is what appears inside the parentheses.
                return "SetCreatingObjectsDimensionTextAlignType(" + CommandAnalyzer.Escape(dimensionTextAlignType) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsDimensionTextAngleTypeCommand
        /// </summary>
        public class SetCreatingObjectsDimensionTextAngleTypeCommand : IPCBSetCreatingObjectsDimensionTextAngleTypeCommand
        {
            private PCBCommandManager textAngleCommandManager;
            private List<int> textAngleCommandModes;
            private SetDimensionTextAngleTypeCommand2 textAngleTarget;

            public SetCreatingObjectsDimensionTextAngleTypeCommand(PCBCommandManager parent)
            {
                textAngleCommandManager = parent;
                textAngleCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="dimensionTextAngleType">Specifies the dimension text angle type</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.DimensionTextAngleType dimensionTextAngleType)
            {
                // Any limit state ordered at or after Viewer stops the command before anything is
                // applied.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsDimensionTextAngleType" for
                // the EditType of the first call. Later calls reuse it whatever the EditType is
                // then.
                if(textAngleTarget == null) textAngleTarget = AbstractDetailCommandMode.GetEditTypeSettings()[textAngleCommandManager.EditType].Commander("CreatingObjectsDimensionTextAngleType") as SetDimensionTextAngleTypeCommand2;
                // The apply step comes first so that the history only records an angle type that
                // was actually applied without throwing.
                textAngleTarget.ApplyDimensionTextAngleType(textAngleCommandManager.Library, dimensionTextAngleType, textAngleCommandManager.CurrentMode);

                // The history text uses ToString of the enum, not the escaped form used by
                // GetCommandString.
                string commandEntry = "SetCreatingObjectsDimensionTextAngleType(" + dimensionTextAngleType + ")";
                ((IPCBDataCoreInfo)textAngleCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="dimensionTextAngleType">Specifies the dimension text angle type</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.DimensionTextAngleType dimensionTextAngleType)
            {
                return "SetCreatingObjectsDimensionTextAngleType(" + CommandAnalyzer.Escape(dimensionTextAngleType) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsDimensionTextHorizontalTypeCommand
        /// </summary>
        public class SetCreatingObjectsDimensionTextHorizontalTypeCommand : IPCBSetCreatingObjectsDimensionTextHorizontalTypeCommand
        {
            private PCBCommandManager textHorizontalCommandManager;
            private List<int> textHorizontalCommandModes;
            private DimensionTextHorizontalCommand textHorizontalTarget;

            /// <summary>
            /// The manager passed in is kept and supplies Library, EditType and CurrentMode at
            /// execution time.
            /// </summary>
            public SetCreatingObjectsDimensionTextHorizontalTypeCommand(PCBCommandManager parent)
            {
                textHorizontalCommandManager = parent;
                textHorizontalCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="dimensionTextHorizontalType">Specifies the dimension text horizontal type</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.DimensionTextHorizontalType dimensionTextHorizontalType)
            {
                // Restricted limit states, meaning Viewer or any state ordered after it, return
                // UnOperated with no effect.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The cached target comes from the key
                // "CreatingObjectsDimensionTextHorizontalType" for the EditType at the first call.
                if(textHorizontalTarget == null) textHorizontalTarget = AbstractDetailCommandMode.GetEditTypeSettings()[textHorizontalCommandManager.EditType].Commander("CreatingObjectsDimensionTextHorizontalType") as DimensionTextHorizontalCommand;
                textHorizontalTarget.ApplyDimensionTextHorizontalType(textHorizontalCommandManager.Library, dimensionTextHorizontalType, textHorizontalCommandManager.CurrentMode);

                // This command returns Operated after applying the value without writing a history
                // entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="dimensionTextHorizontalType">Specifies the dimension text horizontal type</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.DimensionTextHorizontalType dimensionTextHorizontalType)
            {
                return "SetCreatingObjectsDimensionTextHorizontalType(" + CommandAnalyzer.Escape(dimensionTextHorizontalType) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsDimensionZeroSuppressionCommand
        /// </summary>
        public class SetCreatingObjectsDimensionZeroSuppressionCommand : IPCBSetCreatingObjectsDimensionZeroSuppressionCommand
        {
            private PCBCommandManager zeroSuppressionCommandManager;
            private List<int> zeroSuppressionCommandModes;
            private DimensionZeroSuppressionCommand zeroSuppressionTarget;

            public SetCreatingObjectsDimensionZeroSuppressionCommand(PCBCommandManager parent)
            {
                zeroSuppressionCommandManager = parent;
                zeroSuppressionCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="zeroSuppression">Specifies the zero suppression</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.DimensionZeroSuppressionType zeroSuppression)
            {
                // Any limit state ordered at or after Viewer blocks the zero suppression change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once, under "CreatingObjectsDimensionZeroSuppression",
                // for the EditType current at the first call.
                if(zeroSuppressionTarget == null) zeroSuppressionTarget = AbstractDetailCommandMode.GetEditTypeSettings()[zeroSuppressionCommandManager.EditType].Commander("CreatingObjectsDimensionZeroSuppression") as DimensionZeroSuppressionCommand;
                zeroSuppressionTarget.ApplyDimensionZeroSuppression(zeroSuppressionCommandManager.Library, zeroSuppression, zeroSuppressionCommandManager.CurrentMode);

                // The value is applied with no history entry before Operated is returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="zeroSuppression">Specifies the zero suppression</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.DimensionZeroSuppressionType zeroSuppression)
            {
                // The command name here is "SetCreatingObjectsDimensionZeroSuppression", without a
                // "Type" suffix, matching the lookup key rather than the parameter's type name.
                return "SetCreatingObjectsDimensionZeroSuppression(" + CommandAnalyzer.Escape(zeroSuppression) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsDisplayDigitCommand
        /// </summary>
        public class SetCreatingObjectsDisplayDigitCommand : IPCBSetCreatingObjectsDisplayDigitCommand
        {
            private PCBCommandManager displayDigitCommandManager;
            private List<int> displayDigitCommandModes;
            private DisplayDigitCommand displayDigitTarget;

            public SetCreatingObjectsDisplayDigitCommand(PCBCommandManager parent)
            {
                displayDigitCommandManager = parent;
                displayDigitCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="displayDigit">Specifies the display digit</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(int displayDigit)
            {
                // Any limit state ordered at or after Viewer returns UnOperated before the digit
                // count is applied.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is cached after the first lookup under "CreatingObjectsDisplayDigit"
                // for the EditType at that time.
                if(displayDigitTarget == null) displayDigitTarget = AbstractDetailCommandMode.GetEditTypeSettings()[displayDigitCommandManager.EditType].Commander("CreatingObjectsDisplayDigit") as DisplayDigitCommand;
                // The int is handed over as given. No range check on the digit count is made here,
                // so zero or negative values reach the target unchanged.
                displayDigitTarget.ApplyDisplayDigit(displayDigitCommandManager.Library, displayDigit, displayDigitCommandManager.CurrentMode);

                // No history entry is written for this setting.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="displayDigit">Specifies the display digit</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(int displayDigit)
            {
                return "SetCreatingObjectsDisplayDigit(" + CommandAnalyzer.Escape(displayDigit) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsFilledTypeCommand
        /// </summary>
        public class SetCreatingObjectsFilledTypeCommand : IPCBSetCreatingObjectsFilledTypeCommand
        {
            private PCBCommandManager filledCommandManager;
            private List<int> filledCommandModes;
            private FilledTypeCommand filledTarget;

            public SetCreatingObjectsFilledTypeCommand(PCBCommandManager parent)
            {
                filledCommandManager = parent;
                filledCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="filledType">Specifies the filled type</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(Renrano.Type.FilledType filledType)
            {
                // Any limit state ordered at or after Viewer returns UnOperated and leaves the
                // fill type as it was.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is looked up once under "CreatingObjectsFilledType" and then reused.
                if(filledTarget == null) filledTarget = AbstractDetailCommandMode.GetEditTypeSettings()[filledCommandManager.EditType].Commander("CreatingObjectsFilledType") as FilledTypeCommand;
                filledTarget.ApplyFilledType(filledCommandManager.Library, filledType, filledCommandManager.CurrentMode);

                // This returns Operated without recording a history entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="filledType">Specifies the filled type</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(Renrano.Type.FilledType filledType)
            {
                return "SetCreatingObjectsFilledType(" + CommandAnalyzer.Escape(filledType) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsFooterCommand
        /// </summary>
        public class SetCreatingObjectsFooterCommand : IPCBSetCreatingObjectsFooterCommand
        {
            private PCBCommandManager footerCommandManager;
            private List<int> footerCommandModes;
            private FooterCommand footerTarget;

            public SetCreatingObjectsFooterCommand(PCBCommandManager parent)
            {
                footerCommandManager = parent;
                footerCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="footer">Specifies the footer</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(string footer)
            {
                // Any limit state ordered at or after Viewer stops the footer change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsFooter" for the EditType of
                // the first call.
                if(footerTarget == null) footerTarget = AbstractDetailCommandMode.GetEditTypeSettings()[footerCommandManager.EditType].Commander("CreatingObjectsFooter") as FooterCommand;
                // The footer string is passed through unchanged. Null or empty text is not checked
                // here.
                footerTarget.ApplyFooter(footerCommandManager.Library, footer, footerCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="footer">Specifies the footer</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(string footer)
            {
                // Escaping matters most for strings, because footer text may contain characters
                // that would otherwise break the parenthesised command form.
                return "SetCreatingObjectsFooter(" + CommandAnalyzer.Escape(footer) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsGridPitchCommand
        /// </summary>
        public class SetCreatingObjectsGridPitchCommand : IPCBSetCreatingObjectsGridPitchCommand
        {
            private PCBCommandManager gridPitchCommandManager;
            private List<int> gridPitchCommandModes;
            private GridPitchCommand gridPitchTarget;

            public SetCreatingObjectsGridPitchCommand(PCBCommandManager parent)
            {
                gridPitchCommandManager = parent;
                gridPitchCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="gridPitch">Specifies the grid pitch</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(long gridPitch)
            {
                // Any limit state ordered at or after Viewer returns UnOperated before the pitch
                // is applied or recorded.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is cached after the first lookup under "CreatingObjectsGridPitch".
                if(gridPitchTarget == null) gridPitchTarget = AbstractDetailCommandMode.GetEditTypeSettings()[gridPitchCommandManager.EditType].Commander("CreatingObjectsGridPitch") as GridPitchCommand;
                // The long pitch is applied as given, with no range or sign check here.
                // Application comes before the history entry.
                gridPitchTarget.ApplyGridPitch(gridPitchCommandManager.Library, gridPitch, gridPitchCommandManager.CurrentMode);

                // The history text uses long.ToString(), for example
                // "SetCreatingObjectsGridPitch(2540)" for a pitch of 2540. It is recorded as a
                // Setting entry.
                string commandEntry = "SetCreatingObjectsGridPitch(" + gridPitch.ToString() + ")";
                ((IPCBDataCoreInfo)gridPitchCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="gridPitch">Specifies the grid pitch</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(long gridPitch)
            {
                // GetCommandString uses the escaped value, while the history entry above uses
                // plain ToString.
                return "SetCreatingObjectsGridPitch(" + CommandAnalyzer.Escape(gridPitch) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsHeaderCommand
        /// </summary>
        public class SetCreatingObjectsHeaderCommand : IPCBSetCreatingObjectsHeaderCommand
        {
            private PCBCommandManager headerCommandManager;
            private List<int> headerCommandModes;
            private HeaderCommand headerTarget;

            public SetCreatingObjectsHeaderCommand(PCBCommandManager parent)
            {
                headerCommandManager = parent;
                headerCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="header">Specifies the header</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(string header)
            {
                // Any limit state ordered at or after Viewer stops the header change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsHeader".
                if(headerTarget == null) headerTarget = AbstractDetailCommandMode.GetEditTypeSettings()[headerCommandManager.EditType].Commander("CreatingObjectsHeader") as HeaderCommand;
                // The header string is passed on unchanged, with null or empty text not checked
                // here.
                headerTarget.ApplyHeader(headerCommandManager.Library, header, headerCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="header">Specifies the header</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(string header)
            {
                // The header text is escaped so it can sit inside the parentheses of the command
                // string.
                return "SetCreatingObjectsHeader(" + CommandAnalyzer.Escape(header) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsHeightCommand
        /// </summary>
        public class SetCreatingObjectsHeightCommand : IPCBSetCreatingObjectsHeightCommand
        {
            private PCBCommandManager heightCommandManager;
            private List<int> heightCommandModes;
            private SetHeightCommand2 heightTarget;

            public SetCreatingObjectsHeightCommand(PCBCommandManager parent)
            {
                heightCommandManager = parent;
                heightCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="height">Specifies the height</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(long height)
            {
                // Any limit state ordered at or after Viewer returns UnOperated before the height
                // is applied.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is cached after the first lookup under "CreatingObjectsHeight".
                if(heightTarget == null) heightTarget = AbstractDetailCommandMode.GetEditTypeSettings()[heightCommandManager.EditType].Commander("CreatingObjectsHeight") as SetHeightCommand2;
                // The height is applied as given, without a range check here, and no history entry
                // follows.
                heightTarget.ApplyHeight(heightCommandManager.Library, height, heightCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="height">Specifies the height</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(long height)
            {
                return "SetCreatingObjectsHeight(" + CommandAnalyzer.Escape(height) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsHeightLimitCommand
        /// </summary>
        public class SetCreatingObjectsHeightLimitCommand : IPCBSetCreatingObjectsHeightLimitCommand
        {
            private PCBCommandManager heightLimitCommandManager;
            private List<int> heightLimitCommandModes;
            private SetHeightLimitCommand2 heightLimitTarget;

            public SetCreatingObjectsHeightLimitCommand(PCBCommandManager parent)
            {
                heightLimitCommandManager = parent;
                heightLimitCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="heightLimit">Specifies the height limit</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(long heightLimit)
            {
                // Any limit state ordered at or after Viewer blocks the height limit change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsHeightLimit" for the EditType
                // of the first call.
                if(heightLimitTarget == null) heightLimitTarget = AbstractDetailCommandMode.GetEditTypeSettings()[heightLimitCommandManager.EditType].Commander("CreatingObjectsHeightLimit") as SetHeightLimitCommand2;
                // The limit is applied without being compared against the height set by the height
                // command.
                heightLimitTarget.ApplyHeightLimit(heightLimitCommandManager.Library, heightLimit, heightLimitCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="heightLimit">Specifies the height limit</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(long heightLimit)
            {
                return "SetCreatingObjectsHeightLimit(" + CommandAnalyzer.Escape(heightLimit) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsInnerlineThicknessCommand
        /// </summary>
        public class SetCreatingObjectsInnerlineThicknessCommand : IPCBSetCreatingObjectsInnerlineThicknessCommand
        {
            private PCBCommandManager innerlineCommandManager;
            private List<int> innerlineCommandModes;
            private SetInnerlineThicknessCommand3 innerlineTarget;

            public SetCreatingObjectsInnerlineThicknessCommand(PCBCommandManager parent)
            {
                innerlineCommandManager = parent;
                innerlineCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="thickness">Specifies the thickness</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(long thickness)
            {
                // Any limit state ordered at or after Viewer returns UnOperated before the
                // thickness is applied or recorded.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is cached after the first lookup under
                // "CreatingObjectsInnerlineThickness".
                if(innerlineTarget == null) innerlineTarget = AbstractDetailCommandMode.GetEditTypeSettings()[innerlineCommandManager.EditType].Commander("CreatingObjectsInnerlineThickness") as SetInnerlineThicknessCommand3;
                // The thickness is applied before the history entry, so a throwing apply leaves no
                // entry behind.
                innerlineTarget.ApplyInnerlineThickness(innerlineCommandManager.Library, thickness, innerlineCommandManager.CurrentMode);

                // The text uses long.ToString(), for example
                // "SetCreatingObjectsInnerlineThickness(100)" for a thickness of 100. It is
                // recorded as a Setting entry.
                string commandEntry = "SetCreatingObjectsInnerlineThickness(" + thickness.ToString() + ")";
                ((IPCBDataCoreInfo)innerlineCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="thickness">Specifies the thickness</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(long thickness)
            {
                return "SetCreatingObjectsInnerlineThickness(" + CommandAnalyzer.Escape(thickness) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsIsClockwiseCommand
        /// </summary>
        public class SetCreatingObjectsIsClockwiseCommand : IPCBSetCreatingObjectsIsClockwiseCommand
        {
            private PCBCommandManager clockwiseCommandManager;
            private List<int> clockwiseCommandModes;
            private SetClockwiseCommand clockwiseTarget;

            public SetCreatingObjectsIsClockwiseCommand(PCBCommandManager parent)
            {
                clockwiseCommandManager = parent;
                clockwiseCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="IsClockwise">Specifies the IsClockwise</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(bool IsClockwise)
            {
                // Any limit state ordered at or after Viewer stops the direction change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsIsClockwise".
                if(clockwiseTarget == null) clockwiseTarget = AbstractDetailCommandMode.GetEditTypeSettings()[clockwiseCommandManager.EditType].Commander("CreatingObjectsIsClockwise") as SetClockwiseCommand;
                // The bool is applied with no history entry.
                clockwiseTarget.ApplyIsClockwise(clockwiseCommandManager.Library, IsClockwise, clockwiseCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="IsClockwise">Specifies the IsClockwise</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(bool IsClockwise)
            {
                return "SetCreatingObjectsIsClockwise(" + CommandAnalyzer.Escape(IsClockwise) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsIsHoundstoothCheckPatternCommand
        /// </summary>
        public class SetCreatingObjectsIsHoundstoothCheckPatternCommand : IPCBSetCreatingObjectsIsHoundstoothCheckPatternCommand
        {
            private PCBCommandManager houndstoothCommandManager;
            private List<int> houndstoothCommandModes;
            private SetHoundstoothCheckPatternCommand houndstoothTarget;

            public SetCreatingObjectsIsHoundstoothCheckPatternCommand(PCBCommandManager parent)
            {
                houndstoothCommandManager = parent;
                houndstoothCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="isHoundstoothCheckPattern">Specifies the isHoundstoothCheckPattern</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(bool isHoundstoothCheckPattern)
            {
                // Any limit state ordered at or after Viewer returns UnOperated with nothing
                // applied or recorded.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is cached after the first lookup under
                // "CreatingObjectsIsHoundstoothCheckPattern".
                if(houndstoothTarget == null) houndstoothTarget = AbstractDetailCommandMode.GetEditTypeSettings()[houndstoothCommandManager.EditType].Commander("CreatingObjectsIsHoundstoothCheckPattern") as SetHoundstoothCheckPatternCommand;
                houndstoothTarget.ApplyHoundstoothCheckPattern(houndstoothCommandManager.Library, isHoundstoothCheckPattern, houndstoothCommandManager.CurrentMode);

                // bool.ToString() yields "True" or "False", so the entry reads, for example,
                // "SetCreatingObjectsIsHoundstoothCheckPattern(True)". This may differ from the
                // escaped form in GetCommandString.
                string commandEntry = "SetCreatingObjectsIsHoundstoothCheckPattern(" + isHoundstoothCheckPattern.ToString() + ")";
                ((IPCBDataCoreInfo)houndstoothCommandManager.Library).Catetaker.EntryCommand(commandEntry, CommandEntryType.Setting);


                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="isHoundstoothCheckPattern">Specifies the isHoundstoothCheckPattern</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(bool isHoundstoothCheckPattern)
            {
                return "SetCreatingObjectsIsHoundstoothCheckPattern(" + CommandAnalyzer.Escape(isHoundstoothCheckPattern) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsIsStaticCommand
        /// </summary>
        public class SetCreatingObjectsIsStaticCommand : IPCBSetCreatingObjectsIsStaticCommand
        {
            private PCBCommandManager staticCommandManager;
            private List<int> staticCommandModes;
            private SetIsStaticCommand2 staticTarget;

            public SetCreatingObjectsIsStaticCommand(PCBCommandManager parent)
            {
                staticCommandManager = parent;
                staticCommandModes = new List<int>() { 1 };
            }

            /// <summary>
            /// Performs the command
            /// </summary>
            /// <param name="fillingIsFixed">Specifies the filling is fixed</param>
            /// <returns>Return CommandResponse.Operated if the command is performed, otherwise return CommandResponse.UnOperated</returns>
            public CommandResponse Exucecute(bool fillingIsFixed)
            {
                // Any limit state ordered at or after Viewer stops the change.
                if(ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The target is resolved once under "CreatingObjectsIsStatic".
                if(staticTarget == null) staticTarget = AbstractDetailCommandMode.GetEditTypeSettings()[staticCommandManager.EditType].Commander("CreatingObjectsIsStatic") as SetIsStaticCommand2;
                // The parameter is named fillingIsFixed but is applied as the IsStatic value, and
                // no history entry is written.
                staticTarget.ApplyIsStatic(staticCommandManager.Library, fillingIsFixed, staticCommandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get the command string of this command
            /// </summary>
            /// <param name="fillingIsFixed">Specifies the filling is fixed</param>
            /// <returns>Command string of this command</returns>
            public string GetCommandString(bool fillingIsFixed)
            {
                return "SetCreatingObjectsIsStatic(" + CommandAnalyzer.Escape(fillingIsFixed) + ")";
            }

            #region For Snippet Command
            #endregion
        }
        /// <summary>
        /// Implementation class of SetCreatingObjectsLengthDimensionTypeCommand
        /// </summary>
        public partial class SetCreatingObjectsLengthDimensionTypeCommand : IPCBSetCreatingObjectsLengthDimensionTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> lengthDimensionCommandModes;
            private SetLengthDimensionTypeCommand3 lengthDimensionCommand;

            /// <summary>
            /// Only the manager and a mode list holding 1 are set here. The command field stays
            /// null until assigned elsewhere in this partial class.
            /// </summary>
            public SetCreatingObjectsLengthDimensionTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                lengthDimensionCommandModes = new List<int>() { 1 };
            }
        }
    }
}
