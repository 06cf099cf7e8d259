/*
 * Exposes the schematic command objects through explicit ISchematicCommands properties, each
 * building its command on first read and handing back that same cached object on every later read.
 * Each getter tests its own backing field with ??; when the field is null, it constructs the
 * matching command class with commandManager, stores it, and the value of the assignment
 * expression becomes the result. The accessors share no state beyond commandManager, so reading
 * one never constructs another, and nothing here clears a field once it is set. The only ordering
 * rule is that commandManager must already hold the intended manager when a given command is first
 * read.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// Trace: on the first read, setActiveSymbolGroupInstanceIDToLibraryCommand is null, so the
        /// right side runs, constructs the command with commandManager, assigns it and returns it.
        /// On the second read the field is non-null, so ?? short-circuits and returns the stored
        /// object without touching commandManager. The parenthesised assignment behaves the same as
        /// ??= would.
        /// </summary>
        ISchematicSetActiveSymbolGroupInstanceIDToLibraryCommand ISchematicCommands.SetActiveSymbolGroupInstanceIDToLibrary
            => setActiveSymbolGroupInstanceIDToLibraryCommand ?? (setActiveSymbolGroupInstanceIDToLibraryCommand = new SetActiveSymbolGroupInstanceIDToLibraryCommand(commandManager));

        /// <summary>
        /// A field separate from the one above caches this command, so the group-instance-ID and
        /// index variants never share an object even though both target the library. Reading one
        /// leaves the other's field still null.
        /// </summary>
        ISchematicSetActiveSymbolIndexToLibraryCommand ISchematicCommands.SetActiveSymbolIndexToLibrary
            => setActiveSymbolIndexToLibraryCommand ?? (setActiveSymbolIndexToLibraryCommand = new SetActiveSymbolIndexToLibraryCommand(commandManager));

        /// <summary>
        /// Because the member is an explicit interface implementation, it can be reached only
        /// through an ISchematicCommands-typed reference. Code holding a SchematicCommands variable
        /// must cast to the interface before it can read SetAlign.
        /// </summary>
        ISchematicSetAlignCommand ISchematicCommands.SetAlign
            => setAlignCommand ?? (setAlignCommand = new SetAlignCommand(commandManager));

        ISchematicSetAlternateAxisSymbolPathCommand ISchematicCommands.SetAlternateAxisSymbolPath
            => setAlternateAxisSymbolPathCommand ?? (setAlternateAxisSymbolPathCommand = new SetAlternateAxisSymbolPathCommand(commandManager));

        /// <summary>
        /// The expression body is get-only, so there is no setter and callers cannot swap in a
        /// different SetAngle command. The cached object can only come from this constructor call.
        /// </summary>
        ISchematicSetAngleCommand ISchematicCommands.SetAngle
            => setAngleCommand ?? (setAngleCommand = new SetAngleCommand(commandManager));

        /// <summary>
        /// SetAttribute and the SetAttributeValueToLibrary getter below keep independent caches,
        /// and changing how one is built does not affect the other. Each getter must keep pointing
        /// at its own field; pairing a getter with another property's field would hand back that
        /// property's instance wherever the types still convert.
        /// </summary>
        ISchematicSetAttributeCommand ISchematicCommands.SetAttribute
            => setAttributeCommand ?? (setAttributeCommand = new SetAttributeCommand(commandManager));

        ISchematicSetAttributeValueToLibraryCommand ISchematicCommands.SetAttributeValueToLibrary
            => setAttributeValueToLibraryCommand ?? (setAttributeValueToLibraryCommand = new SetAttributeValueToLibraryCommand(commandManager));

        ISchematicSetAttributeVisibleToLibraryCommand ISchematicCommands.SetAttributeVisibleToLibrary
            => setAttributeVisibleToLibraryCommand ?? (setAttributeVisibleToLibraryCommand = new SetAttributeVisibleToLibraryCommand(commandManager));

        /// <summary>
        /// The command receives commandManager as it stands at the first read. If commandManager is
        /// replaced afterwards, this getter keeps returning the already-built SetAutoRouterMode
        /// command and does not build a new one around the replacement.
        /// </summary>
        ISchematicSetAutoRouterModeCommand ISchematicCommands.SetAutoRouterMode
            => setAutoRouterModeCommand ?? (setAutoRouterModeCommand = new SetAutoRouterModeCommand(commandManager));

        ISchematicSetBoldCommand ISchematicCommands.SetBold
            => setBoldCommand ?? (setBoldCommand = new SetBoldCommand(commandManager));

        ISchematicSetBusLipperDirectionCommand ISchematicCommands.SetBusLipperDirection
            => setBusLipperDirectionCommand ?? (setBusLipperDirectionCommand = new SetBusLipperDirectionCommand(commandManager));

        ISchematicSetBusLipperStepCommand ISchematicCommands.SetBusLipperStep
            => setBusLipperStepCommand ?? (setBusLipperStepCommand = new SetBusLipperStepCommand(commandManager));

        ISchematicSetBusRuleVisibleCommand ISchematicCommands.SetBusRuleVisible
            => setBusRuleVisibleCommand ?? (setBusRuleVisibleCommand = new SetBusRuleVisibleCommand(commandManager));

        ISchematicSetCircleTypeCommand ISchematicCommands.SetCircleType
            => setCircleTypeCommand ?? (setCircleTypeCommand = new SetCircleTypeCommand(commandManager));

        /// <summary>
        /// The Creating variants from here on are still separate classes with their own fields.
        /// These getters add no shared logic between them and their plain counterparts, so SetAlign
        /// and SetCreatingObjectsAlign, for example, are built and cached independently.
        /// </summary>
        ISchematicSetCreatingLibraryGateCommand ISchematicCommands.SetCreatingLibraryGate
            => setCreatingLibraryGateCommand ?? (setCreatingLibraryGateCommand = new SetCreatingLibraryGateCommand(commandManager));

        /// <summary>
        /// Members are kept in alphabetical order by property name. A new command added here needs
        /// a matching interface member, its own backing field that starts as null, and a getter of
        /// this same shape placed in sequence.
        /// </summary>
        ISchematicSetCreatingObjectsAlignCommand ISchematicCommands.SetCreatingObjectsAlign
            => setCreatingObjectsAlignCommand ?? (setCreatingObjectsAlignCommand = new SetCreatingObjectsAlignCommand(commandManager));

        ISchematicSetCreatingObjectsAngleCommand ISchematicCommands.SetCreatingObjectsAngle
            => setCreatingObjectsAngleCommand ?? (setCreatingObjectsAngleCommand = new SetCreatingObjectsAngleCommand(commandManager));

        ISchematicSetCreatingObjectsBoldCommand ISchematicCommands.SetCreatingObjectsBold
            => setCreatingObjectsBoldCommand ?? (setCreatingObjectsBoldCommand = new SetCreatingObjectsBoldCommand(commandManager));

        ISchematicSetCreatingObjectsCircleTypeCommand ISchematicCommands.SetCreatingObjectsCircleType
            => setCreatingObjectsCircleTypeCommand ?? (setCreatingObjectsCircleTypeCommand = new SetCreatingObjectsCircleTypeCommand(commandManager));

        ISchematicSetCreatingObjectsFilledColorCommand ISchematicCommands.SetCreatingObjectsFilledColor
            => setCreatingObjectsFilledColorCommand ?? (setCreatingObjectsFilledColorCommand = new SetCreatingObjectsFilledColorCommand(commandManager));

        ISchematicSetCreatingObjectsFilledTypeCommand ISchematicCommands.SetCreatingObjectsFilledType
            => setCreatingObjectsFilledTypeCommand ?? (setCreatingObjectsFilledTypeCommand = new SetCreatingObjectsFilledTypeCommand(commandManager));

        ISchematicSetCreatingObjectsFontCommand ISchematicCommands.SetCreatingObjectsFont
            => setCreatingObjectsFontCommand ?? (setCreatingObjectsFontCommand = new SetCreatingObjectsFontCommand(commandManager));

        /// <summary>
        /// Reference identity holds from the first read on: two reads of
        /// SetCreatingObjectsIsClockwise return the same object. Any state that object keeps is
        /// therefore seen by every caller that goes through this property.
        /// </summary>
        ISchematicSetCreatingObjectsIsClockwiseCommand ISchematicCommands.SetCreatingObjectsIsClockwise
            => setCreatingObjectsIsClockwiseCommand ?? (setCreatingObjectsIsClockwiseCommand = new SetCreatingObjectsIsClockwiseCommand(commandManager));
        ISchematicSetCreatingObjectsItalicCommand ISchematicCommands.SetCreatingObjectsItalic
            => setCreatingObjectsItalicCommand ?? (setCreatingObjectsItalicCommand = new SetCreatingObjectsItalicCommand(commandManager));

        ISchematicSetCreatingObjectsLayerCommand ISchematicCommands.SetCreatingObjectsLayer
            => setCreatingObjectsLayerCommand ?? (setCreatingObjectsLayerCommand = new SetCreatingObjectsLayerCommand(commandManager));

        ISchematicSetCreatingObjectsLineBrokenTypeCommand ISchematicCommands.SetCreatingObjectsLineBrokenType
            => setCreatingObjectsLineBrokenTypeCommand ?? (setCreatingObjectsLineBrokenTypeCommand = new SetCreatingObjectsLineBrokenTypeCommand(commandManager));

        ISchematicSetCreatingObjectsLineColorCommand ISchematicCommands.SetCreatingObjectsLineColor
            => setCreatingObjectsLineColorCommand ?? (setCreatingObjectsLineColorCommand = new SetCreatingObjectsLineColorCommand(commandManager));

        ISchematicSetCreatingObjectsLineThicknessCommand ISchematicCommands.SetCreatingObjectsLineThickness
            => setCreatingObjectsLineThicknessCommand ?? (setCreatingObjectsLineThicknessCommand = new SetCreatingObjectsLineThicknessCommand(commandManager));

        ISchematicSetCreatingObjectsLineTypeCommand ISchematicCommands.SetCreatingObjectsLineType
            => setCreatingObjectsLineTypeCommand ?? (setCreatingObjectsLineTypeCommand = new SetCreatingObjectsLineTypeCommand(commandManager));

        /// <summary>
        /// The constructed type must convert to ISchematicSetCreatingObjectsReferenceCommand,
        /// because the result of the ?? expression is returned as that interface.
        /// SetCreatingObjectsReferenceCommand is built only on this line, so a change to its
        /// constructor touches only this getter.
        /// </summary>
        ISchematicSetCreatingObjectsReferenceCommand ISchematicCommands.SetCreatingObjectsReference
            => setCreatingObjectsReferenceCommand ?? (setCreatingObjectsReferenceCommand = new SetCreatingObjectsReferenceCommand(commandManager));

        ISchematicSetCreatingObjectsTextCommand ISchematicCommands.SetCreatingObjectsText
            => setCreatingObjectsTextCommand ?? (setCreatingObjectsTextCommand = new SetCreatingObjectsTextCommand(commandManager));

        ISchematicSetCreatingObjectsTextColorCommand ISchematicCommands.SetCreatingObjectsTextColor
            => setCreatingObjectsTextColorCommand ?? (setCreatingObjectsTextColorCommand = new SetCreatingObjectsTextColorCommand(commandManager));

        ISchematicSetCreatingObjectsTextSizeCommand ISchematicCommands.SetCreatingObjectsTextSize
            => setCreatingObjectsTextSizeCommand ?? (setCreatingObjectsTextSizeCommand = new SetCreatingObjectsTextSizeCommand(commandManager));

        ISchematicSetCreatingObjectsThicknessCommand ISchematicCommands.SetCreatingObjectsThickness
            => setCreatingObjectsThicknessCommand ?? (setCreatingObjectsThicknessCommand = new SetCreatingObjectsThicknessCommand(commandManager));

        ISchematicSetCreatingObjectsUnderlineCommand ISchematicCommands.SetCreatingObjectsUnderline
            => setCreatingObjectsUnderlineCommand ?? (setCreatingObjectsUnderlineCommand = new SetCreatingObjectsUnderlineCommand(commandManager));

        ISchematicSetCreatingSymbolAlternateCommand ISchematicCommands.SetCreatingSymbolAlternate
            => setCreatingSymbolAlternateCommand ?? (setCreatingSymbolAlternateCommand = new SetCreatingSymbolAlternateCommand(commandManager));

        /// <summary>
        /// Construction is deferred until first use. A SchematicCommands whose callers never read
        /// SetDeviceID never creates that command at all.
        /// </summary>
        ISchematicSetDeviceIDCommand ISchematicCommands.SetDeviceID
            => setDeviceIDCommand ?? (setDeviceIDCommand = new SetDeviceIDCommand(commandManager));

        ISchematicSetDeviceSheetNameCommand ISchematicCommands.SetDeviceSheetName
            => setDeviceSheetNameCommand ?? (setDeviceSheetNameCommand = new SetDeviceSheetNameCommand(commandManager));

        ISchematicSetElectricTypeCommand ISchematicCommands.SetElectricType
            => setElectricTypeCommand ?? (setElectricTypeCommand = new SetElectricTypeCommand(commandManager));

        ISchematicSetEndAngleCommand ISchematicCommands.SetEndAngle
            => setEndAngleCommand ?? (setEndAngleCommand = new SetEndAngleCommand(commandManager));

        ISchematicSetEndPointCommand ISchematicCommands.SetEndPoint
            => setEndPointCommand ?? (setEndPointCommand = new SetEndPointCommand(commandManager));

        /// <summary>
        /// The qualifier ties this property to ISchematicCommands, like every accessor here, even
        /// though the class also declares ISchematicCommandsExpansion. Once set,
        /// setExpansionCommand is not reset by this getter and stays referenced by this instance.
        /// </summary>
        ISchematicSetExpansionCommand ISchematicCommands.SetExpansion
            => setExpansionCommand ?? (setExpansionCommand = new SetExpansionCommand(commandManager));

        ISchematicSetFilledColorCommand ISchematicCommands.SetFilledColor
            => setFilledColorCommand ?? (setFilledColorCommand = new SetFilledColorCommand(commandManager));

        ISchematicSetFilledTypeCommand ISchematicCommands.SetFilledType
            => setFilledTypeCommand ?? (setFilledTypeCommand = new SetFilledTypeCommand(commandManager));

        ISchematicSetFlexibleSignalWireMoveModeCommand ISchematicCommands.SetFlexibleSignalWireMoveMode
            => setFlexibleSignalWireMoveModeCommand ?? (setFlexibleSignalWireMoveModeCommand = new SetFlexibleSignalWireMoveModeCommand(commandManager));

        ISchematicSetFontCommand ISchematicCommands.SetFont
            => setFontCommand ?? (setFontCommand = new SetFontCommand(commandManager));

        ISchematicSetFrameCommand ISchematicCommands.SetFrame
            => setFrameCommand ?? (setFrameCommand = new SetFrameCommand(commandManager));

        /// <summary>
        /// A null field is the only signal that construction is still pending. If the
        /// SetGridCommand constructor throws, the assignment never happens, the field stays null,
        /// and the next read attempts construction again.
        /// </summary>
        ISchematicSetGridCommand ISchematicCommands.SetGrid
            => setGridCommand ?? (setGridCommand = new SetGridCommand(commandManager));

        ISchematicSetGroupNameCommand ISchematicCommands.SetGroupName
            => setGroupNameCommand ?? (setGroupNameCommand = new SetGroupNameCommand(commandManager));

        ISchematicSetHeightCommand ISchematicCommands.SetHeight
            => setHeightCommand ?? (setHeightCommand = new SetHeightCommand(commandManager));

        ISchematicSetIDCommand ISchematicCommands.SetID
            => setIDCommand ?? (setIDCommand = new SetIDCommand(commandManager));

        ISchematicSetImagePathCommand ISchematicCommands.SetImagePath
            => setImagePathCommand ?? (setImagePathCommand = new SetImagePathCommand(commandManager));

        /// <summary>
        /// Example: reading SetInstanceID, then SetInstanceID again, then SetID makes two
        /// constructor calls in total, one SetInstanceIDCommand and one SetIDCommand. The second
        /// SetInstanceID read is served from setInstanceIDCommand.
        /// </summary>
        ISchematicSetInstanceIDCommand ISchematicCommands.SetInstanceID
            => setInstanceIDCommand ?? (setInstanceIDCommand = new SetInstanceIDCommand(commandManager));

        ISchematicSetIsApplyingNetColorCommand ISchematicCommands.SetIsApplyingNetColor
            => setIsApplyingNetColorCommand ?? (setIsApplyingNetColorCommand = new SetIsApplyingNetColorCommand(commandManager));

        ISchematicSetIsCheckedCommand ISchematicCommands.SetIsChecked
            => setIsCheckedCommand ?? (setIsCheckedCommand = new SetIsCheckedCommand(commandManager));

        ISchematicSetIsClockwiseCommand ISchematicCommands.SetIsClockwise
            => setIsClockwiseCommand ?? (setIsClockwiseCommand = new SetIsClockwiseCommand(commandManager));

        /// <summary>
        /// The ToLibrary flag properties from here through SetIsVariationComponentToLibrary each
        /// get their own command object. Using several of them creates one object per property on
        /// first use, never a shared one.
        /// </summary>
        ISchematicSetIsHiddenGateNumberToLibraryCommand ISchematicCommands.SetIsHiddenGateNumberToLibrary
            => setIsHiddenGateNumberToLibraryCommand ?? (setIsHiddenGateNumberToLibraryCommand = new SetIsHiddenGateNumberToLibraryCommand(commandManager));

        ISchematicSetIsMecanismElementToLibraryCommand ISchematicCommands.SetIsMecanismElementToLibrary
            => setIsMecanismElementToLibraryCommand ?? (setIsMecanismElementToLibraryCommand = new SetIsMecanismElementToLibraryCommand(commandManager));

        ISchematicSetIsNoMountToLibraryCommand ISchematicCommands.SetIsNoMountToLibrary
            => setIsNoMountToLibraryCommand ?? (setIsNoMountToLibraryCommand = new SetIsNoMountToLibraryCommand(commandManager));

        ISchematicSetIsNoneCheckConnectionCommand ISchematicCommands.SetIsNoneCheckConnection
            => setIsNoneCheckConnectionCommand ?? (setIsNoneCheckConnectionCommand = new SetIsNoneCheckConnectionCommand(commandManager));

        ISchematicSetIsOutputBomToLibraryCommand ISchematicCommands.SetIsOutputBomToLibrary
            => setIsOutputBomToLibraryCommand ?? (setIsOutputBomToLibraryCommand = new SetIsOutputBomToLibraryCommand(commandManager));

        ISchematicSetIsUnAnnotateReferenceToLibraryCommand ISchematicCommands.SetIsUnAnnotateReferenceToLibrary
            => setIsUnAnnotateReferenceToLibraryCommand ?? (setIsUnAnnotateReferenceToLibraryCommand = new SetIsUnAnnotateReferenceToLibraryCommand(commandManager));

        ISchematicSetIsVariationComponentToLibraryCommand ISchematicCommands.SetIsVariationComponentToLibrary
            => setIsVariationComponentToLibraryCommand ?? (setIsVariationComponentToLibraryCommand = new SetIsVariationComponentToLibraryCommand(commandManager));

        ISchematicSetItalicCommand ISchematicCommands.SetItalic
            => setItalicCommand ?? (setItalicCommand = new SetItalicCommand(commandManager));

        ISchematicSetLayerCommand ISchematicCommands.SetLayer
            => setLayerCommand ?? (setLayerCommand = new SetLayerCommand(commandManager));

        ISchematicSetLibraryHasAttributeCommand ISchematicCommands.SetLibraryHasAttribute
            => setLibraryHasAttributeCommand ?? (setLibraryHasAttributeCommand = new SetLibraryHasAttributeCommand(commandManager));

        ISchematicSetLibraryInstanceIDCommand ISchematicCommands.SetLibraryInstanceID
            => setLibraryInstanceIDCommand ?? (setLibraryInstanceIDCommand = new SetLibraryInstanceIDCommand(commandManager));

        ISchematicSetLibraryPinFilterCommand ISchematicCommands.SetLibraryPinFilter
            => setLibraryPinFilterCommand ?? (setLibraryPinFilterCommand = new SetLibraryPinFilterCommand(commandManager));

        ISchematicSetLineColorCommand ISchematicCommands.SetLineColor
            => setLineColorCommand ?? (setLineColorCommand = new SetLineColorCommand(commandManager));

        ISchematicSetLineTypeCommand ISchematicCommands.SetLineType
            => setLineTypeCommand ?? (setLineTypeCommand = new SetLineTypeCommand(commandManager));

        ISchematicSetLockSignalWireMoveModeCommand ISchematicCommands.SetLockSignalWireMoveMode
            => setLockSignalWireMoveModeCommand ?? (setLockSignalWireMoveModeCommand = new SetLockSignalWireMoveModeCommand(commandManager));

        ISchematicSetMirrorAngleTypeCommand ISchematicCommands.SetMirrorAngleType
            => setMirrorAngleTypeCommand ?? (setMirrorAngleTypeCommand = new SetMirrorAngleTypeCommand(commandManager));

        ISchematicSetNCPinCommand ISchematicCommands.SetNCPin
            => setNCPinCommand ?? (setNCPinCommand = new SetNCPinCommand(commandManager));

        /// <summary>
        /// SetNetNameWithLabel is not routed through SetNetName here. Each property constructs its
        /// own command class, and any relationship between the two lives in those classes, not in
        /// these getters.
        /// </summary>
        ISchematicSetNetNameCommand ISchematicCommands.SetNetName
            => setNetNameCommand ?? (setNetNameCommand = new SetNetNameCommand(commandManager));

        ISchematicSetNetNameWithLabelCommand ISchematicCommands.SetNetNameWithLabel
            => setNetNameWithLabelCommand ?? (setNetNameWithLabelCommand = new SetNetNameWithLabelCommand(commandManager));

        ISchematicSetNetPriorityCommand ISchematicCommands.SetNetPriority
            => setNetPriorityCommand ?? (setNetPriorityCommand = new SetNetPriorityCommand(commandManager));

        /// <summary>
        /// SetObjectFilter and SetObjectFilterEnable are cached separately, and reading the Enable
        /// property does not build the filter command. Code that needs both built must read both.
        /// </summary>
        ISchematicSetObjectFilterCommand ISchematicCommands.SetObjectFilter
            => setObjectFilterCommand ?? (setObjectFilterCommand = new SetObjectFilterCommand(commandManager));

        ISchematicSetObjectFilterEnableCommand ISchematicCommands.SetObjectFilterEnable
            => setObjectFilterEnableCommand ?? (setObjectFilterEnableCommand = new SetObjectFilterEnableCommand(commandManager));

        ISchematicSetObjectOriginCommand ISchematicCommands.SetObjectOrigin
            => setObjectOriginCommand ?? (setObjectOriginCommand = new SetObjectOriginCommand(commandManager));

        ISchematicSetObjectSnapEnableCommand ISchematicCommands.SetObjectSnapEnable
            => setObjectSnapEnableCommand ?? (setObjectSnapEnableCommand = new SetObjectSnapEnableCommand(commandManager));

        ISchematicSetOriginCommand ISchematicCommands.SetOrigin
            => setOriginCommand ?? (setOriginCommand = new SetOriginCommand(commandManager));

        ISchematicSetOriginModeCommand ISchematicCommands.SetOriginMode
            => setOriginModeCommand ?? (setOriginModeCommand = new SetOriginModeCommand(commandManager));

        ISchematicSetParallelPitchCommand ISchematicCommands.SetParallelPitch
            => setParallelPitchCommand ?? (setParallelPitchCommand = new SetParallelPitchCommand(commandManager));

        ISchematicSetParentLibraryCommand ISchematicCommands.SetParentLibrary
            => setParentLibraryCommand ?? (setParentLibraryCommand = new SetParentLibraryCommand(commandManager));

        /// <summary>
        /// SetPCBImageScale and SetPCBImageType are built independently. A caller that uses both
        /// pays for two constructions, each happening once per SchematicCommands instance.
        /// </summary>
        ISchematicSetPCBImageScaleCommand ISchematicCommands.SetPCBImageScale
            => setPCBImageScaleCommand ?? (setPCBImageScaleCommand = new SetPCBImageScaleCommand(commandManager));

        ISchematicSetPCBImageTypeCommand ISchematicCommands.SetPCBImageType
            => setPCBImageTypeCommand ?? (setPCBImageTypeCommand = new SetPCBImageTypeCommand(commandManager));

        ISchematicSetPinAttributeFilterCommand ISchematicCommands.SetPinAttributeFilter
            => setPinAttributeFilterCommand ?? (setPinAttributeFilterCommand = new SetPinAttributeFilterCommand(commandManager));

        ISchematicSetPinNameCommand ISchematicCommands.SetPinName
            => setPinNameCommand ?? (setPinNameCommand = new SetPinNameCommand(commandManager));

        ISchematicSetPinNoCommand ISchematicCommands.SetPinNo
            => setPinNoCommand ?? (setPinNoCommand = new SetPinNoCommand(commandManager));

        ISchematicSetPinPointConnectedCommand ISchematicCommands.SetPinPointConnected
            => setPinPointConnectedCommand ?? (setPinPointConnectedCommand = new SetPinPointConnectedCommand(commandManager));

        ISchematicSetPinSwapIDCommand ISchematicCommands.SetPinSwapID
            => setPinSwapIDCommand ?? (setPinSwapIDCommand = new SetPinSwapIDCommand(commandManager));

        /// <summary>
        /// This getter passes commandManager along unchecked, so if it is null at the first read,
        /// the SetPointCommand constructor decides what happens. If that constructor returns
        /// normally, the resulting object is cached like any other.
        /// </summary>
        ISchematicSetPointCommand ISchematicCommands.SetPoint
            => setPointCommand ?? (setPointCommand = new SetPointCommand(commandManager));

        ISchematicSetPortAlignCommand ISchematicCommands.SetPortAlign
            => setPortAlignCommand ?? (setPortAlignCommand = new SetPortAlignCommand(commandManager));

        ISchematicSetPortIOTypeCommand ISchematicCommands.SetPortIOType
            => setPortIOTypeCommand ?? (setPortIOTypeCommand = new SetPortIOTypeCommand(commandManager));

        ISchematicSetPortIsAutoFitCommand ISchematicCommands.SetPortIsAutoFit
            => setPortIsAutoFitCommand ?? (setPortIsAutoFitCommand = new SetPortIsAutoFitCommand(commandManager));

        ISchematicSetPortIsAutoFitAlignCommand ISchematicCommands.SetPortIsAutoFitAlign
            => setPortIsAutoFitAlignCommand ?? (setPortIsAutoFitAlignCommand = new SetPortIsAutoFitAlignCommand(commandManager));

        ISchematicSetPortLengthCommand ISchematicCommands.SetPortLength
            => setPortLengthCommand ?? (setPortLengthCommand = new SetPortLengthCommand(commandManager));

        ISchematicSetRadiusCommand ISchematicCommands.SetRadius
            => setRadiusCommand ?? (setRadiusCommand = new SetRadiusCommand(commandManager));

        /// <summary>
        /// SetReference and SetCreatingObjectsReference build different classes into different
        /// fields. Changing one does not alter what the other returns, and neither getter depends
        /// on the other having been read.
        /// </summary>
        ISchematicSetReferenceCommand ISchematicCommands.SetReference
            => setReferenceCommand ?? (setReferenceCommand = new SetReferenceCommand(commandManager));
    }
}
