/*
 * Wraps PCB edits as command objects nested in PCBCommands, and each object keeps the
 * PCBCommandManager it was built with. A typical Exucecute first refuses to run when
 * ApplicationRole.LimitState is at or above ViewerLimit. On first use it then looks up a
 * detail-command-mode editor by a fixed name in the mode settings for the manager's EditType, and
 * keeps it in a field for later calls. The editor gets the manager's Library, the call's arguments
 * and CurrentMode. Many commands then build a space-separated text line from their arguments and
 * enter it into the library's Catetaker, and the padstack, net and restriction commands end by
 * calling After on the current mode's CurrentMode. GetCommandString gives each operation a script
 * form: StringTable text on both sides of CommandAnalyzer.Escape of the same arguments.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// PCB用のコマンドクラス
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// SetCircleDrillToPadStackCommandのコマンドクラス
        /// </summary>
        public partial class SetCircleDrillToPadStackCommand : IPCBSetCircleDrillToPadStackCommand
        {
            /// <summary>
            /// Adds a round drill to padstack padstackId through the editor, records the command
            /// text, then runs After. It returns UnOperated without touching the library when the
            /// role limit blocks editing, and otherwise returns Operated whatever the drill call
            /// did inside.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                // LimitStateType values ordered at or after ViewerLimit block the edit, so a
                // viewer-level role ends here before any editor lookup or history entry.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                //コマンドにより呼ばれたModeの確認・Afterメソッドの実行
                if (circleDrillEditor == null)
                    circleDrillEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCircleDrillToPadStackCommandExecutor") as AddRoundDrillToPadStackCommand;
                // circleDrillEditor is looked up just above only while it is still null, so later
                // calls reuse it. The as cast leaves it null if the mode found under that name is
                // not an AddRoundDrillToPadStackCommand.
                circleDrillEditor.AddRoundDrill(commandManager.Library, padstackId, diameter, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);
                // Tokens are joined with single spaces and the line ends with a trailing space;
                // for example (3, 800, 50, 0, true) gives "circle-drill 3 800 50 0 True ", because
                // bool.ToString writes True or False.
                string returnString = "circle-drill " + padstackId.ToString() + " " + diameter.ToString() + " " + plusTolrerance.ToString()
                    + " " + minusTolrerance.ToString() + " " + isPlated.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.Normal);


                // After runs only once the edit and its Catetaker entry are both done, so the mode
                // finishes on the changed library.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned unconditionally once the role check has passed.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the script form of the same call: the arguments are escaped by
            /// CommandAnalyzer and wrapped in two StringTable entries, and the library is not
            /// touched.
            /// </summary>
            public string GetCommandString(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated) { return StringTable.GetString(26004) + CommandAnalyzer.Escape(padstackId, diameter, plusTolrerance, minusTolrerance, isPlated) + StringTable.GetString(25994); }
        }


        /// <summary>
        /// SetCirclePadToPadStackCommandのコマンドクラス
        /// </summary>
        public class SetCirclePadToPadStackCommand : IPCBSetCirclePadToPadStackCommand
        {
            /// <summary>
            /// Set once in the constructor. It supplies the Library, EditType and CurrentMode that
            /// every call reads.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 6 };
            /// <summary>
            /// Stays null until the first Exucecute, which fills it from the mode list for the
            /// manager's EditType.
            /// </summary>
            AddRoundPadToPadStackCommand padToPadStackEditor;
            public SetCirclePadToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Adds a round pad to one layer of padstack padstackId at the given offset, enters the
            /// command text, then calls After. The result is UnOperated only when the role limit
            /// blocks the edit.
            /// </summary>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY)
            {
                // Blocks the edit for viewer-level roles before anything is looked up or recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                //コマンドにより呼ばれたModeの確認・Afterメソッドの実行
                if (padToPadStackEditor == null)
                    padToPadStackEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCirclePadToPadStackCommandExecutor") as AddRoundPadToPadStackCommand;
                // The editor also receives CurrentMode, so the pad is added in the context of
                // whatever mode is active now.
                padToPadStackEditor.AddRoundPad(commandManager.Library, padstackId, layerNo, layerType, diameter, offsetX, offsetY, commandManager.CurrentMode);
                // layerType is inserted verbatim, so a value containing spaces adds extra tokens.
                // For example (3, 1, "X", 500, 0, -100) gives "circle-pad-to-padstack 3 1 X 500 0
                // -100 ".
                string returnString = "circle-pad-to-padstack " + padstackId.ToString() + " " + layerNo.ToString() + " " + layerType
                    + " " + diameter.ToString() + " " + offsetX.ToString() + " " + offsetY.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.Normal);


                // Called after the Catetaker entry, the same order the drill command uses.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned whenever the role check passed.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form uses the same six arguments, escaped by CommandAnalyzer and wrapped
            /// in StringTable text.
            /// </summary>
            public string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long offsetX, long offsetY)
            { return StringTable.GetString(26063) + CommandAnalyzer.Escape(padstackId, layerNo, layerType, diameter, offsetX, offsetY) + StringTable.GetString(25895); }
        }

        /// <summary>
        /// SetColorToNetCommandのコマンドクラス
        /// </summary>
        public class SetColorToNetCommand : IPCBSetColorToNetCommand
        {
            /// <summary>
            /// The manager passed at construction; its Library is cast to IPCBDataCoreInfo below to
            /// reach Catetaker.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 2 };
            /// <summary>
            /// Cached net-color editor, resolved on the first Exucecute from the mode registered
            /// under DSetColorToNetCommandExecutor.
            /// </summary>
            SetNetColorCommand2 colorToNetEditor;
            public SetColorToNetCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Applies color to the net named netName, writes a "netcolor" entry to Catetaker, then
            /// runs After on the current mode, and returns Operated.
            /// </summary>
            public CommandResponse Exucecute(string netName, uint color)
            {
                //コマンドにより呼ばれたModeの確認・Afterメソッドの実行
                if (colorToNetEditor == null)
                    colorToNetEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetColorToNetCommandExecutor") as SetNetColorCommand2;
                // The editor gets the library, the net name, the color value and the current mode.
                OperationResult operationResult = colorToNetEditor.SetNetColor(commandManager.Library, netName, color, commandManager.CurrentMode);
                // color is written in decimal, so (GND, 255) gives "netcolor GND 255 ". A net name
                // containing spaces is split into several tokens in this text.
                string returnString = "netcolor " + netName + " " + color.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.Normal);


                // Runs after the history entry has been recorded.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned after every completed call.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the net name and color through CommandAnalyzer between two
            /// StringTable strings.
            /// </summary>
            public string GetCommandString(string netName, uint color) { return StringTable.GetString(25858) + CommandAnalyzer.Escape(netName, color) + StringTable.GetString(25971); }
        }

        /// <summary>
        /// SetComponentRestrictionCommandのコマンドクラス
        /// </summary>
        public class SetComponentRestrictionCommand : IPCBSetComponentRestrictionCommand
        {
            /// <summary>
            /// The manager whose Library, EditType and CurrentMode the restriction call uses.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 2 };
            /// <summary>
            /// Null until first needed, then resolved from the
            /// DSetComponentRestrictionCommandExecutor mode.
            /// </summary>
            SetComponentRestrictionCommand2 componentRestrictionEditor;
            public SetComponentRestrictionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the component-restriction flag of the object with the given id, records the
            /// command text, then runs After.
            /// </summary>
            public CommandResponse Exucecute(int id, bool componentRestriction)
            {
                // Viewer-level roles get UnOperated here, and nothing is changed or recorded.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                //コマンドにより呼ばれたModeの確認・Afterメソッドの実行
                if (componentRestrictionEditor == null)
                    componentRestrictionEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetComponentRestrictionCommandExecutor") as SetComponentRestrictionCommand2;
                // The id and flag are forwarded unchanged together with the current mode.
                componentRestrictionEditor.SetComponentRestriction(commandManager.Library, id, componentRestriction, commandManager.CurrentMode);

                // Example: (12, true) gives "set component-restriction 12 True ". The flag appears
                // as True or False.
                string returnString = "set component-restriction " + id.ToString() + " " + componentRestriction.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.Normal);


                // Ends the current mode's step once the flag and its history entry are in place.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned for any call that got past the role check.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form wraps the escaped id and flag in StringTable text.
            /// </summary>
            public string GetCommandString(int id, bool componentRestriction)
            { return StringTable.GetString(25932) + CommandAnalyzer.Escape(id, componentRestriction) + StringTable.GetString(25763); }
        }

        /// <summary>
        /// SetCopperConnectSettingToPadStackCommandのコマンドクラス
        /// </summary>
        public class SetCopperConnectSettingToPadStackCommand : IPCBSetCopperConnectSettingToPadStackCommand
        {
            /// <summary>
            /// The manager supplying the library and current mode for the copper-connection edit.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 7 };
            /// <summary>
            /// Resolved on first use from the DSetCopperConnectSettingToPadStackCommandExecutor
            /// mode and reused afterward.
            /// </summary>
            SetPadStackCopperConnectSettingCommand copperConnectSettingEditor;
            public SetCopperConnectSettingToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets how padstack id connects to copper on one layer: connection and conductor
            /// types, conductor thickness, air gap and skew. It then records a "set thermal-relief
            /// padstack" line and runs After.
            /// </summary>
            public CommandResponse Exucecute(int id, int layer, CopperConnectionSettingType connectType, CopperConductorType conductorType, long conductorThickness, long airGap, bool isSkew)
            {
                // Stops viewer-level roles before the editor is looked up.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                //コマンドにより呼ばれたModeの確認・Afterメソッドの実行
                if (copperConnectSettingEditor == null)
                    copperConnectSettingEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCopperConnectSettingToPadStackCommandExecutor") as SetPadStackCopperConnectSettingCommand;
                // All seven settings go to the editor in one call, so they are applied together.
                copperConnectSettingEditor.SetPadStackCopperConnectSetting(commandManager.Library, id, layer, connectType, conductorType, conductorThickness, airGap, isSkew, commandManager.CurrentMode);
                // A null connectType or conductorType adds an empty string, so the line shows two
                // spaces in a row where that value would be. Example with both null: "set
                // thermal-relief padstack 4 2   100 200 False ".
                string returnString =
                    "set thermal-relief padstack " +
                    id.ToString() + " " +
                    layer.ToString() + " " +
                    (connectType is null ? (null) : connectType.ToString()) + " " +
                    (conductorType is null ? (null) : conductorType.ToString()) + " " +
                    conductorThickness.ToString() + " " +
                    airGap.ToString() + " " +
                    isSkew.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.Normal);


                // Runs after the history entry, as in the other padstack commands.
                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned whenever the role check passed.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes all seven arguments, including the two type objects, between
            /// two StringTable strings.
            /// </summary>
            public string GetCommandString(int id, int layer, CopperConnectionSettingType connectType, CopperConductorType conductorType, long conductorThickness, long airGap, bool isSkew)
            { return StringTable.GetString(25832) + CommandAnalyzer.Escape(id, layer, connectType, conductorType, conductorThickness, airGap, isSkew) + StringTable.GetString(25653); }
        }

        /// <summary>
        /// SetCopyOriginCommandのコマンドクラス
        /// </summary>
        public class SetCopyOriginCommand : IPCBSetCopyOriginCommand
        {
            /// <summary>
            /// The manager whose Library and CurrentMode the copy-origin call receives.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 2 };
            /// <summary>
            /// global:: is needed because this nested class shares the name SetCopyOriginCommand;
            /// without the prefix, the field type would resolve to the nested class itself.
            /// </summary>
            global::SetCopyOriginCommand copyOriginEditor;
            public SetCopyOriginCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the copy origin to (pointX, pointY) through the editor and returns Operated.
            /// Only the role check and the editor call run here.
            /// </summary>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // Viewer-level roles get UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // The editor is looked up under DSetCopyOriginCommandExecutor only while the field
                // is still null.
                if (copyOriginEditor == null)
                    copyOriginEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCopyOriginCommandExecutor") as global::SetCopyOriginCommand;
                // Both coordinates and the current mode go straight to the editor, with no checks
                // on them here.
                copyOriginEditor.ApplyCopyOrigin(commandManager.Library, pointX, pointY, commandManager.CurrentMode);

                // Returned after every call that passed the role check.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes both coordinates between two StringTable strings.
            /// </summary>
            public string GetCommandString(long  pointX, long  pointY)
            { return StringTable.GetString(25637) + CommandAnalyzer.Escape(pointX, pointY) + StringTable.GetString(25622); }
        }

        /// <summary>
        /// SetCreatingObjectsAngleCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsAngleCommand : IPCBSetCreatingObjectsAngleCommand
        {
            /// <summary>
            /// The manager supplying the library and current mode for the angle setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Cached editor from the DSetCreatingObjectsAngleCommandExecutor mode.
            /// </summary>
            SetCreatingAngleCommand angleEditor;
            public SetCreatingObjectsAngleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the angle for objects being created by rotating the temporary objects, and
            /// records the value as a CreateAfter entry.
            /// </summary>
            public CommandResponse Exucecute(long angle)
            {
                // The role check comes before any rotation.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (angleEditor == null)
                    angleEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsAngleCommandExecutor") as SetCreatingAngleCommand;
                // RotateTempObjects receives the angle as given, with no range check here.
                angleEditor.RotateTempObjects(commandManager.Library, angle, commandManager.CurrentMode);
                // Example: angle 90 gives "set creating-angle 90 ". This command uses CreateAfter
                // instead of Normal, and it does not call After.
                string returnString = "set creating-angle " + angle.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.CreateAfter);

                // Operated is returned once the rotation and the entry are done.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the angle between two StringTable strings.
            /// </summary>
            public string GetCommandString(long angle)
            { return StringTable.GetString(25697) + CommandAnalyzer.Escape(angle) + StringTable.GetString(25688); }
        }

        /// <summary>
        /// SetCreatingObjectsArcCornerRadiusCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsArcCornerRadiusCommand : IPCBSetCreatingObjectsArcCornerRadiusCommand
        {
            /// <summary>
            /// The manager that both Exucecute overloads use.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1, 0 };
            /// <summary>
            /// One cached editor is shared by both overloads, so whichever runs first resolves it
            /// for the other.
            /// </summary>
            SetArcCornerRadiusCommand arcCornerRadiusEditor;
            public SetCreatingObjectsArcCornerRadiusCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Applies the given corner radius through the editor and returns Operated.
            /// </summary>
            public CommandResponse Exucecute(long radius)
            {
                // Viewer-level roles get UnOperated from this overload.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // The lookup name matches the one in the parameterless overload, so both use the
                // same mode.
                if (arcCornerRadiusEditor == null)
                    arcCornerRadiusEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsArcCornerRadiusCommandExecutor") as SetArcCornerRadiusCommand;
                // The radius is passed as given; this overload makes no Catetaker entry and does
                // not call After.
                arcCornerRadiusEditor.ApplyArcCornerRadius(commandManager.Library, radius, commandManager.CurrentMode);

                // Returned after the editor call.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form for a given radius: escaped value between two StringTable strings.
            /// </summary>
            public string GetCommandString(long radius)
            { return StringTable.GetString(26532) + CommandAnalyzer.Escape(radius) + StringTable.GetString(26497); }

            /// <summary>
            /// Sets the corner radius from a dialog instead of from an argument, using the same
            /// cached editor.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The same role check as the radius overload.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                // The editor is resolved here only if neither overload has run before.
                if (arcCornerRadiusEditor == null)
                    arcCornerRadiusEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsArcCornerRadiusCommandExecutor") as SetArcCornerRadiusCommand;
                // The editor method reads the value from its dialog, so only the library and
                // current mode are passed.
                arcCornerRadiusEditor.ApplyArcCornerRadiusFromDialog(commandManager.Library, commandManager.CurrentMode);

                // Operated is returned without any record of what the dialog produced.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The parameterless script form is a single StringTable entry with nothing escaped.
            /// </summary>
            public string GetCommandString()
            { return StringTable.GetString(26605); }
        }

        /// <summary>
        /// SetCreatingObjectsArrowSizeCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsArrowSizeCommand : IPCBSetCreatingObjectsArrowSizeCommand
        {
            /// <summary>
            /// The manager supplying the library and mode for the arrow-size setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Cached from the DSetCreatingObjectsArrowSizeCommandExecutor mode on first use.
            /// </summary>
            SetCreatingObjectsArrowSizeCommand2 arrowSizeEditor;
            public SetCreatingObjectsArrowSizeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the arrow size for objects being created and records it as a CreateAfter entry.
            /// </summary>
            public CommandResponse Exucecute(long arrowSize)
            {
                // Viewer-level roles get UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (arrowSizeEditor == null)
                    arrowSizeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsArrowSizeCommandExecutor") as SetCreatingObjectsArrowSizeCommand2;
                // The size goes to the editor unchanged.
                arrowSizeEditor.SetCreatingObjectsArrowSize(commandManager.Library, arrowSize, commandManager.CurrentMode);
                // Example: arrowSize 150 gives "creating-arrow-size 150 ".
                string returnString = "creating-arrow-size " + arrowSize.ToString() + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.CreateAfter);

                // Returned after the editor call and the entry.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form wraps the escaped size in StringTable text.
            /// </summary>
            public string GetCommandString(long arrowSize)
            { return StringTable.GetString(26382) + CommandAnalyzer.Escape(arrowSize) + StringTable.GetString(26465); }
        }
        /// <summary>
        /// SetCreatingObjectsCircleDimensionTypeCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsCircleDimensionTypeCommand : IPCBSetCreatingObjectsCircleDimensionTypeCommand
        {
            /// <summary>
            /// The manager used for the circle-dimension-type setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Resolved from DSetCreatingObjectsCircleDimensionTypeCommandExecutor the first time
            /// it is needed.
            /// </summary>
            SetCreatingObjectsCircleDimensionTypeCommand2 circleDimensionTypeEditor;
            public SetCreatingObjectsCircleDimensionTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the circle dimension type for objects being created and records it as a
            /// CreateAfter entry.
            /// </summary>
            public CommandResponse Exucecute(CircleDimensionType circleDimensionType)
            {
                // The role check runs first.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (circleDimensionTypeEditor == null)
                    circleDimensionTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsCircleDimensionTypeCommandExecutor") as SetCreatingObjectsCircleDimensionTypeCommand2;
                // The type object goes to the editor together with the current mode.
                circleDimensionTypeEditor.SetCreatingObjectsCircleDimensionType(commandManager.Library, circleDimensionType, commandManager.CurrentMode);
                // A null type gives "set creatingcircle-dimension  " with two spaces, because
                // concatenating a null string adds nothing.
                string returnString = "set creatingcircle-dimension " + (circleDimensionType is null ? (null ): circleDimensionType.ToString()) + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.CreateAfter);

                // Operated is returned once the entry is recorded.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the type between two StringTable strings.
            /// </summary>
            public string GetCommandString(CircleDimensionType circleDimensionType)
            { return StringTable.GetString(26256) + CommandAnalyzer.Escape(circleDimensionType) + StringTable.GetString(26361); }
        }

        /// <summary>
        /// SetCreatingObjectsCornerShapeTypeCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsCornerShapeTypeCommand : IPCBSetCreatingObjectsCornerShapeTypeCommand
        {
            /// <summary>
            /// The manager used for the corner-shape setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Cached editor from the DSetCreatingObjectsCornerShapeTypeCommandExecutor mode.
            /// </summary>
            SetCornerShapeTypeCommand cornerShapeTypeEditor;
            public SetCreatingObjectsCornerShapeTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the corner shape type for objects being created and records it as a CreateAfter
            /// entry.
            /// </summary>
            public CommandResponse Exucecute(CornerShapeType cornerShapeType)
            {
                // Viewer-level roles get UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (cornerShapeTypeEditor == null)
                    cornerShapeTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsCornerShapeTypeCommandExecutor") as SetCornerShapeTypeCommand;
                // The shape type goes to the editor together with the current mode.
                cornerShapeTypeEditor.ApplyCornerShapeType(commandManager.Library, cornerShapeType, commandManager.CurrentMode);
                // The history text uses the type's ToString. A null type leaves the token empty.
                string returnString = "set creating-corner-shape " + (cornerShapeType is null ? (null) : cornerShapeType.ToString()) + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.CreateAfter);

                // Returned after the edit and the entry.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the shape type between two StringTable strings.
            /// </summary>
            public string GetCommandString(CornerShapeType cornerShapeType)
            { return StringTable.GetString(26144) + CommandAnalyzer.Escape(cornerShapeType) + StringTable.GetString(26125); }
        }

        /// <summary>
        /// SetCreatingObjectsCreateLayerCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsCreateLayerCommand : IPCBSetCreatingObjectsCreateLayerCommand
        {
            /// <summary>
            /// The manager used for the create-layer setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Cached from the DSetCreatingObjectsCreateLayerCommandExecutor mode.
            /// </summary>
            SetCreateLayerCommand createLayerEditor;
            public SetCreatingObjectsCreateLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the layer number on which objects are created. Only the editor is called; no
            /// Catetaker entry is made.
            /// </summary>
            public CommandResponse Exucecute(int create_layer)
            {
                // Role check before the lookup.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (createLayerEditor == null)
                    createLayerEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsCreateLayerCommandExecutor") as SetCreateLayerCommand;
                // The layer number is passed as given, with no range check here.
                createLayerEditor.ApplyCreateLayer(commandManager.Library, create_layer, commandManager.CurrentMode);

                // Operated is returned after the editor call.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the layer number between two StringTable strings.
            /// </summary>
            public string GetCommandString(int create_layer)
            { return StringTable.GetString(26221) + CommandAnalyzer.Escape(create_layer) + StringTable.GetString(26190); }
        }

        /// <summary>
        /// SetCreatingObjectsCreateLayerTypeCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsCreateLayerTypeCommand : IPCBSetCreatingObjectsCreateLayerTypeCommand
        {
            /// <summary>
            /// The manager used for the create-layer-type setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Resolved from the DSetCreatingObjectsCreateLayerTypeCommandExecutor mode on first
            /// use.
            /// </summary>
            SetCreateLayerTypeCommand createLayerTypeEditor;
            public SetCreatingObjectsCreateLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the layer type for objects being created from a string. Only the editor is
            /// called.
            /// </summary>
            public CommandResponse Exucecute(string create_layer_type)
            {
                // Role check before the lookup.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (createLayerTypeEditor == null)
                    createLayerTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsCreateLayerTypeCommandExecutor") as SetCreateLayerTypeCommand;
                // The string is forwarded unchanged; how it is read is left to the editor.
                createLayerTypeEditor.ApplyCreateLayerType(commandManager.Library, create_layer_type, commandManager.CurrentMode);

                // Returned after the editor call.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the layer-type string between two StringTable strings.
            /// </summary>
            public string GetCommandString(string create_layer_type)
            { return StringTable.GetString(25002) + CommandAnalyzer.Escape(create_layer_type) + StringTable.GetString(25079); }
        }

        /// <summary>
        /// SetCreatingObjectsDimensionArrowAlignTypeCommandのコマンドクラス
        /// </summary>
        public class SetCreatingObjectsDimensionArrowAlignTypeCommand : IPCBSetCreatingObjectsDimensionArrowAlignTypeCommand
        {
            /// <summary>
            /// The manager used for the arrow-align setting.
            /// </summary>
            PCBCommandManager commandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// Cached from the DSetCreatingObjectsDimensionArrowAlignTypeCommandExecutor mode.
            /// </summary>
            SetCreatingObjectsDimensionArrowAlignTypeCommand2 dimensionArrowAlignTypeEditor;
            public SetCreatingObjectsDimensionArrowAlignTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Sets the dimension arrow alignment for objects being created and records it as a
            /// CreateAfter entry.
            /// </summary>
            public CommandResponse Exucecute(DimensionArrowAlignType dimensionArrowAlignType)
            {
                // Viewer-level roles get UnOperated.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                    return CommandResponse.UnOperated;
                if (dimensionArrowAlignTypeEditor == null)
                    dimensionArrowAlignTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].FindMode("DSetCreatingObjectsDimensionArrowAlignTypeCommandExecutor") as SetCreatingObjectsDimensionArrowAlignTypeCommand2;
                // The align type and current mode go to the editor.
                dimensionArrowAlignTypeEditor.SetCreatingObjectsDimensionArrowAlignType(commandManager.Library, dimensionArrowAlignType, commandManager.CurrentMode);
                // The text uses the keyword "set creating_dimension-arrow-align", with an
                // underscore and hyphens. A null type leaves an empty token.
                string returnString = "set creating_dimension-arrow-align " + (dimensionArrowAlignType is null ? (null ):dimensionArrowAlignType.ToString()) + " ";
                ((Renrano.Data.PCB.IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(returnString, CommandEntryType.CreateAfter);

                // Returned after the edit and the entry.
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The script form escapes the align type between two StringTable strings.
            /// </summary>
            public string GetCommandString(DimensionArrowAlignType dimensionArrowAlignType)
            { return StringTable.GetString(24878) + CommandAnalyzer.Escape(dimensionArrowAlignType) + StringTable.GetString(24947); }
        }

        /// <summary>
        /// SetCreatingObjectsDimensionArrowTypeCommandのコマンドクラス
        /// </summary>
        public partial class SetCreatingObjectsDimensionArrowTypeCommand : IPCBSetCreatingObjectsDimensionArrowTypeCommand
        {
            /// <summary>
            /// The manager passed at construction, held under this class's own field name.
            /// </summary>
            PCBCommandManager arrowCommandManager;
            List<int> commandModes = new List<int>() { 1 };
            /// <summary>
            /// The editor field for the dimension arrow type; it starts as null.
            /// </summary>
            SetDimensionArrowTypeCommand2 arrowTarget;
            /// <summary>
            /// Only stores the parent manager; no lookup happens at construction.
            /// </summary>
            public SetCreatingObjectsDimensionArrowTypeCommand(PCBCommandManager parent)
            {
                arrowCommandManager = parent;
            }
        }
    }
}
