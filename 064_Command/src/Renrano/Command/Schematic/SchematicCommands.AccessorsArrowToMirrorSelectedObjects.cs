/*
 * Exposes each schematic command through an explicit ISchematicCommands property that builds its
 * command object on first read and then keeps it in a field for that command alone. Every getter
 * follows one shape: it tests its own field for null, constructs the matching nested
 * SchematicCommands command type with commandManager, stores it, and returns the stored object.
 * The only value these getters share is commandManager, which each constructor receives. No getter
 * creates or reads another getter's object. Because the properties are explicit implementations,
 * callers reach them only through an ISchematicCommands reference, and the first read of a
 * property decides which commandManager that command is built with.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : Renrano.Interface.Command.ISchematicCommands, Renrano.Interface.Command.ISchematicCommandsExpansion
    {
        #region ISchematicCommands member

        /// <summary>
        /// This is an explicit implementation, so a variable typed SchematicCommands cannot read
        /// Arrow directly; it must first be viewed as ISchematicCommands. For example,
        /// ((ISchematicCommands)commands).Arrow compiles, but commands.Arrow does not unless some
        /// other member with that name is declared.
        /// </summary>
        Renrano.Interface.Command.ISchematicArrowCommand Renrano.Interface.Command.ISchematicCommands.Arrow
        {
            // The property has no setter, so callers cannot swap in their own
            // ISchematicArrowCommand through it. The object they get comes from the construction
            // below.
            get
            {
                // A null field means Arrow has not been read yet. This test is what limits
                // construction to once; without it, every read would hand out a fresh
                // ArrowCommand.
                if (arrowCommand == null)
                {
                    // commandManager is read at this moment and passed to the constructor. If
                    // commandManager changes after the first read, the cached ArrowCommand was
                    // still built with the earlier value.
                    arrowCommand = new SchematicCommands.ArrowCommand(commandManager);
                }
                // Trace: the first read finds null, builds the object and returns it. A second
                // read skips the branch and returns the same reference, so ReferenceEquals on the
                // two results is true.
                return arrowCommand;
            }
        }
        /// <summary>
        /// Reading AssignFootPrint and then ClearAssignedFootprint yields two separate objects held
        /// in two separate fields. Nothing in these getters links them.
        /// </summary>
        Renrano.Interface.Command.ISchematicAssignFootPrintCommand Renrano.Interface.Command.ISchematicCommands.AssignFootPrint
        {
            get
            {
                if (assignFootPrintCommand == null)
                {
                    // The getter passes only commandManager and sets no other member on the new
                    // object before storing it.
                    assignFootPrintCommand = new SchematicCommands.AssignFootPrintCommand(commandManager);
                }
                return assignFootPrintCommand;
            }
        }
        /// <summary>
        /// Only the first read pays the construction cost. Every later read costs one null
        /// comparison and one field load.
        /// </summary>
        Renrano.Interface.Command.ISchematicAttributeTextCommand Renrano.Interface.Command.ISchematicCommands.AttributeText
        {
            get
            {
                if (attributeTextCommand == null)
                {
                    // The assignment happens before the return, so the object returned on the
                    // first read is the one all later reads see.
                    attributeTextCommand = new SchematicCommands.AttributeTextCommand(commandManager);
                }
                return attributeTextCommand;
            }
        }
        /// <summary>
        /// Construction is deferred until the property is read, so this getter never instantiates
        /// AutoSignalWireCommand for a caller that never asks for it.
        /// </summary>
        Renrano.Interface.Command.ISchematicAutoSignalWireCommand Renrano.Interface.Command.ISchematicCommands.AutoSignalWire
        {
            get
            {
                if (autoSignalWireCommand == null)
                {
                    autoSignalWireCommand = new SchematicCommands.AutoSignalWireCommand(commandManager);
                }
                return autoSignalWireCommand;
            }
        }
        /// <summary>
        /// BatchEditCheckBoxes and BatchEditRadioButtons share a shape but cache their objects in
        /// separate fields, so the two properties never return the same object.
        /// </summary>
        Renrano.Interface.Command.ISchematicBatchEditCheckBoxesCommand Renrano.Interface.Command.ISchematicCommands.BatchEditCheckBoxes
        {
            get
            {
                // Only batchEditCheckBoxesCommand is tested here. The radio-button field below is
                // neither read nor written by this getter.
                if (batchEditCheckBoxesCommand == null)
                {
                    batchEditCheckBoxesCommand = new SchematicCommands.BatchEditCheckBoxesCommand(commandManager);
                }
                return batchEditCheckBoxesCommand;
            }
        }
        Renrano.Interface.Command.ISchematicBatchEditRadioButtonsCommand Renrano.Interface.Command.ISchematicCommands.BatchEditRadioButtons
        {
            get
            {
                // batchEditRadioButtonsCommand starts out null, so the first read of
                // BatchEditRadioButtons always takes this branch.
                if (batchEditRadioButtonsCommand == null)
                {
                    batchEditRadioButtonsCommand = new SchematicCommands.BatchEditRadioButtonsCommand(commandManager);
                }
                return batchEditRadioButtonsCommand;
            }
        }
        /// <summary>
        /// If the BatchPrintCommand constructor throws, the assignment never completes and the
        /// field stays null. The exception reaches the caller, and the next read tries construction
        /// again.
        /// </summary>
        Renrano.Interface.Command.ISchematicBatchPrintCommand Renrano.Interface.Command.ISchematicCommands.BatchPrint
        {
            get
            {
                if (batchPrintCommand == null)
                {
                    batchPrintCommand = new SchematicCommands.BatchPrintCommand(commandManager);
                }
                return batchPrintCommand;
            }
        }
        /// <summary>
        /// Bom is one of several BOM-related properties, alongside EditableBom, CSiBom and the
        /// Export...Bom family. Each has its own field and object, so reading Bom builds none of
        /// the others.
        /// </summary>
        Renrano.Interface.Command.ISchematicBomCommand Renrano.Interface.Command.ISchematicCommands.Bom
        {
            get
            {
                if (bomCommand == null)
                {
                    bomCommand = new SchematicCommands.BomCommand(commandManager);
                }
                return bomCommand;
            }
        }
        /// <summary>
        /// The nested command type is named through its enclosing class, SchematicCommands, as in
        /// every getter here.
        /// </summary>
        Renrano.Interface.Command.ISchematicBusCommand Renrano.Interface.Command.ISchematicCommands.Bus
        {
            get
            {
                if (busCommand == null)
                {
                    busCommand = new SchematicCommands.BusCommand(commandManager);
                }
                return busCommand;
            }
        }
        /// <summary>
        /// Cancel and CancelSelect are distinct properties backed by distinct fields. Reading one
        /// never creates the other.
        /// </summary>
        Renrano.Interface.Command.ISchematicCancelCommand Renrano.Interface.Command.ISchematicCommands.Cancel
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new SchematicCommands.CancelCommand(commandManager);
                }
                return cancelCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCancelSelectCommand Renrano.Interface.Command.ISchematicCommands.CancelSelect
        {
            get
            {
                // cancelSelectCommand is checked here, not cancelCommand. Keeping each check on
                // its own field is what keeps the cached objects apart.
                if (cancelSelectCommand == null)
                {
                    cancelSelectCommand = new SchematicCommands.CancelSelectCommand(commandManager);
                }
                return cancelSelectCommand;
            }
        }
        /// <summary>
        /// Every read after the first returns the identical object. A caller may therefore keep the
        /// reference instead of re-reading the property and will hold the same instance either way.
        /// </summary>
        Renrano.Interface.Command.ISchematicCaptureCommand Renrano.Interface.Command.ISchematicCommands.Capture
        {
            get
            {
                if (captureCommand == null)
                {
                    captureCommand = new SchematicCommands.CaptureCommand(commandManager);
                }
                return captureCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCcm2AlertsListCommand Renrano.Interface.Command.ISchematicCommands.Ccm2AlertsList
        {
            get
            {
                // Same lazy pattern: the field is null until Ccm2AlertsList is read, then holds
                // the object for every later read.
                if (ccm2AlertsListCommand == null)
                {
                    ccm2AlertsListCommand = new SchematicCommands.Ccm2AlertsListCommand(commandManager);
                }
                return ccm2AlertsListCommand;
            }
        }
        /// <summary>
        /// The backing field is spelled ccmLinkLibraryCommand, with lower-case ccm, while the
        /// property and type use CCMLinkLibrary. A search using the property's casing will miss the
        /// field.
        /// </summary>
        Renrano.Interface.Command.ISchematicCCMLinkLibraryCommand Renrano.Interface.Command.ISchematicCommands.CCMLinkLibrary
        {
            get
            {
                if (ccmLinkLibraryCommand == null)
                {
                    ccmLinkLibraryCommand = new SchematicCommands.CCMLinkLibraryCommand(commandManager);
                }
                return ccmLinkLibraryCommand;
            }
        }
        /// <summary>
        /// ChangeLibraryScale and the four ChangeSelectedLibrarys... properties below each get
        /// their own object from their own field. Reading ChangeLibraryScale builds none of those
        /// four.
        /// </summary>
        Renrano.Interface.Command.ISchematicChangeLibraryScaleCommand Renrano.Interface.Command.ISchematicCommands.ChangeLibraryScale
        {
            get
            {
                if (changeLibraryScaleCommand == null)
                {
                    changeLibraryScaleCommand = new SchematicCommands.ChangeLibraryScaleCommand(commandManager);
                }
                return changeLibraryScaleCommand;
            }
        }
        /// <summary>
        /// Once its field is non-null, the getter returns it as is. It does not re-read
        /// commandManager or rebuild the command on later reads.
        /// </summary>
        Renrano.Interface.Command.ISchematicChangeParallelPitchCommand Renrano.Interface.Command.ISchematicCommands.ChangeParallelPitch
        {
            get
            {
                if (changeParallelPitchCommand == null)
                {
                    changeParallelPitchCommand = new SchematicCommands.ChangeParallelPitchCommand(commandManager);
                }
                return changeParallelPitchCommand;
            }
        }
        /// <summary>
        /// Scale has separate numeric and percent commands. AtNumeric is cached in
        /// changeSelectedLibrarysScaleAtNumericCommand, and AtPercent in its own field just below.
        /// </summary>
        Renrano.Interface.Command.ISchematicChangeSelectedLibrarysScaleAtNumericCommand Renrano.Interface.Command.ISchematicCommands.ChangeSelectedLibrarysScaleAtNumeric
        {
            get
            {
                if (changeSelectedLibrarysScaleAtNumericCommand == null)
                {
                    changeSelectedLibrarysScaleAtNumericCommand = new SchematicCommands.ChangeSelectedLibrarysScaleAtNumericCommand(commandManager);
                }
                return changeSelectedLibrarysScaleAtNumericCommand;
            }
        }
        Renrano.Interface.Command.ISchematicChangeSelectedLibrarysScaleAtPercentCommand Renrano.Interface.Command.ISchematicCommands.ChangeSelectedLibrarysScaleAtPercent
        {
            get
            {
                // This tests only the percent-scale field. Reading the numeric scale property
                // first leaves this field null until this property is read too.
                if (changeSelectedLibrarysScaleAtPercentCommand == null)
                {
                    changeSelectedLibrarysScaleAtPercentCommand = new SchematicCommands.ChangeSelectedLibrarysScaleAtPercentCommand(commandManager);
                }
                return changeSelectedLibrarysScaleAtPercentCommand;
            }
        }
        /// <summary>
        /// Thickness mirrors scale with its own numeric and percent pair. The thickness fields are
        /// separate from the scale fields, so the scale getters create neither thickness command.
        /// </summary>
        Renrano.Interface.Command.ISchematicChangeSelectedLibrarysThicknessAtNumericCommand Renrano.Interface.Command.ISchematicCommands.ChangeSelectedLibrarysThicknessAtNumeric
        {
            get
            {
                if (changeSelectedLibrarysThicknessAtNumericCommand == null)
                {
                    changeSelectedLibrarysThicknessAtNumericCommand = new SchematicCommands.ChangeSelectedLibrarysThicknessAtNumericCommand(commandManager);
                }
                return changeSelectedLibrarysThicknessAtNumericCommand;
            }
        }
        Renrano.Interface.Command.ISchematicChangeSelectedLibrarysThicknessAtPercentCommand Renrano.Interface.Command.ISchematicCommands.ChangeSelectedLibrarysThicknessAtPercent
        {
            get
            {
                // The last of the four ChangeSelectedLibrarys getters. It follows the same test,
                // construct, store and return sequence as the other three.
                if (changeSelectedLibrarysThicknessAtPercentCommand == null)
                {
                    changeSelectedLibrarysThicknessAtPercentCommand = new SchematicCommands.ChangeSelectedLibrarysThicknessAtPercentCommand(commandManager);
                }
                return changeSelectedLibrarysThicknessAtPercentCommand;
            }
        }
        /// <summary>
        /// ChangeSymbolToLibrary is cached in changeSymbolToLibraryCommand and has no link to the
        /// Change...Library scale or thickness objects.
        /// </summary>
        Renrano.Interface.Command.ISchematicChangeSymbolToLibraryCommand Renrano.Interface.Command.ISchematicCommands.ChangeSymbolToLibrary
        {
            get
            {
                if (changeSymbolToLibraryCommand == null)
                {
                    changeSymbolToLibraryCommand = new SchematicCommands.ChangeSymbolToLibraryCommand(commandManager);
                }
                return changeSymbolToLibraryCommand;
            }
        }
        /// <summary>
        /// Check, DRC, SOLDAFEN, FRC and ExecuteSoldafenDrc each lazily create their own object. Reading
        /// ExecuteSoldafenDrc does not populate drcCommand or soldafenCommand.
        /// </summary>
        Renrano.Interface.Command.ISchematicCheckCommand Renrano.Interface.Command.ISchematicCommands.Check
        {
            // The order of reads among Check, DRC, FRC and the others does not change which
            // objects get built. Each getter depends only on its own field and commandManager.
            get
            {
                if (checkCommand == null)
                {
                    checkCommand = new SchematicCommands.CheckCommand(commandManager);
                }
                return checkCommand;
            }
        }
        /// <summary>
        /// CheckBox is distinct from Check despite the similar name. checkBoxCommand and
        /// checkCommand are separate fields holding separate command types.
        /// </summary>
        Renrano.Interface.Command.ISchematicCheckBoxCommand Renrano.Interface.Command.ISchematicCommands.CheckBox
        {
            get
            {
                if (checkBoxCommand == null)
                {
                    checkBoxCommand = new SchematicCommands.CheckBoxCommand(commandManager);
                }
                return checkBoxCommand;
            }
        }
        /// <summary>
        /// Circle and Circle3 are separate command types. The Circle getter never builds
        /// Circle3Command, and circle3Command stays null until Circle3 itself is read.
        /// </summary>
        Renrano.Interface.Command.ISchematicCircleCommand Renrano.Interface.Command.ISchematicCommands.Circle
        {
            get
            {
                if (circleCommand == null)
                {
                    circleCommand = new SchematicCommands.CircleCommand(commandManager);
                }
                return circleCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCircle3Command Renrano.Interface.Command.ISchematicCommands.Circle3
        {
            get
            {
                // Only circle3Command is tested and filled here, independently of circleCommand.
                if (circle3Command == null)
                {
                    circle3Command = new SchematicCommands.Circle3Command(commandManager);
                }
                return circle3Command;
            }
        }
        /// <summary>
        /// This name uses Footprint with a lower-case p, unlike AssignFootPrint above. The
        /// property, the command type and the field all use this spelling.
        /// </summary>
        Renrano.Interface.Command.ISchematicClearAssignedFootprintCommand Renrano.Interface.Command.ISchematicCommands.ClearAssignedFootprint
        {
            get
            {
                if (clearAssignedFootprintCommand == null)
                {
                    clearAssignedFootprintCommand = new SchematicCommands.ClearAssignedFootprintCommand(commandManager);
                }
                return clearAssignedFootprintCommand;
            }
        }
        /// <summary>
        /// ClearAssignedFootprint through ClearPortAddress form a run of five independent Clear
        /// getters, each with its own field.
        /// </summary>
        Renrano.Interface.Command.ISchematicClearNetNamesCommand Renrano.Interface.Command.ISchematicCommands.ClearNetNames
        {
            get
            {
                if (clearNetNamesCommand == null)
                {
                    clearNetNamesCommand = new SchematicCommands.ClearNetNamesCommand(commandManager);
                }
                return clearNetNamesCommand;
            }
        }
        /// <summary>
        /// First read builds ClearPlacedMarkCommand; later reads return it without touching
        /// commandManager.
        /// </summary>
        Renrano.Interface.Command.ISchematicClearPlacedMarkCommand Renrano.Interface.Command.ISchematicCommands.ClearPlacedMark
        {
            get
            {
                if (clearPlacedMarkCommand == null)
                {
                    clearPlacedMarkCommand = new SchematicCommands.ClearPlacedMarkCommand(commandManager);
                }
                return clearPlacedMarkCommand;
            }
        }
        /// <summary>
        /// clearPointsCommand is only assigned inside the null branch, so one read can create at
        /// most one instance.
        /// </summary>
        Renrano.Interface.Command.ISchematicClearPointsCommand Renrano.Interface.Command.ISchematicCommands.ClearPoints
        {
            get
            {
                if (clearPointsCommand == null)
                {
                    clearPointsCommand = new SchematicCommands.ClearPointsCommand(commandManager);
                }
                return clearPointsCommand;
            }
        }
        /// <summary>
        /// ClearPortAddress and JumpPortAddress share the PortAddress part of their names but not
        /// an object. Each caches its own command.
        /// </summary>
        Renrano.Interface.Command.ISchematicClearPortAddressCommand Renrano.Interface.Command.ISchematicCommands.ClearPortAddress
        {
            get
            {
                if (clearPortAddressCommand == null)
                {
                    clearPortAddressCommand = new SchematicCommands.ClearPortAddressCommand(commandManager);
                }
                return clearPortAddressCommand;
            }
        }
        /// <summary>
        /// Compare, CompareOldAndNew and FileCompare are three separate cached commands. Reading
        /// one leaves the other two fields untouched.
        /// </summary>
        Renrano.Interface.Command.ISchematicCompareCommand Renrano.Interface.Command.ISchematicCommands.Compare
        {
            get
            {
                if (compareCommand == null)
                {
                    compareCommand = new SchematicCommands.CompareCommand(commandManager);
                }
                return compareCommand;
            }
        }
        /// <summary>
        /// CompareOldAndNewCommand is built with the commandManager value current at this
        /// property's first read, which may differ from the value Compare was built with.
        /// </summary>
        Renrano.Interface.Command.ISchematicCompareOldAndNewCommand Renrano.Interface.Command.ISchematicCommands.CompareOldAndNew
        {
            get
            {
                if (compareOldAndNewCommand == null)
                {
                    compareOldAndNewCommand = new SchematicCommands.CompareOldAndNewCommand(commandManager);
                }
                return compareOldAndNewCommand;
            }
        }
        /// <summary>
        /// ConnectionInfoManagement caches one ConnectionInfoManagementCommand per
        /// SchematicCommands instance. A second SchematicCommands object would build its own copy
        /// on its own first read.
        /// </summary>
        Renrano.Interface.Command.ISchematicConnectionInfoManagementCommand Renrano.Interface.Command.ISchematicCommands.ConnectionInfoManagement
        {
            get
            {
                if (connectionInfoManagementCommand == null)
                {
                    connectionInfoManagementCommand = new SchematicCommands.ConnectionInfoManagementCommand(commandManager);
                }
                return connectionInfoManagementCommand;
            }
        }
        /// <summary>
        /// ConnectionPoint is unrelated to Junction and ConnectorPin here. Each has its own field
        /// and type.
        /// </summary>
        Renrano.Interface.Command.ISchematicConnectionPointCommand Renrano.Interface.Command.ISchematicCommands.ConnectionPoint
        {
            get
            {
                if (connectionPointCommand == null)
                {
                    connectionPointCommand = new SchematicCommands.ConnectionPointCommand(commandManager);
                }
                return connectionPointCommand;
            }
        }
        /// <summary>
        /// ConnectorPin and ConnectorPinArray are distinct: the single-pin getter never fills
        /// connectorPinArrayCommand.
        /// </summary>
        Renrano.Interface.Command.ISchematicConnectorPinCommand Renrano.Interface.Command.ISchematicCommands.ConnectorPin
        {
            get
            {
                if (connectorPinCommand == null)
                {
                    connectorPinCommand = new SchematicCommands.ConnectorPinCommand(commandManager);
                }
                return connectorPinCommand;
            }
        }
        Renrano.Interface.Command.ISchematicConnectorPinArrayCommand Renrano.Interface.Command.ISchematicCommands.ConnectorPinArray
        {
            get
            {
                // The array variant tests only connectorPinArrayCommand before constructing.
                if (connectorPinArrayCommand == null)
                {
                    connectorPinArrayCommand = new SchematicCommands.ConnectorPinArrayCommand(commandManager);
                }
                return connectorPinArrayCommand;
            }
        }
        /// <summary>
        /// Copy, CopyEditingGate and CopyEditingSymbol each cache a separate object, as do the
        /// matching three Cut properties further down.
        /// </summary>
        Renrano.Interface.Command.ISchematicCopyCommand Renrano.Interface.Command.ISchematicCommands.Copy
        {
            get
            {
                if (copyCommand == null)
                {
                    copyCommand = new SchematicCommands.CopyCommand(commandManager);
                }
                return copyCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCopyEditingGateCommand Renrano.Interface.Command.ISchematicCommands.CopyEditingGate
        {
            get
            {
                // Reading CopyEditingGate neither creates nor reuses copyCommand. Its object comes
                // only from this branch.
                if (copyEditingGateCommand == null)
                {
                    copyEditingGateCommand = new SchematicCommands.CopyEditingGateCommand(commandManager);
                }
                return copyEditingGateCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCopyEditingSymbolCommand Renrano.Interface.Command.ISchematicCommands.CopyEditingSymbol
        {
            get
            {
                // Same test-then-build step, applied to copyEditingSymbolCommand.
                if (copyEditingSymbolCommand == null)
                {
                    copyEditingSymbolCommand = new SchematicCommands.CopyEditingSymbolCommand(commandManager);
                }
                return copyEditingSymbolCommand;
            }
        }
        /// <summary>
        /// CrossProbe follows the pattern unchanged: a null test, construction with commandManager,
        /// then the cached return.
        /// </summary>
        Renrano.Interface.Command.ISchematicCrossProbeCommand Renrano.Interface.Command.ISchematicCommands.CrossProbe
        {
            get
            {
                if (crossProbeCommand == null)
                {
                    crossProbeCommand = new SchematicCommands.CrossProbeCommand(commandManager);
                }
                return crossProbeCommand;
            }
        }
        /// <summary>
        /// The backing field is spelled cSiBomCommand, starting with a lower-case c and an
        /// upper-case S, which is worth knowing when searching for it.
        /// </summary>
        Renrano.Interface.Command.ISchematicCSiBomCommand Renrano.Interface.Command.ISchematicCommands.CSiBom
        {
            get
            {
                if (cSiBomCommand == null)
                {
                    cSiBomCommand = new SchematicCommands.CSiBomCommand(commandManager);
                }
                return cSiBomCommand;
            }
        }
        /// <summary>
        /// Cut is independent of Copy. cutCommand and copyCommand are filled only by their own
        /// getters.
        /// </summary>
        Renrano.Interface.Command.ISchematicCutCommand Renrano.Interface.Command.ISchematicCommands.Cut
        {
            get
            {
                if (cutCommand == null)
                {
                    cutCommand = new SchematicCommands.CutCommand(commandManager);
                }
                return cutCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCutEditingGateCommand Renrano.Interface.Command.ISchematicCommands.CutEditingGate
        {
            get
            {
                // cutEditingGateCommand is null before the first read, so that read constructs
                // CutEditingGateCommand.
                if (cutEditingGateCommand == null)
                {
                    cutEditingGateCommand = new SchematicCommands.CutEditingGateCommand(commandManager);
                }
                return cutEditingGateCommand;
            }
        }
        Renrano.Interface.Command.ISchematicCutEditingSymbolCommand Renrano.Interface.Command.ISchematicCommands.CutEditingSymbol
        {
            get
            {
                // Mirrors CopyEditingSymbol for the cut case, with its own field and type.
                if (cutEditingSymbolCommand == null)
                {
                    cutEditingSymbolCommand = new SchematicCommands.CutEditingSymbolCommand(commandManager);
                }
                return cutEditingSymbolCommand;
            }
        }
        /// <summary>
        /// DeleteAlternateFromEditingLibrary and DeleteGateFromEditingLibrary are two separate
        /// commands. Neither getter builds the other.
        /// </summary>
        Renrano.Interface.Command.ISchematicDeleteAlternateFromEditingLibraryCommand Renrano.Interface.Command.ISchematicCommands.DeleteAlternateFromEditingLibrary
        {
            get
            {
                if (deleteAlternateFromEditingLibraryCommand == null)
                {
                    deleteAlternateFromEditingLibraryCommand = new SchematicCommands.DeleteAlternateFromEditingLibraryCommand(commandManager);
                }
                return deleteAlternateFromEditingLibraryCommand;
            }
        }
        Renrano.Interface.Command.ISchematicDeleteGateFromEditingLibraryCommand Renrano.Interface.Command.ISchematicCommands.DeleteGateFromEditingLibrary
        {
            get
            {
                if (deleteGateFromEditingLibraryCommand == null)
                {
                    deleteGateFromEditingLibraryCommand = new SchematicCommands.DeleteGateFromEditingLibraryCommand(commandManager);
                }
                return deleteGateFromEditingLibraryCommand;
            }
        }
        /// <summary>
        /// DeleteObject and DeleteSelectedObjects are distinct properties with distinct fields. The
        /// same single-versus-selected split appears again with MirrorObject and
        /// MirrorSelectedObjects.
        /// </summary>
        Renrano.Interface.Command.ISchematicDeleteObjectCommand Renrano.Interface.Command.ISchematicCommands.DeleteObject
        {
            get
            {
                if (deleteObjectCommand == null)
                {
                    deleteObjectCommand = new SchematicCommands.DeleteObjectCommand(commandManager);
                }
                return deleteObjectCommand;
            }
        }
        Renrano.Interface.Command.ISchematicDeleteSelectedObjectsCommand Renrano.Interface.Command.ISchematicCommands.DeleteSelectedObjects
        {
            get
            {
                // Only deleteSelectedObjectsCommand is examined here. deleteObjectCommand stays as
                // it was.
                if (deleteSelectedObjectsCommand == null)
                {
                    deleteSelectedObjectsCommand = new SchematicCommands.DeleteSelectedObjectsCommand(commandManager);
                }
                return deleteSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// DeviceBlock and EditDeviceBlock each get their own object, so reading DeviceBlock does
        /// not prepare EditDeviceBlock.
        /// </summary>
        Renrano.Interface.Command.ISchematicDeviceBlockCommand Renrano.Interface.Command.ISchematicCommands.DeviceBlock
        {
            get
            {
                if (deviceBlockCommand == null)
                {
                    deviceBlockCommand = new SchematicCommands.DeviceBlockCommand(commandManager);
                }
                return deviceBlockCommand;
            }
        }
        /// <summary>
        /// DisplayColorSetting returns one shared DisplayColorSettingCommand per SchematicCommands
        /// instance once it has been read.
        /// </summary>
        Renrano.Interface.Command.ISchematicDisplayColorSettingCommand Renrano.Interface.Command.ISchematicCommands.DisplayColorSetting
        {
            get
            {
                if (displayColorSettingCommand == null)
                {
                    displayColorSettingCommand = new SchematicCommands.DisplayColorSettingCommand(commandManager);
                }
                return displayColorSettingCommand;
            }
        }
        /// <summary>
        /// DoubleClick sits beside the key and mouse properties further down. Each of them caches a
        /// separate object, and no two of them return the same one.
        /// </summary>
        Renrano.Interface.Command.ISchematicDoubleClickCommand Renrano.Interface.Command.ISchematicCommands.DoubleClick
        {
            get
            {
                if (doubleClickCommand == null)
                {
                    doubleClickCommand = new SchematicCommands.DoubleClickCommand(commandManager);
                }
                return doubleClickCommand;
            }
        }
        /// <summary>
        /// The backing field is drcCommand, in lower case, while the property and type use DRC.
        /// </summary>
        Renrano.Interface.Command.ISchematicDRCCommand Renrano.Interface.Command.ISchematicCommands.DRC
        {
            get
            {
                if (drcCommand == null)
                {
                    drcCommand = new SchematicCommands.DRCCommand(commandManager);
                }
                return drcCommand;
            }
        }
        /// <summary>
        /// EditableBom is separate from Bom. Its field editableBomCommand is filled only here.
        /// </summary>
        Renrano.Interface.Command.ISchematicEditableBomCommand Renrano.Interface.Command.ISchematicCommands.EditableBom
        {
            get
            {
                if (editableBomCommand == null)
                {
                    editableBomCommand = new SchematicCommands.EditableBomCommand(commandManager);
                }
                return editableBomCommand;
            }
        }
        /// <summary>
        /// EditDeviceBlockCommand is built on first read with commandManager and cached from then
        /// on.
        /// </summary>
        Renrano.Interface.Command.ISchematicEditDeviceBlockCommand Renrano.Interface.Command.ISchematicCommands.EditDeviceBlock
        {
            get
            {
                if (editDeviceBlockCommand == null)
                {
                    editDeviceBlockCommand = new SchematicCommands.EditDeviceBlockCommand(commandManager);
                }
                return editDeviceBlockCommand;
            }
        }
        /// <summary>
        /// EditPcbImageSnapPcb follows the unchanged lazy pattern, with editPcbImageSnapPcbCommand
        /// as its field.
        /// </summary>
        Renrano.Interface.Command.ISchematicEditPcbImageSnapPcbCommand Renrano.Interface.Command.ISchematicCommands.EditPcbImageSnapPcb
        {
            get
            {
                if (editPcbImageSnapPcbCommand == null)
                {
                    editPcbImageSnapPcbCommand = new SchematicCommands.EditPcbImageSnapPcbCommand(commandManager);
                }
                return editPcbImageSnapPcbCommand;
            }
        }
        /// <summary>
        /// EditSelectedObject is independent of the Delete and Mirror selected-object commands. It
        /// has its own field and type.
        /// </summary>
        Renrano.Interface.Command.ISchematicEditSelectedObjectCommand Renrano.Interface.Command.ISchematicCommands.EditSelectedObject
        {
            get
            {
                if (editSelectedObjectCommand == null)
                {
                    editSelectedObjectCommand = new SchematicCommands.EditSelectedObjectCommand(commandManager);
                }
                return editSelectedObjectCommand;
            }
        }
        /// <summary>
        /// EquilateralTrianglePolygon and IsoscelesTrianglePolygon are separate commands with
        /// separate fields.
        /// </summary>
        Renrano.Interface.Command.ISchematicEquilateralTrianglePolygonCommand Renrano.Interface.Command.ISchematicCommands.EquilateralTrianglePolygon
        {
            get
            {
                if (equilateralTrianglePolygonCommand == null)
                {
                    equilateralTrianglePolygonCommand = new SchematicCommands.EquilateralTrianglePolygonCommand(commandManager);
                }
                return equilateralTrianglePolygonCommand;
            }
        }
        /// <summary>
        /// The property and type are SOLDAFEN in capitals, while the field is soldafenCommand.
        /// ExecuteSoldafenDrc below uses mixed case.
        /// </summary>
        Renrano.Interface.Command.ISchematicSOLDAFENCommand Renrano.Interface.Command.ISchematicCommands.SOLDAFEN
        {
            get
            {
                if (soldafenCommand == null)
                {
                    soldafenCommand = new SchematicCommands.SOLDAFENCommand(commandManager);
                }
                return soldafenCommand;
            }
        }
        Renrano.Interface.Command.ISchematicExecuteSoldafenDrcCommand Renrano.Interface.Command.ISchematicCommands.ExecuteSoldafenDrc
        {
            get
            {
                if (executeSoldafenDrcCommand == null)
                {
                    // ExecuteSoldafenDrcCommand receives the same commandManager argument as every
                    // other command built in these getters.
                    executeSoldafenDrcCommand = new SchematicCommands.ExecuteSoldafenDrcCommand(commandManager);
                }
                return executeSoldafenDrcCommand;
            }
        }
        /// <summary>
        /// The Export...Bom properties, from ExportChipOneBom to ExportRSBom, each wrap a distinct
        /// command type. Adding another export means adding a property, a field and a nested type
        /// in this same shape.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportChipOneBomCommand Renrano.Interface.Command.ISchematicCommands.ExportChipOneBom
        {
            get
            {
                if (exportChipOneBomCommand == null)
                {
                    exportChipOneBomCommand = new SchematicCommands.ExportChipOneBomCommand(commandManager);
                }
                return exportChipOneBomCommand;
            }
        }
        Renrano.Interface.Command.ISchematicExportCoreStaffBomCommand Renrano.Interface.Command.ISchematicCommands.ExportCoreStaffBom
        {
            get
            {
                // exportCoreStaffBomCommand is tested and set only by this getter.
                if (exportCoreStaffBomCommand == null)
                {
                    exportCoreStaffBomCommand = new SchematicCommands.ExportCoreStaffBomCommand(commandManager);
                }
                return exportCoreStaffBomCommand;
            }
        }
        Renrano.Interface.Command.ISchematicExportDigikeyBomCommand Renrano.Interface.Command.ISchematicCommands.ExportDigikeyBom
        {
            get
            {
                // First read constructs, later reads return the cached export command.
                if (exportDigikeyBomCommand == null)
                {
                    exportDigikeyBomCommand = new SchematicCommands.ExportDigikeyBomCommand(commandManager);
                }
                return exportDigikeyBomCommand;
            }
        }
        /// <summary>
        /// The backing field is exportDxfCommand, spelled Dxf, while the property and type use DXF.
        /// ImportDXF follows the same casing split.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportDXFCommand Renrano.Interface.Command.ISchematicCommands.ExportDXF
        {
            get
            {
                if (exportDxfCommand == null)
                {
                    exportDxfCommand = new SchematicCommands.ExportDXFCommand(commandManager);
                }
                return exportDxfCommand;
            }
        }
        /// <summary>
        /// ExportExcelBom caches its own command, separate from Bom and the other BOM exports.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportExcelBomCommand Renrano.Interface.Command.ISchematicCommands.ExportExcelBom
        {
            get
            {
                if (exportExcelBomCommand == null)
                {
                    exportExcelBomCommand = new SchematicCommands.ExportExcelBomCommand(commandManager);
                }
                return exportExcelBomCommand;
            }
        }
        /// <summary>
        /// ExportFrame follows the standard lazy sequence with exportFrameCommand.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportFrameCommand Renrano.Interface.Command.ISchematicCommands.ExportFrame
        {
            get
            {
                if (exportFrameCommand == null)
                {
                    exportFrameCommand = new SchematicCommands.ExportFrameCommand(commandManager);
                }
                return exportFrameCommand;
            }
        }
        /// <summary>
        /// Another independent BOM export: its field is filled only when this property is read.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportMouserBomCommand Renrano.Interface.Command.ISchematicCommands.ExportMouserBom
        {
            get
            {
                if (exportMouserBomCommand == null)
                {
                    exportMouserBomCommand = new SchematicCommands.ExportMouserBomCommand(commandManager);
                }
                return exportMouserBomCommand;
            }
        }
        /// <summary>
        /// Anotation is spelled with one n in the property, the type and the field, here and in
        /// ExportReferenceAnotationFile. Searches must use that spelling.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportPinAnotationFileCommand Renrano.Interface.Command.ISchematicCommands.ExportPinAnotationFile
        {
            get
            {
                if (exportPinAnotationFileCommand == null)
                {
                    exportPinAnotationFileCommand = new SchematicCommands.ExportPinAnotationFileCommand(commandManager);
                }
                return exportPinAnotationFileCommand;
            }
        }
        /// <summary>
        /// The reference annotation export has its own field, separate from the pin annotation
        /// export above.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportReferenceAnotationFileCommand Renrano.Interface.Command.ISchematicCommands.ExportReferenceAnotationFile
        {
            get
            {
                if (exportReferenceAnotationFileCommand == null)
                {
                    exportReferenceAnotationFileCommand = new SchematicCommands.ExportReferenceAnotationFileCommand(commandManager);
                }
                return exportReferenceAnotationFileCommand;
            }
        }
        /// <summary>
        /// The backing field is exportRsBomCommand, spelled Rs, while the property and type use RS.
        /// </summary>
        Renrano.Interface.Command.ISchematicExportRSBomCommand Renrano.Interface.Command.ISchematicCommands.ExportRSBom
        {
            get
            {
                if (exportRsBomCommand == null)
                {
                    exportRsBomCommand = new SchematicCommands.ExportRSBomCommand(commandManager);
                }
                return exportRsBomCommand;
            }
        }
        /// <summary>
        /// ExtractSelectedInstanceObjectsToMasterObjects and ExtractSelectedLibrarysToFile are two
        /// separate cached commands.
        /// </summary>
        Renrano.Interface.Command.ISchematicExtractSelectedInstanceObjectsToMasterObjectsCommand Renrano.Interface.Command.ISchematicCommands.ExtractSelectedInstanceObjectsToMasterObjects
        {
            get
            {
                if (extractSelectedInstanceObjectsToMasterObjectsCommand == null)
                {
                    extractSelectedInstanceObjectsToMasterObjectsCommand = new SchematicCommands.ExtractSelectedInstanceObjectsToMasterObjectsCommand(commandManager);
                }
                return extractSelectedInstanceObjectsToMasterObjectsCommand;
            }
        }
        Renrano.Interface.Command.ISchematicExtractSelectedLibrarysToFileCommand Renrano.Interface.Command.ISchematicCommands.ExtractSelectedLibrarysToFile
        {
            get
            {
                // Only extractSelectedLibrarysToFileCommand is tested and assigned here.
                if (extractSelectedLibrarysToFileCommand == null)
                {
                    extractSelectedLibrarysToFileCommand = new SchematicCommands.ExtractSelectedLibrarysToFileCommand(commandManager);
                }
                return extractSelectedLibrarysToFileCommand;
            }
        }
        /// <summary>
        /// FileCompare is independent of Compare and CompareOldAndNew, with fileCompareCommand as
        /// its own field.
        /// </summary>
        Renrano.Interface.Command.ISchematicFileCompareCommand Renrano.Interface.Command.ISchematicCommands.FileCompare
        {
            get
            {
                if (fileCompareCommand == null)
                {
                    fileCompareCommand = new SchematicCommands.FileCompareCommand(commandManager);
                }
                return fileCompareCommand;
            }
        }
        /// <summary>
        /// Filter caches a single FilterCommand per SchematicCommands instance after its first
        /// read.
        /// </summary>
        Renrano.Interface.Command.ISchematicFilterCommand Renrano.Interface.Command.ISchematicCommands.Filter
        {
            get
            {
                if (filterCommand == null)
                {
                    filterCommand = new SchematicCommands.FilterCommand(commandManager);
                }
                return filterCommand;
            }
        }
        /// <summary>
        /// Fit, FitParts and FitPartsAll are three separate commands. Reading Fit builds neither of
        /// the other two.
        /// </summary>
        Renrano.Interface.Command.ISchematicFitCommand Renrano.Interface.Command.ISchematicCommands.Fit
        {
            get
            {
                if (fitCommand == null)
                {
                    fitCommand = new SchematicCommands.FitCommand(commandManager);
                }
                return fitCommand;
            }
        }
        Renrano.Interface.Command.ISchematicFitPartsCommand Renrano.Interface.Command.ISchematicCommands.FitParts
        {
            get
            {
                // fitPartsCommand is filled here without consulting fitCommand or
                // fitPartsAllCommand.
                if (fitPartsCommand == null)
                {
                    fitPartsCommand = new SchematicCommands.FitPartsCommand(commandManager);
                }
                return fitPartsCommand;
            }
        }
        Renrano.Interface.Command.ISchematicFitPartsAllCommand Renrano.Interface.Command.ISchematicCommands.FitPartsAll
        {
            get
            {
                // FitPartsAll has its own field, so its object is distinct from FitParts even
                // though the names overlap.
                if (fitPartsAllCommand == null)
                {
                    fitPartsAllCommand = new SchematicCommands.FitPartsAllCommand(commandManager);
                }
                return fitPartsAllCommand;
            }
        }
        /// <summary>
        /// FixCreatingObjects is separate from the MirrorCreatingObjects family below, each with
        /// its own field.
        /// </summary>
        Renrano.Interface.Command.ISchematicFixCreatingObjectsCommand Renrano.Interface.Command.ISchematicCommands.FixCreatingObjects
        {
            get
            {
                if (fixCreatingObjectsCommand == null)
                {
                    fixCreatingObjectsCommand = new SchematicCommands.FixCreatingObjectsCommand(commandManager);
                }
                return fixCreatingObjectsCommand;
            }
        }
        /// <summary>
        /// The backing field is frcCommand, in lower case, while the property and type use FRC.
        /// </summary>
        Renrano.Interface.Command.ISchematicFRCCommand Renrano.Interface.Command.ISchematicCommands.FRC
        {
            get
            {
                if (frcCommand == null)
                {
                    frcCommand = new SchematicCommands.FRCCommand(commandManager);
                }
                return frcCommand;
            }
        }
        /// <summary>
        /// FreeLine and Line are separate commands. freeLineCommand and lineCommand never hold the
        /// same object through these getters.
        /// </summary>
        Renrano.Interface.Command.ISchematicFreeLineCommand Renrano.Interface.Command.ISchematicCommands.FreeLine
        {
            get
            {
                if (freeLineCommand == null)
                {
                    freeLineCommand = new SchematicCommands.FreeLineCommand(commandManager);
                }
                return freeLineCommand;
            }
        }
        /// <summary>
        /// HideConnectionLine is built with commandManager on first read and reused afterwards.
        /// </summary>
        Renrano.Interface.Command.ISchematicHideConnectionLineCommand Renrano.Interface.Command.ISchematicCommands.HideConnectionLine
        {
            get
            {
                if (hideConnectionLineCommand == null)
                {
                    hideConnectionLineCommand = new SchematicCommands.HideConnectionLineCommand(commandManager);
                }
                return hideConnectionLineCommand;
            }
        }
        /// <summary>
        /// Image follows the same lazy pattern, with imageCommand as its field.
        /// </summary>
        Renrano.Interface.Command.ISchematicImageCommand Renrano.Interface.Command.ISchematicCommands.Image
        {
            get
            {
                if (imageCommand == null)
                {
                    imageCommand = new SchematicCommands.ImageCommand(commandManager);
                }
                return imageCommand;
            }
        }
        /// <summary>
        /// The backing field is importDxfCommand, spelled Dxf, matching the casing split used for
        /// ExportDXF.
        /// </summary>
        Renrano.Interface.Command.ISchematicImportDXFCommand Renrano.Interface.Command.ISchematicCommands.ImportDXF
        {
            get
            {
                if (importDxfCommand == null)
                {
                    importDxfCommand = new SchematicCommands.ImportDXFCommand(commandManager);
                }
                return importDxfCommand;
            }
        }
        /// <summary>
        /// IsoscelesTrianglePolygon is independent of EquilateralTrianglePolygon.
        /// </summary>
        Renrano.Interface.Command.ISchematicIsoscelesTrianglePolygonCommand Renrano.Interface.Command.ISchematicCommands.IsoscelesTrianglePolygon
        {
            get
            {
                if (isoscelesTrianglePolygonCommand == null)
                {
                    isoscelesTrianglePolygonCommand = new SchematicCommands.IsoscelesTrianglePolygonCommand(commandManager);
                }
                return isoscelesTrianglePolygonCommand;
            }
        }
        /// <summary>
        /// JumpPortAddress caches its own command and does not share an object with
        /// ClearPortAddress.
        /// </summary>
        Renrano.Interface.Command.ISchematicJumpPortAddressCommand Renrano.Interface.Command.ISchematicCommands.JumpPortAddress
        {
            get
            {
                if (jumpPortAddressCommand == null)
                {
                    jumpPortAddressCommand = new SchematicCommands.JumpPortAddressCommand(commandManager);
                }
                return jumpPortAddressCommand;
            }
        }
        /// <summary>
        /// Junction is built separately from ConnectionPoint, each in its own field.
        /// </summary>
        Renrano.Interface.Command.ISchematicJunctionCommand Renrano.Interface.Command.ISchematicCommands.Junction
        {
            get
            {
                if (junctionCommand == null)
                {
                    junctionCommand = new SchematicCommands.JunctionCommand(commandManager);
                }
                return junctionCommand;
            }
        }
        /// <summary>
        /// KeyDown and KeyUp come from separate fields, so these getters give the two no shared
        /// instance.
        /// </summary>
        Renrano.Interface.Command.ISchematicKeyDownCommand Renrano.Interface.Command.ISchematicCommands.KeyDown
        {
            get
            {
                if (keyDownCommand == null)
                {
                    keyDownCommand = new SchematicCommands.KeyDownCommand(commandManager);
                }
                return keyDownCommand;
            }
        }
        Renrano.Interface.Command.ISchematicKeyUpCommand Renrano.Interface.Command.ISchematicCommands.KeyUp
        {
            get
            {
                // keyUpCommand is null until KeyUp is first read, whether or not KeyDown has been
                // read.
                if (keyUpCommand == null)
                {
                    keyUpCommand = new SchematicCommands.KeyUpCommand(commandManager);
                }
                return keyUpCommand;
            }
        }
        /// <summary>
        /// Label caches one LabelCommand after its first read.
        /// </summary>
        Renrano.Interface.Command.ISchematicLabelCommand Renrano.Interface.Command.ISchematicCommands.Label
        {
            get
            {
                if (labelCommand == null)
                {
                    labelCommand = new SchematicCommands.LabelCommand(commandManager);
                }
                return labelCommand;
            }
        }
        /// <summary>
        /// LeftMouseDown and LeftMouseUp are distinct cached objects, just as the middle-button
        /// pair further down is.
        /// </summary>
        Renrano.Interface.Command.ISchematicLeftMouseDownCommand Renrano.Interface.Command.ISchematicCommands.LeftMouseDown
        {
            get
            {
                if (leftMouseDownCommand == null)
                {
                    leftMouseDownCommand = new SchematicCommands.LeftMouseDownCommand(commandManager);
                }
                return leftMouseDownCommand;
            }
        }
        Renrano.Interface.Command.ISchematicLeftMouseUpCommand Renrano.Interface.Command.ISchematicCommands.LeftMouseUp
        {
            get
            {
                // Only leftMouseUpCommand is checked here, independently of the mouse-down field.
                if (leftMouseUpCommand == null)
                {
                    leftMouseUpCommand = new SchematicCommands.LeftMouseUpCommand(commandManager);
                }
                return leftMouseUpCommand;
            }
        }
        /// <summary>
        /// Library and LibraryInspector are separate commands, and reading Library does not create
        /// the inspector.
        /// </summary>
        Renrano.Interface.Command.ISchematicLibraryCommand Renrano.Interface.Command.ISchematicCommands.Library
        {
            get
            {
                if (libraryCommand == null)
                {
                    libraryCommand = new SchematicCommands.LibraryCommand(commandManager);
                }
                return libraryCommand;
            }
        }
        Renrano.Interface.Command.ISchematicLibraryInspectorCommand Renrano.Interface.Command.ISchematicCommands.LibraryInspector
        {
            get
            {
                // libraryInspectorCommand is assigned only inside this null branch.
                if (libraryInspectorCommand == null)
                {
                    libraryInspectorCommand = new SchematicCommands.LibraryInspectorCommand(commandManager);
                }
                return libraryInspectorCommand;
            }
        }
        /// <summary>
        /// Line is distinct from FreeLine and HideConnectionLine, with lineCommand as its own
        /// field.
        /// </summary>
        Renrano.Interface.Command.ISchematicLineCommand Renrano.Interface.Command.ISchematicCommands.Line
        {
            get
            {
                if (lineCommand == null)
                {
                    lineCommand = new SchematicCommands.LineCommand(commandManager);
                }
                return lineCommand;
            }
        }
        /// <summary>
        /// The two Link properties, this one and the next, each have their own field and command
        /// type.
        /// </summary>
        Renrano.Interface.Command.ISchematicLinkElefabCommand Renrano.Interface.Command.ISchematicCommands.LinkElefab
        {
            get
            {
                if (linkElefabCommand == null)
                {
                    linkElefabCommand = new SchematicCommands.LinkElefabCommand(commandManager);
                }
                return linkElefabCommand;
            }
        }
        Renrano.Interface.Command.ISchematicLinkDrariZoComCommand Renrano.Interface.Command.ISchematicCommands.LinkDrariZoCom
        {
            get
            {
                // Same test, construct and store sequence for the second Link property.
                if (linkDrariZoComCommand == null)
                {
                    linkDrariZoComCommand = new SchematicCommands.LinkDrariZoComCommand(commandManager);
                }
                return linkDrariZoComCommand;
            }
        }
        /// <summary>
        /// MiddleMouseDown and MiddleMouseUp are independent of the left-button pair, each with its
        /// own field.
        /// </summary>
        Renrano.Interface.Command.ISchematicMiddleMouseDownCommand Renrano.Interface.Command.ISchematicCommands.MiddleMouseDown
        {
            get
            {
                if (middleMouseDownCommand == null)
                {
                    middleMouseDownCommand = new SchematicCommands.MiddleMouseDownCommand(commandManager);
                }
                return middleMouseDownCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMiddleMouseUpCommand Renrano.Interface.Command.ISchematicCommands.MiddleMouseUp
        {
            get
            {
                // middleMouseUpCommand is filled only by this getter.
                if (middleMouseUpCommand == null)
                {
                    middleMouseUpCommand = new SchematicCommands.MiddleMouseUpCommand(commandManager);
                }
                return middleMouseUpCommand;
            }
        }
        /// <summary>
        /// The four MirrorCreatingObjects properties cover plain or Vertical, each with and without
        /// AutoFitOff. Every combination has its own type and field, so at most 2 x 2 = 4 objects
        /// are cached for this family.
        /// </summary>
        Renrano.Interface.Command.ISchematicMirrorCreatingObjectsCommand Renrano.Interface.Command.ISchematicCommands.MirrorCreatingObjects
        {
            get
            {
                if (mirrorCreatingObjectsCommand == null)
                {
                    mirrorCreatingObjectsCommand = new SchematicCommands.MirrorCreatingObjectsCommand(commandManager);
                }
                return mirrorCreatingObjectsCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMirrorCreatingObjectsAutoFitOffCommand Renrano.Interface.Command.ISchematicCommands.MirrorCreatingObjectsAutoFitOff
        {
            get
            {
                // The AutoFitOff variant checks only its own field. Reading MirrorCreatingObjects
                // leaves it null.
                if (mirrorCreatingObjectsAutoFitOffCommand == null)
                {
                    mirrorCreatingObjectsAutoFitOffCommand = new SchematicCommands.MirrorCreatingObjectsAutoFitOffCommand(commandManager);
                }
                return mirrorCreatingObjectsAutoFitOffCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMirrorCreatingObjectsVerticalCommand Renrano.Interface.Command.ISchematicCommands.MirrorCreatingObjectsVertical
        {
            get
            {
                // The Vertical variant is a separate object from the plain one.
                if (mirrorCreatingObjectsVerticalCommand == null)
                {
                    mirrorCreatingObjectsVerticalCommand = new SchematicCommands.MirrorCreatingObjectsVerticalCommand(commandManager);
                }
                return mirrorCreatingObjectsVerticalCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMirrorCreatingObjectsVerticalAutoFitOffCommand Renrano.Interface.Command.ISchematicCommands.MirrorCreatingObjectsVerticalAutoFitOff
        {
            get
            {
                // The Vertical plus AutoFitOff combination, the fourth of the family, again with
                // its own field.
                if (mirrorCreatingObjectsVerticalAutoFitOffCommand == null)
                {
                    mirrorCreatingObjectsVerticalAutoFitOffCommand = new SchematicCommands.MirrorCreatingObjectsVerticalAutoFitOffCommand(commandManager);
                }
                return mirrorCreatingObjectsVerticalAutoFitOffCommand;
            }
        }
        /// <summary>
        /// MirrorObject is separate from MirrorSelectedObjects, matching the DeleteObject and
        /// DeleteSelectedObjects split.
        /// </summary>
        Renrano.Interface.Command.ISchematicMirrorObjectCommand Renrano.Interface.Command.ISchematicCommands.MirrorObject
        {
            get
            {
                if (mirrorObjectCommand == null)
                {
                    mirrorObjectCommand = new SchematicCommands.MirrorObjectCommand(commandManager);
                }
                return mirrorObjectCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMirrorSelectedObjectsCommand Renrano.Interface.Command.ISchematicCommands.MirrorSelectedObjects
        {
            get
            {
                // mirrorSelectedObjectsCommand is filled on first read and is unrelated to the
                // MirrorCreatingObjects fields.
                if (mirrorSelectedObjectsCommand == null)
                {
                    mirrorSelectedObjectsCommand = new SchematicCommands.MirrorSelectedObjectsCommand(commandManager);
                }
                return mirrorSelectedObjectsCommand;
            }
        }
        Renrano.Interface.Command.ISchematicMirrorSelectedObjectsAutoFitOffCommand Renrano.Interface.Command.ISchematicCommands.MirrorSelectedObjectsAutoFitOff
        {
            get
            {
                // The AutoFitOff variant for selected objects is built separately from
                // MirrorSelectedObjects. Reading one leaves the other's field null.
                if (mirrorSelectedObjectsAutoFitOffCommand == null)
                {
                    mirrorSelectedObjectsAutoFitOffCommand = new SchematicCommands.MirrorSelectedObjectsAutoFitOffCommand(commandManager);
                }
                // As with every getter in this region, the cached object is returned as is.
                // Repeated reads of MirrorSelectedObjectsAutoFitOff yield the same reference.
                return mirrorSelectedObjectsAutoFitOffCommand;
            }
        }
        #endregion ISchematicCommands member
    }
}
