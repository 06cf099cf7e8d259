using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Commands : SetCustomPadToPadStack
        /// </summary>
        public partial class SetCustomPadToPadStackCommand : IPCBSetCustomPadToPadStackCommand
        {
            /// <summary>
            /// Set a shape of Custom Pad
            /// </summary>
            /// <param name="padstackId">Object ID(Your choice what this object is is)</param>
            /// <param name="layerNo">Order of target pad shape displayed for user interface</param>
            /// <param name="layerType">The type of target piece (Copper, ...1, -Mask, Drill, etc.)</param>
            /// <param name="offsetX">Offset X</param>
            /// <param name="offsetY">Offset Y</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long offsetX, long offsetY)
            {
                // Any role at or above the Input limit may not edit. Such a role gets UnOperated
                // and nothing is applied, logged or refreshed.
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (padToPadStackSetter == null)
                {
                    // The mode object is looked up once per command instance and cached; the
                    // lookup uses the edit type current at that moment, so a later change of edit
                    // type keeps using the cached mode. The 'as' cast gives null if the registered
                    // mode is of another type, and the call below would then throw.
                    padToPadStackSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(20845)) as AddCustomPadCommand;
                }

                // The pad is applied before anything is logged, so an exception here leaves no
                // history entry for this command.
                padToPadStackSetter.AddCustomPad(commandManager.Library, padstackId, layerNo, layerType, offsetX, offsetY, commandManager.CurrentMode);
                // The replay string is built by plain concatenation with no escaping, unlike
                // GetCommandString, so layerType goes into it exactly as passed. Its pieces come
                // from the string table, so the entry's format depends on those table entries.
                string serializeString = StringTable.GetString(20806) + padstackId.ToString() + StringTable.GetString(20670) + layerNo.ToString() + StringTable.GetString(20668) + layerType + StringTable.GetString(20665) + offsetX.ToString() + StringTable.GetString(20670) + offsetY.ToString() + StringTable.GetString(20646);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                // After() on the active mode runs only after the change and its history entry are
                // in place, so it sees the edited library.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="padstackId">Object ID(Your choice what this object is is)</param>
            /// <param name="layerNo">Order of target pad shape displayed for user interface</param>
            /// <param name="layerType">The type of target piece (Copper, ...1, -Mask, Drill, etc.)</param>
            /// <param name="offsetX">Offset X</param>
            /// <param name="offsetY">Offset Y</param>
            /// <returns></returns>
            public string GetCommandString(int padstackId, int layerNo, string layerType, long offsetX, long offsetY)
            {
                // Arguments pass through CommandAnalyzer.Escape, so this string can differ from
                // the history entry built in Exucecute for the same values.
                return StringTable.GetString(20644) + CommandAnalyzer.Escape(padstackId, layerNo, layerType, offsetX, offsetY) + StringTable.GetString(20636);
            }
        }

        /// <summary>
        /// Commands : SetDescription
        /// </summary>
        public class SetDescriptionCommand : IPCBSetDescriptionCommand
        {

            /// <summary>
            /// The manager supplies the library, the edit type, the current mode and the history
            /// store used by every call.
            /// </summary>
            PCBCommandManager commandManager;
            /// <summary>
            /// The mode id list is filled in the constructor and is not read anywhere in this
            /// class.
            /// </summary>
            List<int> modeIds;
            /// <summary>
            /// Filled on first use and then reused for the lifetime of this command object.
            /// </summary>
            DescriptionCommand descriptionTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDescriptionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Fixed to one mode id, 2, the same value most of the commands here use.
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Description of Package/Padstack/Part
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="description">Description</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, string description)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (descriptionTarget == null)
                {
                    // Looked up lazily, so construction does not depend on the edit type settings
                    // being ready.
                    descriptionTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(20634)) as DescriptionCommand;
                }

                // The description goes to the detail mode as given, including null or an empty
                // string.
                descriptionTarget.ApplyDescription(commandManager.Library, id, description, commandManager.CurrentMode);
                // The description is concatenated into the entry without escaping, so a
                // description containing the separator characters changes how the entry reads.
                string serializeString = StringTable.GetString(20619) + id.ToString() + StringTable.GetString(20731) + description + StringTable.GetString(20728);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="description">Description</param>
            /// <returns></returns>
            public string GetCommandString(int id, string description)
            {
                // Escaped form of the same arguments, for a replayable command string.
                return StringTable.GetString(20709) + CommandAnalyzer.Escape(id, description) + StringTable.GetString(20693);
            }
        }

        /// <summary>
        /// Commands : SetDimensionArrowAlignType
        /// </summary>
        public class SetDimensionArrowAlignTypeCommand : IPCBSetDimensionArrowAlignTypeCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            DimensionArrowAlignCommand dimensionArrowAlignTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionArrowAlignTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension Arrow Align Type.
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionArrowAlignType">Dimension Arrow Align Type.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, DimensionArrowAlignType? dimensionArrowAlignType)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionArrowAlignTarget == null)
                {
                    // Cached after the first call; later calls skip the settings lookup.
                    dimensionArrowAlignTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(20691)) as DimensionArrowAlignCommand;
                }

                dimensionArrowAlignTarget.ApplyDimensionArrowAlignType(commandManager.Library, id, dimensionArrowAlignType, commandManager.CurrentMode);
                // A null align type adds nothing between the separators, because string
                // concatenation turns null into an empty string.
                string serializeString = StringTable.GetString(20680) + id.ToString() + StringTable.GetString(20524) + dimensionArrowAlignType + StringTable.GetString(20522);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionArrowAlignType">Dimension Arrow Align Type.</param>
            /// <returns></returns>
            public string GetCommandString(int id, DimensionArrowAlignType? dimensionArrowAlignType)
            {
                // The nullable value is passed to Escape as is, so null reaches it unchanged.
                return StringTable.GetString(20520) + CommandAnalyzer.Escape(id, dimensionArrowAlignType) + StringTable.GetString(20492);
            }
        }

        /// <summary>
        /// Commands : SetDimensionArrowType
        /// </summary>
        public class SetDimensionArrowTypeCommand : IPCBSetDimensionArrowTypeCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            DimensionArrowCommand dimensionArrowTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionArrowTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension Arrow Type.
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionArrowType">Dimension Arrow Type.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, DimensionArrowType? dimensionArrowType)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionArrowTarget == null)
                {
                    // Cached after the first call, so the edit type is read only once.
                    dimensionArrowTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(20490)) as DimensionArrowCommand;
                }

                dimensionArrowTarget.ApplyDimensionArrowType(commandManager.Library, id, dimensionArrowType, commandManager.CurrentMode);
                // A null arrow type adds an empty value to the entry; otherwise the enum's name is
                // used.
                string serializeString = StringTable.GetString(20580) + id.ToString() + StringTable.GetString(20573) + dimensionArrowType + StringTable.GetString(20571);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionArrowType">Dimension Arrow Type.</param>
            /// <returns></returns>
            public string GetCommandString(int id, DimensionArrowType? dimensionArrowType)
            {
                return StringTable.GetString(20569) + CommandAnalyzer.Escape(id, dimensionArrowType) + StringTable.GetString(21426);
            }
        }

        /// <summary>
        /// Commands : SetDimensionLineThickness
        /// </summary>
        public class SetDimensionLineThicknessCommand : IPCBSetDimensionLineThicknessCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            SetDimensionLineThicknessCommand2 dimensionLineThicknessTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionLineThicknessCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension Line Thickness.
			/// This is no meaning when using  text directional .
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="thickness">Thickness [nm]</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, long thickness)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionLineThicknessTarget == null)
                {
                    // The thickness mode is cached like the other targets, keyed by the edit type
                    // in use at the first call.
                    dimensionLineThicknessTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21424)) as SetDimensionLineThicknessCommand2;
                }

                // Thickness is in nanometres, per the parameter doc, and is passed on without a
                // range check.
                dimensionLineThicknessTarget.ApplyDimensionLineThickness(commandManager.Library, id, thickness, commandManager.CurrentMode);
                // The long is written with ToString, which follows the current culture's number
                // format.
                string serializeString = StringTable.GetString(21398) + id.ToString() + StringTable.GetString(21387) + thickness.ToString() + StringTable.GetString(21385);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="thickness">Thickness [nm]</param>
            /// <returns></returns>
            public string GetCommandString(int id, long thickness)
            {
                return StringTable.GetString(21495) + CommandAnalyzer.Escape(id, thickness) + StringTable.GetString(21484);
            }
        }

        /// <summary>
        /// Commands : SetDimensionTextAlignType
        /// </summary>
        public class SetDimensionTextAlignTypeCommand : IPCBSetDimensionTextAlignTypeCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            DimensionTextAlignCommand dimensionTextAlignTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionTextAlignTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension text Align Type
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionTextAlignType">Dimension text Align Type.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, DimensionTextAlignType? dimensionTextAlignType)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionTextAlignTarget == null)
                {
                    // Cached after the first call.
                    dimensionTextAlignTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21482)) as DimensionTextAlignCommand;
                }

                dimensionTextAlignTarget.ApplyDimensionTextAlignType(commandManager.Library, id, dimensionTextAlignType, commandManager.CurrentMode);
                // A null align type adds nothing to the entry, because concatenation treats null
                // as empty.
                string serializeString = StringTable.GetString(21440) + id.ToString() + StringTable.GetString(21285) + dimensionTextAlignType + StringTable.GetString(21283);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionTextAlignType">Dimension text Align Type.</param>
            /// <returns></returns>
            public string GetCommandString(int id, DimensionTextAlignType? dimensionTextAlignType)
            {
                return StringTable.GetString(21281) + CommandAnalyzer.Escape(id, dimensionTextAlignType) + StringTable.GetString(21254);
            }
        }

        /// <summary>
        /// Commands : SetDimensionTextAngleType
        /// </summary>
        public class SetDimensionTextAngleTypeCommand : IPCBSetDimensionTextAngleTypeCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            DimensionTextAngleCommand dimensionTextAngleTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionTextAngleTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension text Angle Type.
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionTextAngleType">Dimension text Angle Type.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, DimensionTextAngleType? dimensionTextAngleType)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionTextAngleTarget == null)
                {
                    // Cached after the first call.
                    dimensionTextAngleTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21252)) as DimensionTextAngleCommand;
                }

                dimensionTextAngleTarget.ApplyDimensionTextAngleType(commandManager.Library, id, dimensionTextAngleType, commandManager.CurrentMode);
                // A null angle type adds an empty value to the entry.
                string serializeString = StringTable.GetString(21370) + id.ToString() + StringTable.GetString(21343) + dimensionTextAngleType + StringTable.GetString(21341);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="dimensionTextAngleType">Dimension text Angle Type.</param>
            /// <returns></returns>
            public string GetCommandString(int id, DimensionTextAngleType? dimensionTextAngleType)
            {
                return StringTable.GetString(21339) + CommandAnalyzer.Escape(id, dimensionTextAngleType) + StringTable.GetString(21168);
            }
        }

        /// <summary>
        /// Commands : SetDimensionZeroSuppressionType
        /// </summary>
        public class SetDimensionZeroSuppressionTypeCommand : IPCBSetDimensionZeroSuppressionTypeCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            SetDimensionZeroSuppressionCommand dimensionZeroSuppressionTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDimensionZeroSuppressionTypeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Dimension zero Suppression
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="zeroSuppression">Dimension zero Suppression Type.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, DimensionZeroSuppressionType? zeroSuppression)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (dimensionZeroSuppressionTarget == null)
                {
                    // Cached after the first call.
                    dimensionZeroSuppressionTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21182)) as SetDimensionZeroSuppressionCommand;
                }

                dimensionZeroSuppressionTarget.ApplyDimensionZeroSuppression(commandManager.Library, id, zeroSuppression, commandManager.CurrentMode);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(GetCommandString(id, zeroSuppression), CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();

                // Operated is returned once the apply call comes back; no other result is checked.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="zeroSuppression">Dimension zero Suppression Type.</param>
            /// <returns></returns>
            public string GetCommandString(int id, DimensionZeroSuppressionType? zeroSuppression)
            {
                return StringTable.GetString(21150) + CommandAnalyzer.Escape(id, zeroSuppression) + StringTable.GetString(21245);
            }
        }

        /// <summary>
        /// Commands : SetDisplayDigit
        /// </summary>
        public class SetDisplayDigitCommand : IPCBSetDisplayDigitCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            SetDisplayDigitCommand2 displayDigitTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDisplayDigitCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Display Digit
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="displayDigit">Display Digit</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, int displayDigit)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (displayDigitTarget == null)
                {
                    // Cached after the first call.
                    displayDigitTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21243)) as SetDisplayDigitCommand2;
                }

                // The digit count is passed on unchecked; zero and negative values reach the mode
                // as given.
                displayDigitTarget.ApplyDisplayDigit(commandManager.Library, id, displayDigit, commandManager.CurrentMode);
                // The int is written with ToString in the current culture.
                string serializeString = StringTable.GetString(21227) + id.ToString() + StringTable.GetString(21210) + displayDigit.ToString() + StringTable.GetString(21208);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="displayDigit">Display Digit</param>
            /// <returns></returns>
            public string GetCommandString(int id, int displayDigit)
            {
                return StringTable.GetString(21190) + CommandAnalyzer.Escape(id, displayDigit) + StringTable.GetString(21045);
            }
        }

        /// <summary>
        /// Commands : SetDisplayUnit
        /// </summary>
        public class SetDisplayUnitCommand : IPCBSetDisplayUnitCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            SetDisplayUnitCommand2 displayUnitTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDisplayUnitCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Display Unit
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="displayUnit">Display Unit.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, UnitType? displayUnit)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (displayUnitTarget == null)
                {
                    // Cached after the first call.
                    displayUnitTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21043)) as SetDisplayUnitCommand2;
                }

                displayUnitTarget.ApplyDisplayUnit(commandManager.Library, id, displayUnit, commandManager.CurrentMode);
                // A null unit adds an empty value to the entry; otherwise the enum's name is used.
                string serializeString = StringTable.GetString(21028) + id.ToString() + StringTable.GetString(21012) + displayUnit + StringTable.GetString(21010);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="displayUnit">Display Unit.</param>
            /// <returns></returns>
            public string GetCommandString(int id, UnitType? displayUnit)
            {
                return StringTable.GetString(21008) + CommandAnalyzer.Escape(id, displayUnit) + StringTable.GetString(20992);
            }
        }

        /// <summary>
        /// Commands : SetDonutPadToPadStack
        /// </summary>
        public class SetDonutPadToPadStackCommand : IPCBSetDonutPadToPadStackCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            DonutPadToPadStackCommand donutPadTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDonutPadToPadStackCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Unlike the other commands in this file, this one uses mode id 7.
                this.modeIds = new List<int>() { 7 };
            }

            /// <summary>
            /// Set a shape of Donut Pad
            /// </summary>
            /// <param name="padstackId">Object ID(Your choice what this object is is)</param>
            /// <param name="layerNo">Order of target pad shape displayed for user interface</param>
            /// <param name="layerType">The type of target piece (Copper, ...1, -Mask, Drill, etc.)</param>
            /// <param name="diameter">Diameter [nm]</param>
            /// <param name="innerDiameter">Stub Diameter [nm]</param>
            /// <param name="offsetX">Offset X</param>
            /// <param name="offsetY">Offset Y</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long innerDiameter, long offsetX, long offsetY)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (donutPadTarget == null)
                {
                    // Cached after the first call.
                    donutPadTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(21006)) as DonutPadToPadStackCommand;
                }

                // Both diameters are in nanometres. Neither value is checked here, including
                // whether the inner diameter is smaller than the outer one.
                donutPadTarget.ApplyDonutPadToPadStack(commandManager.Library, padstackId, layerNo, layerType, diameter, innerDiameter, offsetX, offsetY, commandManager.CurrentMode);
                // Seven values in a fixed order: padstack, layer number, layer type, diameter,
                // inner diameter, offset X, offset Y. A replay reader depends on this order, and
                // on it matching the parameter order used in GetCommandString.
                string serializeString = StringTable.GetString(21112) + padstackId.ToString() + StringTable.GetString(21073) + layerNo.ToString() + StringTable.GetString(21087) + layerType + StringTable.GetString(21084) + diameter.ToString() + StringTable.GetString(21073) + innerDiameter.ToString() + StringTable.GetString(21073) + offsetX.ToString() + StringTable.GetString(21073) + offsetY.ToString() + StringTable.GetString(21081);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="padstackId">Object ID(Your choice what this object is is)</param>
            /// <param name="layerNo">Order of target pad shape displayed for user interface</param>
            /// <param name="layerType">The type of target piece (Copper, ...1, -Mask, Drill, etc.)</param>
            /// <param name="diameter">Diameter [nm]</param>
            /// <param name="innerDiameter">Diameter [nm]</param>
            /// <param name="offsetX">Offset X</param>
            /// <param name="offsetY">Offset Y</param>
            /// <returns></returns>
            public string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long innerDiameter, long offsetX, long offsetY)
            {
                // The arguments go to Escape in the same order as in Exucecute's history entry.
                return StringTable.GetString(21063) + CommandAnalyzer.Escape(padstackId, layerNo, layerType, diameter, innerDiameter, offsetX, offsetY) + StringTable.GetString(23984);
            }
        }

        /// <summary>
        /// Commands : SetDrillRestriction
        /// </summary>
        public class SetDrillRestrictionCommand : IPCBSetDrillRestrictionCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            /// <summary>
            /// global:: selects the top-level type of the same name, not this nested class.
            /// </summary>
            global::SetDrillRestrictionCommand drillRestrictionTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetDrillRestrictionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Drill Restriction
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="drillRestriction">The setting of Drill restrict.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, bool drillRestriction)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (drillRestrictionTarget == null)
                {
                    // Cached after the first call; the cast is to the top-level type.
                    drillRestrictionTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(23998)) as global::SetDrillRestrictionCommand;
                }

                // Neither a history entry nor the After() refresh follows this call.
                drillRestrictionTarget.ApplyDrillRestriction(commandManager.Library, id, drillRestriction, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="drillRestriction">The setting of Drill restrict.</param>
            /// <returns></returns>
            public string GetCommandString(int id, bool drillRestriction)
            {
                return StringTable.GetString(23978) + CommandAnalyzer.Escape(id, drillRestriction) + StringTable.GetString(23941);
            }
        }

        /// <summary>
        /// Commands : SetElectricRestriction
        /// </summary>
        public class SetElectricRestrictionCommand : IPCBSetElectricRestrictionCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            SetElectricRestrictionCommand2 electricRestrictionTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetElectricRestrictionCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.modeIds = new List<int>() { 2 };
            }

            /// <summary>
            /// Change Electric Restriction
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="electricRestriction">The setting of Electric restrict.</param>
            /// <returns></returns>
            public CommandResponse Exucecute(int id, bool electricRestriction)
            {
                if (Renrano.Utility.Const.ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }

                if (electricRestrictionTarget == null)
                {
                    // Cached after the first call.
                    electricRestrictionTarget = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(23939)) as SetElectricRestrictionCommand2;
                }

                electricRestrictionTarget.ApplyElectricRestriction(commandManager.Library, id, electricRestriction, commandManager.CurrentMode);
                // bool.ToString gives "True" or "False" in the entry.
                string serializeString = StringTable.GetString(24060) + id.ToString() + StringTable.GetString(24020) + electricRestriction.ToString() + StringTable.GetString(24018);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(serializeString, CommandEntryType.EditCommand);

                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get a serialized string of arguments
            /// </summary>
            /// <param name="id">Object ID(Your choice what this object is is)</param>
            /// <param name="electricRestriction">The setting of Electric restrict.</param>
            /// <returns></returns>
            public string GetCommandString(int id, bool electricRestriction)
            {
                return StringTable.GetString(24016) + CommandAnalyzer.Escape(id, electricRestriction) + StringTable.GetString(24008);
            }
        }

        /// <summary>
        /// Commands : SetEndAngle
        /// </summary>
        public partial class SetEndAngleCommand : IPCBSetEndAngleCommand
        {

            PCBCommandManager commandManager;
            List<int> modeIds;
            /// <summary>
            /// Only the constructor appears in this part; this field and the mode id list are set
            /// up for the rest of this partial class.
            /// </summary>
            EndAngleCommand endAngleMode;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">PCBCommandManager</param>
            public SetEndAngleCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Mode id 2, the same as most of the commands here.
                this.modeIds = new List<int>() { 2 };
            }
        }
    }
}
