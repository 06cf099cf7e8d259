/*
 * Wraps schematic editing operations as small command objects, each of which forwards a request to
 * a detail command registered for the manager's current edit type. Every class keeps the
 * SchematicCommandManager it was built with and reads its Library, EditType and CurrentMode again
 * on each call. A typical Exucecute follows a fixed order. It returns UnOperated when the integer
 * value of ApplicationRole.LimitState is above 2, records a text form of the request with the
 * library's Catetaker, looks up the detail command by name and applies it, and for some commands
 * then calls After on the current mode. The scale, screen offset and drawing order commands skip
 * the LimitState check, and several others skip the recording step. GetCommandString builds a
 * separate Get-prefixed text from the same arguments through CommandAnalyzer.Escape, without
 * touching the manager.
 */
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using System.Collections.Generic;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Type;
using AlignObjectsCommand = Renrano.Command.Schematic.Operation.AlignObjectsCommand;
using BoldCommand = Renrano.Command.Schematic.Operation.BoldCommand;
using BusRuleVisibleCommand = Renrano.Command.Schematic.Operation.BusRuleVisibleCommand;
using CircleTypeCommand = Renrano.Command.Schematic.Operation.CircleTypeCommand;
using EndAngleCommand = Renrano.Command.Schematic.Operation.EndAngleCommand;
using SetObjectAngleCommand = Renrano.Command.Schematic.Operation.SetObjectAngleCommand;
using SetObjectAttributeCommand = Renrano.Command.Schematic.Operation.SetObjectAttributeCommand;
using SetObjectRadiusCommand = Renrano.Command.Schematic.Operation.SetObjectRadiusCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// Sets the auto-fit flag of the port with the given id. It is one of the commands that
        /// records a Normal entry and, after applying the change, calls After on the current mode.
        /// </summary>
        public class SetPortIsAutoFitCommand : ISchematicSetPortIsAutoFitCommand
        {
            /// <summary>
            /// Set once in the constructor and never replaced, so every call sees whatever Library,
            /// EditType and CurrentMode the manager holds at that moment.
            /// </summary>
            private SchematicCommandManager setPortAutoFitManager;
            /// <summary>
            /// Filled at construction with fixed values; each class below builds a similar list,
            /// with SetScaleCommand holding two values and the rest one.
            /// </summary>
            private List<int> setPortAutoFitModes;
            public SetPortIsAutoFitCommand(SchematicCommandManager parent)
            {
                setPortAutoFitManager = parent;
                setPortAutoFitModes = new List<int>() { 2 };
            }
            /// <summary>
            /// With a LimitState whose integer value is 3 or more, this returns UnOperated before
            /// recording or changing anything; at 2 or below it proceeds. For id 5 and isAutoFit
            /// true the recorded text is "SetPortIsAutoFit 5 True;", because a bool concatenates as
            /// True or False.
            /// </summary>
            public CommandResponse Exucecute(int id, bool isAutoFit)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetPortIsAutoFit " + id + " " + isAutoFit + ";";
                // Recording happens before the apply call, so if the lookup or the apply throws,
                // the entry has already reached Catetaker. The command set is then indexed by
                // EditType, and the entry named SetPortIsAutoFit is cast with as. If that entry
                // has another type, the cast yields null and the call throws
                // NullReferenceException.
                setPortAutoFitManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Normal);
                (AbstractDetailCommandMode.GetCommandSets()[setPortAutoFitManager.EditType].GetCommand("SetPortIsAutoFit") as SetPortPinAutoFitCommand).SetPortPinAutoFit(setPortAutoFitManager.Library, id, isAutoFit, setPortAutoFitManager.CurrentMode);
                // Reached only after the apply returns; an exception from the apply skips it, and
                // Operated is not returned.
                setPortAutoFitManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns text such as GetPortIsAutoFit(...), with id and flag passed to
            /// CommandAnalyzer.Escape in that order. This text uses a different prefix and
            /// separator from the one recorded by Exucecute.
            /// </summary>
            public string GetCommandString(int id, bool isAutoFit)
            {
                return "GetPortIsAutoFit(" + CommandAnalyzer.Escape(new object[] { id, isAutoFit }) + ")";
            }
        }

        /// <summary>
        /// Follows the same flow as SetPortIsAutoFitCommand, but for the auto-fit align flag, using
        /// the detail command registered as SetPortIsAutoFitAlign.
        /// </summary>
        public class SetPortIsAutoFitAlignCommand : ISchematicSetPortIsAutoFitAlignCommand
        {
            private SchematicCommandManager setPortAutoFitAlignManager;
            private List<int> setPortAutoFitAlignModes;
            public SetPortIsAutoFitAlignCommand(SchematicCommandManager parent)
            {
                setPortAutoFitAlignManager = parent;
                setPortAutoFitAlignModes = new List<int>() { 2 };
            }
            /// <summary>
            /// For id 12 and isAutoFitAlign false, the recorded text is "SetPortIsAutoFitAlign 12
            /// False;".
            /// </summary>
            public CommandResponse Exucecute(int id, bool isAutoFitAlign)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetPortIsAutoFitAlign " + id + " " + isAutoFitAlign + ";";
                setPortAutoFitAlignManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Normal);
                (AbstractDetailCommandMode.GetCommandSets()[setPortAutoFitAlignManager.EditType].GetCommand("SetPortIsAutoFitAlign") as SetPortPinAutoFitAlignCommand).SetPortPinAutoFitAlign(setPortAutoFitAlignManager.Library, id, isAutoFitAlign, setPortAutoFitAlignManager.CurrentMode);
                // Runs only once SetPortPinAutoFitAlign has returned without throwing.
                setPortAutoFitAlignManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, bool isAutoFitAlign)
            {
                return "GetPortIsAutoFitAlign(" + CommandAnalyzer.Escape(new object[] { id, isAutoFitAlign }) + ")";
            }
        }

        /// <summary>
        /// Applies a port length through the detail command registered as SetPortLength, cast to
        /// ResizePortPinCommand and called through ApplyPortLength.
        /// </summary>
        public class SetPortLengthCommand : ISchematicSetPortLengthCommand
        {
            private SchematicCommandManager setPortLengthManager;
            private List<int> setPortLengthModes;
            public SetPortLengthCommand(SchematicCommandManager parent)
            {
                setPortLengthManager = parent;
                setPortLengthModes = new List<int>() { 2 };
            }
            /// <summary>
            /// portLength is not range-checked here: zero or a negative value reaches
            /// ApplyPortLength unchanged. For id 3 and length 2000, the recorded text is
            /// "SetPortLength 3 2000;".
            /// </summary>
            public CommandResponse Exucecute(int id, long portLength)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetPortLength " + id + " " + portLength + ";";
                setPortLengthManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Normal);
                (AbstractDetailCommandMode.GetCommandSets()[setPortLengthManager.EditType].GetCommand("SetPortLength") as ResizePortPinCommand).ApplyPortLength(setPortLengthManager.Library, id, portLength, setPortLengthManager.CurrentMode);
                // As in the other port commands, After follows the apply and is skipped if the
                // apply throws.
                setPortLengthManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The long length is boxed into the object array given to CommandAnalyzer.Escape,
            /// after the id.
            /// </summary>
            public string GetCommandString(int id, long portLength)
            {
                return "GetPortLength(" + CommandAnalyzer.Escape(new object[] { id, portLength }) + ")";
            }
        }

        /// <summary>
        /// Applies a radius through SetObjectRadiusCommand, the alias imported from the Operation
        /// namespace, which is registered under SetRadius.
        /// </summary>
        public class SetRadiusCommand : ISchematicSetRadiusCommand
        {
            private SchematicCommandManager setRadiusManager;
            private List<int> setRadiusModes;
            public SetRadiusCommand(SchematicCommandManager parent)
            {
                setRadiusManager = parent;
                setRadiusModes = new List<int>() { 2 };
            }
            /// <summary>
            /// r is passed on unchanged, with no check for zero or negative values. For id 7 and r
            /// 300, the recorded text is "SetRadius 7 300;".
            /// </summary>
            public CommandResponse Exucecute(int id, long r)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetRadius " + id + " " + r + ";";
                setRadiusManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Normal);
                (AbstractDetailCommandMode.GetCommandSets()[setRadiusManager.EditType].GetCommand("SetRadius") as SetObjectRadiusCommand).ApplyRadius(setRadiusManager.Library, id, r, setRadiusManager.CurrentMode);
                // Called only after ApplyRadius has finished.
                setRadiusManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long r)
            {
                return "GetRadius(" + CommandAnalyzer.Escape(new object[] { id, r }) + ")";
            }
        }

        /// <summary>
        /// Unlike the port and radius commands, this one neither records a Catetaker entry nor
        /// calls After; it only checks LimitState and applies the reference.
        /// </summary>
        public class SetReferenceCommand : ISchematicSetReferenceCommand
        {
            private SchematicCommandManager setReferenceManager;
            private List<int> setReferenceModes;
            public SetReferenceCommand(SchematicCommandManager parent)
            {
                setReferenceManager = parent;
                setReferenceModes = new List<int>() { 2 };
            }
            /// <summary>
            /// reference goes to ApplyReferenceToObject as given, so null or an empty string is not
            /// filtered here.
            /// </summary>
            public CommandResponse Exucecute(int id, string reference)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[setReferenceManager.EditType].GetCommand("SetReference") as SetSymbolReferenceCommand).ApplyReferenceToObject(setReferenceManager.Library, id, reference, setReferenceManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string reference)
            {
                return "GetReference(" + CommandAnalyzer.Escape(new object[] { id, reference }) + ")";
            }
        }

        /// <summary>
        /// Offers two overloads, both dispatching to the SetDocumentScaleCommand registered as
        /// SetScale: one calls SetScale, the other calls SetScaleAtPoint with a point. Neither
        /// checks LimitState or records a Catetaker entry, so both run whatever the role limit.
        /// </summary>
        public class SetScaleCommand : ISchematicSetScaleCommand
        {
            private SchematicCommandManager setScaleManager;
            private List<int> setScaleModes;
            public SetScaleCommand(SchematicCommandManager parent)
            {
                setScaleManager = parent;
                // Two values here, where every other command in this file keeps one.
                setScaleModes = new List<int>() { 2, 4 };
            }
            /// <summary>
            /// checkLimit is handed to SetScale; this method itself puts no bounds on scale, so
            /// zero or negative values reach the detail command unchanged.
            /// </summary>
            public CommandResponse Exucecute(double scale, bool checkLimit)
            {
                (AbstractDetailCommandMode.GetCommandSets()[setScaleManager.EditType].GetCommand("SetScale") as SetDocumentScaleCommand).SetScale(setScaleManager.Library, scale, checkLimit, setScaleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Both GetCommandString overloads begin with GetScale( and differ only in how many
            /// arguments they pass to Escape.
            /// </summary>
            public string GetCommandString(double scale, bool checkLimit)
            {
                return "GetScale(" + CommandAnalyzer.Escape(new object[] { scale, checkLimit }) + ")";
            }

            /// <summary>
            /// Does the same as the two-argument overload, but also passes x and y to
            /// SetScaleAtPoint, for example (100, 200, 1.5, true).
            /// </summary>
            public CommandResponse Exucecute(int x, int y, double scale, bool checkLimit)
            {
                (AbstractDetailCommandMode.GetCommandSets()[setScaleManager.EditType].GetCommand("SetScale") as SetDocumentScaleCommand).SetScaleAtPoint(setScaleManager.Library, x, y, scale, checkLimit, setScaleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The point comes first in the escaped array, followed by scale and checkLimit,
            /// matching the parameter order.
            /// </summary>
            public string GetCommandString(int x, int y, double scale, bool checkLimit)
            {
                return "GetScale(" + CommandAnalyzer.Escape(new object[] { x, y , scale, checkLimit }) + ")";
            }
        }

        /// <summary>
        /// Forwards a screen position and scale to ApplyScreenTransform on SetViewTransformCommand,
        /// with no LimitState check and no recording.
        /// </summary>
        public class SetScreenOffsetCommand : ISchematicSetScreenOffsetCommand
        {
            private SchematicCommandManager setScreenOffsetManager;
            private List<int> setScreenOffsetModes;
            public SetScreenOffsetCommand(SchematicCommandManager parent)
            {
                setScreenOffsetManager = parent;
                setScreenOffsetModes = new List<int>() { 3 };
            }
            /// <summary>
            /// screenX and screenY are long, while SetScaleCommand takes its point as int; the
            /// values are passed through without conversion.
            /// </summary>
            public CommandResponse Exucecute(long screenX, long screenY, double scale)
            {
                (AbstractDetailCommandMode.GetCommandSets()[setScreenOffsetManager.EditType].GetCommand("SetScreenOffset") as SetViewTransformCommand).ApplyScreenTransform(setScreenOffsetManager.Library, screenX, screenY, scale, setScreenOffsetManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(long screenX, long screenY, double scale)
            {
                return "GetScreenOffset(" + CommandAnalyzer.Escape(new object[] { screenX, screenY, scale }) + ")";
            }
        }

        /// <summary>
        /// Starts the selection commands. Those that record use CommandEntryType.UseSelected, wrap
        /// the argument in parentheses instead of separating it with a space, and pass no object id
        /// to the detail command.
        /// </summary>
        public class SetSelectedObjectsAlignCommand : ISchematicSetSelectedObjectsAlignCommand
        {
            private SchematicCommandManager setSelectedAlignManager;
            private List<int> setSelectedAlignModes;
            public SetSelectedObjectsAlignCommand(SchematicCommandManager parent)
            {
                setSelectedAlignManager = parent;
                setSelectedAlignModes = new List<int>() { 1 };
            }
            /// <summary>
            /// align concatenates through the enum's ToString: a defined member appears by name,
            /// and an undefined numeric value appears as its number.
            /// </summary>
            public CommandResponse Exucecute(Align align)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsAlign(" + align + ");";
                // The lookup key used next is SetSelectedObjectAlign, singular, while the recorded
                // text says SetSelectedObjectsAlign. No After call follows the apply here.
                setSelectedAlignManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedAlignManager.EditType].GetCommand("SetSelectedObjectAlign") as AlignObjectsCommand).ApplyAlign(setSelectedAlignManager.Library, align, setSelectedAlignManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// align is the only element of the escaped array.
            /// </summary>
            public string GetCommandString(Align align)
            {
                return "GetSelectedObjectsAlign(" + CommandAnalyzer.Escape(new object[] { align }) + ")";
            }
        }

        /// <summary>
        /// Applies an angle to the selection through SetObjectAngleCommand, registered as
        /// SetSelectedObjectAngle.
        /// </summary>
        public class SetSelectedObjectsAngleCommand : ISchematicSetSelectedObjectsAngleCommand
        {
            private SchematicCommandManager setSelectedAngleManager;
            private List<int> setSelectedAngleModes;
            public SetSelectedObjectsAngleCommand(SchematicCommandManager parent)
            {
                setSelectedAngleManager = parent;
                setSelectedAngleModes = new List<int>() { 1 };
            }
            /// <summary>
            /// No normalization into a range happens here: an angle of -90 records
            /// "SetSelectedObjectsAngle(-90);" and is passed on as -90.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsAngle(" + angle + ");";
                setSelectedAngleManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedAngleManager.EditType].GetCommand("SetSelectedObjectAngle") as SetObjectAngleCommand).ApplyAngle(setSelectedAngleManager.Library, angle, setSelectedAngleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Boxes the long angle as the single Escape argument.
            /// </summary>
            public string GetCommandString(long angle)
            {
                return "GetSelectedObjectsAngle(" + CommandAnalyzer.Escape(new object[] { angle }) + ")";
            }
        }

        /// <summary>
        /// Applies an attribute string to the selection through SetObjectAttributeCommand.
        /// </summary>
        public class SetSelectedObjectsAttributeCommand : ISchematicSetSelectedObjectsAttributeCommand
        {
            private SchematicCommandManager setSelectedAttributeManager;
            private List<int> setSelectedAttributeModes;
            public SetSelectedObjectsAttributeCommand(SchematicCommandManager parent)
            {
                setSelectedAttributeManager = parent;
                setSelectedAttributeModes = new List<int>() { 1 };
            }
            /// <summary>
            /// attribute is concatenated raw, without CommandAnalyzer.Escape, so characters such as
            /// ')' or ';' appear verbatim in the recorded text. A null attribute gives
            /// "SetSelectedObjectsAttribute();" because string concatenation treats null as empty.
            /// </summary>
            public CommandResponse Exucecute(string attribute)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsAttribute(" + attribute + ");";
                setSelectedAttributeManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedAttributeManager.EditType].GetCommand("SetSelectedObjectAttribute") as SetObjectAttributeCommand).ApplyAttribute(setSelectedAttributeManager.Library, attribute, setSelectedAttributeManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Here, unlike in the recorded text, the attribute goes through
            /// CommandAnalyzer.Escape.
            /// </summary>
            public string GetCommandString(string attribute)
            {
                return "GetSelectedObjectsAttribute(" + CommandAnalyzer.Escape(new object[] { attribute }) + ")";
            }
        }

        /// <summary>
        /// Checks LimitState but records nothing; attribute and value go to
        /// ApplyLibraryAttributeValue on the SetLibraryAttributeValueCommand.
        /// </summary>
        public class SetSelectedObjectsAttributeToLibraryCommand : ISchematicSetSelectedObjectsAttributeToLibraryCommand
        {
            private SchematicCommandManager setSelectedAttributeToLibraryManager;
            private List<int> setSelectedAttributeToLibraryModes;
            public SetSelectedObjectsAttributeToLibraryCommand(SchematicCommandManager parent)
            {
                setSelectedAttributeToLibraryManager = parent;
                setSelectedAttributeToLibraryModes = new List<int>() { 2 };
            }
            /// <summary>
            /// Neither string is checked for null or emptiness before the apply.
            /// </summary>
            public CommandResponse Exucecute(string attribute, string value)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedAttributeToLibraryManager.EditType].GetCommand("SetSelectedObjectAttributeToLibrary") as SetLibraryAttributeValueCommand).ApplyLibraryAttributeValue(setSelectedAttributeToLibraryManager.Library, attribute, value, setSelectedAttributeToLibraryManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The prefix reads GetSelectedObjectAttributeToLibrary, with Object singular, and the
            /// two strings are escaped in parameter order.
            /// </summary>
            public string GetCommandString(string attribute, string value)
            {
                return "GetSelectedObjectAttributeToLibrary(" + CommandAnalyzer.Escape(new object[] { attribute, value }) + ")";
            }
        }

        /// <summary>
        /// Checks LimitState but records nothing, passing the attribute name and visibility flag to
        /// ApplyAttributeVisibility.
        /// </summary>
        public class SetSelectedObjectsAttributeVisibleToLibraryCommand : ISchematicSetSelectedObjectsAttributeVisibleToLibraryCommand
        {
            private SchematicCommandManager setSelectedAttributeVisibleManager;
            private List<int> setSelectedAttributeVisibleModes;
            public SetSelectedObjectsAttributeVisibleToLibraryCommand(SchematicCommandManager parent)
            {
                setSelectedAttributeVisibleManager = parent;
                setSelectedAttributeVisibleModes = new List<int>() { 2 };
            }
            /// <summary>
            /// No After call follows, unlike the port commands.
            /// </summary>
            public CommandResponse Exucecute(string attribute, bool visible)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedAttributeVisibleManager.EditType].GetCommand("SetSelectedObjectAttributeVisibleToLibrary") as SetAttributeVisibilityCommand).ApplyAttributeVisibility(setSelectedAttributeVisibleManager.Library, attribute, visible, setSelectedAttributeVisibleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string attribute, bool visible)
            {
                return "GetSelectedObjectAttributeVisibleToLibrary(" + CommandAnalyzer.Escape(new object[] { attribute, visible }) + ")";
            }
        }

        /// <summary>
        /// Sets bold on the selection through BoldCommand, after recording a UseSelected entry.
        /// </summary>
        public class SetSelectedObjectsBoldCommand : ISchematicSetSelectedObjectsBoldCommand
        {
            private SchematicCommandManager setSelectedBoldManager;
            private List<int> setSelectedBoldModes;
            public SetSelectedObjectsBoldCommand(SchematicCommandManager parent)
            {
                setSelectedBoldManager = parent;
                setSelectedBoldModes = new List<int>() { 1 };
            }
            /// <summary>
            /// With bold true, the recorded text is "SetSelectedObjectsBold(True);".
            /// </summary>
            public CommandResponse Exucecute(bool bold)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsBold(" + bold + ");";
                setSelectedBoldManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedBoldManager.EditType].GetCommand("SetSelectedObjectBold") as BoldCommand).ApplyBold(setSelectedBoldManager.Library, bold, setSelectedBoldManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool bold)
            {
                return "GetSelectedObjectsBold(" + CommandAnalyzer.Escape(new object[] { bold }) + ")";
            }
        }

        /// <summary>
        /// Toggles bus rule visibility on the selection through BusRuleVisibleCommand, recording a
        /// UseSelected entry first.
        /// </summary>
        public class SetSelectedObjectsBusRuleVisibleCommand : ISchematicSetSelectedObjectsBusRuleVisibleCommand
        {
            private SchematicCommandManager setSelectedBusRuleVisibleManager;
            private List<int> setSelectedBusRuleVisibleModes;
            public SetSelectedObjectsBusRuleVisibleCommand(SchematicCommandManager parent)
            {
                setSelectedBusRuleVisibleManager = parent;
                setSelectedBusRuleVisibleModes = new List<int>() { 1 };
            }
            /// <summary>
            /// With visible false, the recorded text is "SetSelectedObjectsBusRuleVisible(False);".
            /// </summary>
            public CommandResponse Exucecute(bool visible)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsBusRuleVisible(" + visible + ");";
                setSelectedBusRuleVisibleManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedBusRuleVisibleManager.EditType].GetCommand("SetSelectedObjectBusRuleVisible") as BusRuleVisibleCommand).ApplyBusRuleVisible(setSelectedBusRuleVisibleManager.Library, visible, setSelectedBusRuleVisibleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool visible)
            {
                return "GetSelectedObjectsBusRuleVisible(" + CommandAnalyzer.Escape(new object[] { visible }) + ")";
            }
        }

        /// <summary>
        /// Sets the circle type of the selection through CircleTypeCommand, recording the enum's
        /// text form first.
        /// </summary>
        public class SetSelectedObjectsCircleTypeCommand : ISchematicSetSelectedObjectsCircleTypeCommand
        {
            private SchematicCommandManager setSelectedCircleTypeManager;
            private List<int> setSelectedCircleTypeModes;
            public SetSelectedObjectsCircleTypeCommand(SchematicCommandManager parent)
            {
                setSelectedCircleTypeManager = parent;
                setSelectedCircleTypeModes = new List<int>() { 1 };
            }
            /// <summary>
            /// circleType concatenates by member name, or by number if the value is undefined.
            /// </summary>
            public CommandResponse Exucecute(CircleType circleType)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsCircleType(" + circleType + ");";
                setSelectedCircleTypeManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedCircleTypeManager.EditType].GetCommand("SetSelectedObjectCircleType") as CircleTypeCommand).ApplyCircleType(setSelectedCircleTypeManager.Library, circleType, setSelectedCircleTypeManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(CircleType circleType)
            {
                return "GetSelectedObjectsCircleType(" + CommandAnalyzer.Escape(new object[] { circleType }) + ")";
            }
        }

        /// <summary>
        /// Runs with no LimitState check and no recording; it only dispatches to
        /// SetDrawingOrderCommand.
        /// </summary>
        public class SetSelectedObjectsDrawingOrderCommand : ISchematicSetSelectedObjectsDrawingOrderCommand
        {
            private SchematicCommandManager setSelectedDrawingOrderManager;
            private List<int> setSelectedDrawingOrderModes;
            public SetSelectedObjectsDrawingOrderCommand(SchematicCommandManager parent)
            {
                setSelectedDrawingOrderManager = parent;
                setSelectedDrawingOrderModes = new List<int>() { 1 };
            }
            /// <summary>
            /// order reaches ApplyDrawingOrder as given, including null or empty text.
            /// </summary>
            public CommandResponse Exucecute(string order)
            {
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedDrawingOrderManager.EditType].GetCommand("SetSelectedObjectDrawingOrder") as SetDrawingOrderCommand).ApplyDrawingOrder(setSelectedDrawingOrderManager.Library, order, setSelectedDrawingOrderManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string order)
            {
                return "GetSelectedObjectsDrawingOrder(" + CommandAnalyzer.Escape(new object[] { order }) + ")";
            }
        }

        /// <summary>
        /// Checks LimitState but records nothing, casting the registered entry to
        /// SetElectricTypeCommand2.
        /// </summary>
        public class SetSelectedObjectsElectricTypeCommand : ISchematicSetSelectedObjectsElectricTypeCommand
        {
            private SchematicCommandManager setSelectedElectricTypeManager;
            private List<int> setSelectedElectricTypeModes;
            public SetSelectedObjectsElectricTypeCommand(SchematicCommandManager parent)
            {
                setSelectedElectricTypeManager = parent;
                setSelectedElectricTypeModes = new List<int>() { 1 };
            }
            /// <summary>
            /// electricType is passed as is; no enum range check happens here.
            /// </summary>
            public CommandResponse Exucecute(ElectricType electricType)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedElectricTypeManager.EditType].GetCommand("SetSelectedObjectElectricType") as SetElectricTypeCommand2).ApplyElectricType(setSelectedElectricTypeManager.Library, electricType, setSelectedElectricTypeManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(ElectricType electricType)
            {
                return "GetSelectedObjectsElectricType(" + CommandAnalyzer.Escape(new object[] { electricType }) + ")";
            }
        }

        /// <summary>
        /// Unlike the other SetSelectedObjects commands that record, this one uses
        /// CommandEntryType.Normal and calls After. Its registered entry is cast to
        /// ExportBomSelectionCommand, whose ApplyExportBom receives the enable flag.
        /// </summary>
        public class SetSelectedObjectsEnableCommand : ISchematicSetSelectedObjectsEnableCommand
        {
            private SchematicCommandManager setSelectedEnableManager;
            private List<int> setSelectedEnableModes;
            public SetSelectedObjectsEnableCommand(SchematicCommandManager parent)
            {
                setSelectedEnableManager = parent;
                setSelectedEnableModes = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(bool enable)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsEnable(" + enable + ");";
                // The Normal entry type is passed here, where the neighbouring selection commands
                // pass UseSelected.
                setSelectedEnableManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Normal);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedEnableManager.EditType].GetCommand("SetSelectedObjectEnable") as ExportBomSelectionCommand).ApplyExportBom(setSelectedEnableManager.Library, enable, setSelectedEnableManager.CurrentMode);
                // Called only after ApplyExportBom has returned.
                setSelectedEnableManager.CurrentMode.CurrentMode.After();

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool enable)
            {
                return "GetSelectedObjectsEnable(" + CommandAnalyzer.Escape(new object[] { enable }) + ")";
            }
        }

        /// <summary>
        /// Applies an end angle to the selection through EndAngleCommand, recording a UseSelected
        /// entry first.
        /// </summary>
        public class SetSelectedObjectsEndAngleCommand : ISchematicSetSelectedObjectsEndAngleCommand
        {
            private SchematicCommandManager setSelectedEndAngleManager;
            private List<int> setSelectedEndAngleModes;
            public SetSelectedObjectsEndAngleCommand(SchematicCommandManager parent)
            {
                setSelectedEndAngleManager = parent;
                setSelectedEndAngleModes = new List<int>() { 1 };
            }
            /// <summary>
            /// endAngle is not normalized: 450 records "SetSelectedObjectsEndAngle(450);" and
            /// reaches ApplyEndAngle as 450.
            /// </summary>
            public CommandResponse Exucecute(long endAngle)
            {
                if ((int)ApplicationRole.LimitState > 2) return CommandResponse.UnOperated;
                string commandString = "SetSelectedObjectsEndAngle(" + endAngle + ");";
                setSelectedEndAngleManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.UseSelected);
                (AbstractDetailCommandMode.GetCommandSets()[setSelectedEndAngleManager.EditType].GetCommand("SetSelectedObjectEndAngle") as EndAngleCommand).ApplyEndAngle(setSelectedEndAngleManager.Library, endAngle, setSelectedEndAngleManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(long endAngle)
            {
                return "GetSelectedObjectsEndAngle(" + CommandAnalyzer.Escape(new object[] { endAngle }) + ")";
            }
        }

        public partial class SetSelectedObjectsEndPointCommand : ISchematicSetSelectedObjectsEndPointCommand
        {
            /// <summary>
            /// Fills the same role as the manager fields of the classes above, but under a
            /// different name.
            /// </summary>
            private SchematicCommandManager commandManager;
            /// <summary>
            /// Has no initializer here, so as a reference-type field it stays null until it is
            /// assigned.
            /// </summary>
            private List<int> entryKinds;
        }
    }
}
