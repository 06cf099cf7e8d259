/*
 * Wraps edits to properties of the selected schematic objects as small command objects. These
 * cover line type, PCB image type, library name and scale, pin name and number and their
 * visibility, points, port settings, radius, reference, start angle and start point. Each object
 * keeps the SchematicCommandManager it was built with. Each Exucecute checks
 * ApplicationRole.LimitState, picks the command set for the manager's current EditType, creates a
 * detail command from a string-table key, casts it, and applies the value to the manager's Library
 * in CurrentMode; some first write a plain text entry through the library's Catetaker. Each
 * GetCommandString renders the matching CircuitCommand script call through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using Renrano.Command;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Command.Schematic.DetailCommandMode;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// コマンド実装クラス
    /// </summary>
    public partial class SchematicCommands
    {
        public partial class SetSelectedObjectsLineTypeCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsLineTypeCommand
        {
            /// <summary>
            /// Looks up the command set for commandManager.EditType, creates the detail command for
            /// the string-table key and casts it with as; if Create returns any other type, the
            /// cast yields null and the apply call throws NullReferenceException.
            /// </summary>
            public CommandResponse Exucecute(LineType lineType)
            {
                // The enum values compare by their underlying order, so only limit states ordered
                // before ViewerLimit may edit; ViewerLimit and every state after it fall to the
                // else branch. Each Exucecute in this file uses the same gate.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // A null lineType makes the ternary yield null, and string concatenation
                    // treats null as empty, so the log reads "SetSelectedObjectsLineType()". This
                    // log text has no CircuitCommand prefix, no semicolon and no escaping, unlike
                    // GetCommandString.
                    string buf = @"SetSelectedObjectsLineType(" + (lineType != null ? lineType.ToString() : null) + ")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(17065)) as LineTypeCommand).ApplyLineType(commandManager.Library, lineType, commandManager.CurrentMode);
                    // Reached only after the log entry and the apply call have both returned; an
                    // exception from either propagates instead, and if the apply step throws, the
                    // Catetaker entry is already recorded.
                    return CommandResponse.Operated;
                }
                else
                {
                    // On this path neither the Catetaker log nor the library is touched.
                    return CommandResponse.UnOperated;
                }
            }

            /// <summary>
            /// Builds the script form of the call; the argument goes to CommandAnalyzer.Escape
            /// inside a one-element object array.
            /// </summary>
            public string GetCommandString(LineType lineType)
            {
                return "CircuitCommand.SetSelectedObjectsLineType(" + CommandAnalyzer.Escape(new object[] { lineType }) + ");";
            }
        }

        /// <summary>
        /// Applies a PCB image type to the selection without writing a Catetaker entry first.
        /// </summary>
        public class SetSelectedObjectsPCBImageTypeCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPCBImageTypeCommand
        {
            /// <summary>
            /// Keeps the manager only; Library, EditType and CurrentMode are read from it on each
            /// call, so a change of edit mode after construction is seen by later calls.
            /// </summary>
            public SetSelectedObjectsPCBImageTypeCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to a one-element list holding 1.
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// Unlike the logging commands, this goes straight from the role check to
            /// ApplyPcbImageType with the string as given.
            /// </summary>
            public CommandResponse Exucecute(string pcb_image_type)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(17120)) as PcbImageTypeCommand).ApplyPcbImageType(commandManager.Library, pcb_image_type, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            /// <summary>
            /// Source of Library, EditType and CurrentMode for every call on this object.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Returns "CircuitCommand.SetSelectedObjectsPCBImageType(" plus the escaped argument
            /// plus ");".
            /// </summary>
            public string GetCommandString(string pcb_image_type) {
                return "CircuitCommand.SetSelectedObjectsPCBImageType("+CommandAnalyzer.Escape(new object[] { pcb_image_type })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies a PCB library name to the selection.
        /// </summary>
        public class SetSelectedObjectsPCBLibraryNameCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPCBLibraryNameCommand
        {
            public SetSelectedObjectsPCBLibraryNameCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// Same gate and lookup as the other commands; the entry is written before
            /// ApplyPcbLibraryName runs.
            /// </summary>
            public CommandResponse Exucecute(string name)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The name is concatenated raw. A name "A,B" logs as
                    // "SetSelectedObjectsPCBLibraryName(A,B)", and null logs as
                    // "SetSelectedObjectsPCBLibraryName()". Only GetCommandString passes the name
                    // through Escape.
                    string buf = @"SetSelectedObjectsPCBLibraryName(" + name + ")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16649)) as SetPcbLibraryNameCommand).ApplyPcbLibraryName(commandManager.Library, name, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            /// <summary>
            /// Produces the script line for the same call, with the name escaped inside a
            /// one-element array.
            /// </summary>
            public string GetCommandString(string name) {
                return "CircuitCommand.SetSelectedObjectsPCBLibraryName("+CommandAnalyzer.Escape(new object[] { name })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Sets the PCB image scale as a ratio of two doubles without writing a log entry.
        /// </summary>
        public class SetSelectedObjectsPCBScaleCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPCBScaleCommand
        {
            public SetSelectedObjectsPCBScaleCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to a one-element list holding 2.
                argumentIndexes=new List<int>(){2};
            }
            /// <summary>
            /// Numerator and denominator pass to ApplyPcbImageScale unchanged; nothing here divides
            /// them or checks the range, so a zero denominator arrives there as given.
            /// </summary>
            public CommandResponse Exucecute(double numerator,double denominator)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16724)) as PcbImageScaleCommand).ApplyPcbImageScale(commandManager.Library, numerator, denominator, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(double numerator,double denominator) {
                // Both values are boxed into the array in parameter order; for (1, 2), Escape
                // receives [1.0, 2.0].
                return "CircuitCommand.SetSelectedObjectsPCBScale("+CommandAnalyzer.Escape(new object[] { numerator, denominator })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Two overloads share the SetPinNameCommand2 cast: the one with a name applies it, the
        /// parameterless one clears it, each creating its detail command from its own key. Neither
        /// writes a log entry.
        /// </summary>
        public class SetSelectedObjectsPinNameCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPinNameCommand
        {
            public SetSelectedObjectsPinNameCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to the list 1, 0.
                argumentIndexes=new List<int>(){1,0};
            }
            /// <summary>
            /// Passes pinName to ApplyPinName unchanged.
            /// </summary>
            public CommandResponse Exucecute(string pinName)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16783)) as SetPinNameCommand2).ApplyPinName(commandManager.Library, pinName, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(string pinName) {
                return "CircuitCommand.SetSelectedObjectsPinName("+CommandAnalyzer.Escape(new object[] { pinName })+");";
            }
            /// <summary>
            /// Clearing overload: calls ClearPinName on the selection in the current mode and takes
            /// no value.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16836)) as SetPinNameCommand2).ClearPinName(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            /// <summary>
            /// Script form of the clearing call, with empty parentheses and no Escape call.
            /// </summary>
            public string GetCommandString() {
                return "CircuitCommand.SetSelectedObjectsPinName();";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies pin-name visibility to the selection.
        /// </summary>
        public class SetSelectedObjectsPinNameVisibleCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPinNameVisibleCommand
        {
            public SetSelectedObjectsPinNameVisibleCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(bool visible)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // bool.ToString gives "True" or "False", so passing true logs
                    // "SetSelectedObjectsPinNameVisible(True)".
                    string buf = @"SetSelectedObjectsPinNameVisible(" + visible.ToString() + @")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16414)) as SetPinNameVisibleCommand).ApplyPinNameVisible(commandManager.Library, visible, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            /// <summary>
            /// Boxes the bool into the array for Escape; the result is the script text, not the log
            /// text above.
            /// </summary>
            public string GetCommandString(bool visible) {
                return "CircuitCommand.SetSelectedObjectsPinNameVisible("+CommandAnalyzer.Escape(new object[] { visible })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Two overloads reach SetPinNumberCommand: one passes pinNo to ApplyPinNumber, the
        /// parameterless one calls the ApplyPinNumber overload that takes only library and mode.
        /// Neither writes a log entry.
        /// </summary>
        public class SetSelectedObjectsPinNoCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPinNoCommand
        {
            public SetSelectedObjectsPinNoCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to the list 1, 0.
                argumentIndexes=new List<int>(){1,0};
            }
            /// <summary>
            /// Passes pinNo unchanged.
            /// </summary>
            public CommandResponse Exucecute(string pinNo)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16549)) as SetPinNumberCommand).ApplyPinNumber(commandManager.Library, pinNo, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(string pinNo) {
                return "CircuitCommand.SetSelectedObjectsPinNo("+CommandAnalyzer.Escape(new object[] { pinNo })+");";
            }
            /// <summary>
            /// Parameterless overload: creates the detail command from a different key and calls
            /// ApplyPinNumber with no number argument.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(16534)) as SetPinNumberCommand).ApplyPinNumber(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            /// <summary>
            /// Script form of the parameterless call, with no Escape call.
            /// </summary>
            public string GetCommandString() {
                return "CircuitCommand.SetSelectedObjectsPinNo();";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies pin-number visibility through PinNumberVisibilityCommand.
        /// </summary>
        public class SetSelectedObjectsPinNoVisibleCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPinNoVisibleCommand
        {
            public SetSelectedObjectsPinNoVisibleCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(bool visible)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // With false, the log reads "SetSelectedObjectsPinNoVisible(False)".
                    string buf = @"SetSelectedObjectsPinNoVisible(" + visible.ToString() + @")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20258)) as PinNumberVisibilityCommand).ApplyPinNumberVisibility(commandManager.Library, visible, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(bool visible) {
                return "CircuitCommand.SetSelectedObjectsPinNoVisible("+CommandAnalyzer.Escape(new object[] { visible })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Two overloads both log and then cast to SetObjectPointCommand: the two-argument one
        /// calls ApplyPoint, and the indexed one calls ApplyPointToObject with the index first.
        /// </summary>
        public class SetSelectedObjectsPointCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPointCommand
        {
            public SetSelectedObjectsPointCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to the list 2, 3.
                argumentIndexes=new List<int>(){2,3};
            }
            public CommandResponse Exucecute(long pointX,long pointY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // pointX 100 and pointY -50 log as "SetSelectedObjectsPoint(100,-50)";
                    // long.ToString writes the minus sign.
                    string buf = @"SetSelectedObjectsPoint(" + pointX.ToString() + @","+pointY.ToString()+@")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20288)) as SetObjectPointCommand).ApplyPoint(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            /// <summary>
            /// Builds the script form with both coordinates boxed in order X, Y.
            /// </summary>
            public string GetCommandString(long pointX,long pointY) {
                return "CircuitCommand.SetSelectedObjectsPoint("+CommandAnalyzer.Escape(new object[] { pointX, pointY })+");";
            }
            /// <summary>
            /// Indexed overload: the index goes through unchanged with the coordinates, with no
            /// range check here.
            /// </summary>
            public CommandResponse Exucecute(int index,long pointX,long pointY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // index 0, X 100, Y -50 log as "SetSelectedObjectsPoint(0,100,-50)". The log
                    // uses the same name as the two-argument form, so only the count of values
                    // tells the two apart.
                    string buf = @"SetSelectedObjectsPoint(" + index.ToString() + @","+pointX.ToString()+@","+pointY.ToString()+@")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20368)) as SetObjectPointCommand).ApplyPointToObject(commandManager.Library, index, pointX, pointY, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            public string GetCommandString(int index,long pointX,long pointY) {
                // The array order index, X, Y matches the parameter order.
                return "CircuitCommand.SetSelectedObjectsPoint("+CommandAnalyzer.Escape(new object[] { index, pointX, pointY })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Applies a PortAlignType to the selection without a log entry.
        /// </summary>
        public class SetSelectedObjectsPortAlignCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPortAlignCommand
        {
            public SetSelectedObjectsPortAlignCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// The enum value passes to ApplyPortAlign unchanged.
            /// </summary>
            public CommandResponse Exucecute(PortAlignType portAlign)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20429)) as PortAlignCommand).ApplyPortAlign(commandManager.Library, portAlign, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(PortAlignType portAlign) {
                return "CircuitCommand.SetSelectedObjectsPortAlign("+CommandAnalyzer.Escape(new object[] { portAlign })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies a PortIOType to the selection.
        /// </summary>
        public class SetSelectedObjectsPortIOTypeCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPortIOTypeCommand
        {
            public SetSelectedObjectsPortIOTypeCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(PortIOType portIOType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Uses the same null handling as the line-type log: a null portIOType logs
                    // "SetSelectedObjectsPortIOType()".
                    string buf = @"SetSelectedObjectsPortIOType(" + (portIOType!=null ? portIOType.ToString():null) + ")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20070)) as PortIoTypeCommand).ApplyPortIoType(commandManager.Library, portIOType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            /// <summary>
            /// The escaped form may differ from the ToString text in the log entry.
            /// </summary>
            public string GetCommandString(PortIOType portIOType) {
                return "CircuitCommand.SetSelectedObjectsPortIOType("+CommandAnalyzer.Escape(new object[] { portIOType })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Sets the port auto-fit flag without a log entry.
        /// </summary>
        public class SetSelectedObjectsPortIsAutoFitCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPortIsAutoFitCommand
        {
            public SetSelectedObjectsPortIsAutoFitCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// The flag passes straight to ApplyPortAutoFit.
            /// </summary>
            public CommandResponse Exucecute(bool isAutoFit)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20133)) as PortAutoFitCommand).ApplyPortAutoFit(commandManager.Library, isAutoFit, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(bool isAutoFit) {
                return "CircuitCommand.SetSelectedObjectsPortIsAutoFit("+CommandAnalyzer.Escape(new object[] { isAutoFit })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Sets the port auto-fit-align flag, a separate setting from auto-fit with its own key and
        /// detail command, without a log entry.
        /// </summary>
        public class SetSelectedObjectsPortIsAutoFitAlignCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPortIsAutoFitAlignCommand
        {
            public SetSelectedObjectsPortIsAutoFitAlignCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(bool isAutoFitAlign)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(20198)) as PortAutoFitAlignCommand).ApplyPortAutoFitAlign(commandManager.Library, isAutoFitAlign, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(bool isAutoFitAlign) {
                return "CircuitCommand.SetSelectedObjectsPortIsAutoFitAlign("+CommandAnalyzer.Escape(new object[] { isAutoFitAlign })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Sets port length without a log entry.
        /// </summary>
        public class SetSelectedObjectsPortLengthCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsPortLengthCommand
        {
            public SetSelectedObjectsPortLengthCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// The long passes to ApplyPortLength as given; nothing here checks for zero or
            /// negative values.
            /// </summary>
            public CommandResponse Exucecute(long portLength)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(19765)) as PortLengthCommand).ApplyPortLength(commandManager.Library, portLength, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(long portLength) {
                return "CircuitCommand.SetSelectedObjectsPortLength("+CommandAnalyzer.Escape(new object[] { portLength })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies a radius. The cast uses global::SetRadiusCommand, which names the
        /// type in the global namespace and not any same-named type reachable from this namespace.
        /// </summary>
        public class SetSelectedObjectsRadiusCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsRadiusCommand
        {
            public SetSelectedObjectsRadiusCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(long r)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // r = 250 logs as "SetSelectedObjectsRadius(250)".
                    string buf = @"SetSelectedObjectsRadius(" + r.ToString() + @")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(19788)) as global::SetRadiusCommand).ApplyRadius(commandManager.Library, r, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(long r) {
                return "CircuitCommand.SetSelectedObjectsRadius("+CommandAnalyzer.Escape(new object[] { r })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies a reference string to the selection.
        /// </summary>
        public class SetSelectedObjectsReferenceCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsReferenceCommand
        {
            public SetSelectedObjectsReferenceCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            public CommandResponse Exucecute(string reference)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The reference is concatenated raw, so null logs as
                    // "SetSelectedObjectsReference()" and any parentheses or commas in it appear
                    // unescaped.
                    string buf = @"SetSelectedObjectsReference(" + reference + ")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(19866)) as ReferenceCommand).ApplyReference(commandManager.Library, reference, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(string reference) {
                return "CircuitCommand.SetSelectedObjectsReference("+CommandAnalyzer.Escape(new object[] { reference })+");";
            }
            private List<int> argumentIndexes;
        }

        /// <summary>
        /// Logs and then applies a start angle, casting to global::SetStartAngleCommand.
        /// </summary>
        public class SetSelectedObjectsStartAngleCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsStartAngleCommand
        {
            public SetSelectedObjectsStartAngleCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                argumentIndexes=new List<int>(){1};
            }
            /// <summary>
            /// The angle is a long passed through without normalisation; 450 stays 450 here.
            /// </summary>
            public CommandResponse Exucecute(long startAngle)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // startAngle 90 logs as "SetSelectedObjectsStartAngle(90)".
                    string buf = @"SetSelectedObjectsStartAngle(" + startAngle.ToString() + @")";
                    ((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(buf, CommandEntryType.Command);
                    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(19519)) as global::SetStartAngleCommand).ApplyStartAngle(commandManager.Library, startAngle, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                else
                {
                    return CommandResponse.UnOperated;
                }
            }

            private SchematicCommandManager commandManager;
            public string GetCommandString(long startAngle) {
                return "CircuitCommand.SetSelectedObjectsStartAngle("+CommandAnalyzer.Escape(new object[] { startAngle })+");";
            }
            private List<int> argumentIndexes;
        }

        public partial class SetSelectedObjectsStartPointCommand : Renrano.Interface.Command.ISchematicSetSelectedObjectsStartPointCommand
        {
            /// <summary>
            /// Stores the manager for later calls and sets the argument index list.
            /// </summary>
            public SetSelectedObjectsStartPointCommand(SchematicCommandManager parent)
            {
                commandManager=parent;
                // Fixed at construction to a one-element list holding 2.
                argumentIndexes=new List<int>(){2};
            }

            /// <summary>
            /// Manager that holds Library, EditType and CurrentMode for this command.
            /// </summary>
            private SchematicCommandManager commandManager;
            private List<int> argumentIndexes;
        }
    }
}
