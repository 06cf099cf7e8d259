/*
 * Hands out the PCB command objects through the IPCBCommands interface, one property per command.
 * Each getter checks its own backing field. The first time the property is read, it builds the
 * command with the shared commandManager and stores it, then returns that stored instance on every
 * later read. No command exists until its property is first read, and reading one property never
 * creates another, so the getters can be called in any order. Because every caller gets the same
 * cached object, any state a command keeps is shared by all callers of this PCBCommands instance.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// CirclePolygon is implemented explicitly, so it is reachable only through an IPCBCommands
        /// reference. A variable typed as PCBCommands doesn't expose it without a cast to the
        /// interface, and the same holds for every property that follows.
        /// </summary>
        IPCBCirclePolygonCommand IPCBCommands.CirclePolygon
        {
            get
            {
                // On the first read circlePolygonCommand is null, so a CirclePolygonCommand is
                // built around commandManager and stored. A second read finds the field set and
                // returns that same object, so two reads compare equal by reference.
                if (circlePolygonCommand == null) { circlePolygonCommand = new CirclePolygonCommand(commandManager); }
                return circlePolygonCommand;
            }
        }

        IPCBCircleRestrictedAreaCommand IPCBCommands.CircleRestrictedArea
        {
            get
            {
                // If the CircleRestrictedAreaCommand constructor throws, the assignment never runs
                // and the field stays null. The next read of CircleRestrictedArea then tries
                // construction again instead of returning a partly built command.
                if (circleRestrictedAreaCommand == null) { circleRestrictedAreaCommand = new CircleRestrictedAreaCommand(commandManager); }
                return circleRestrictedAreaCommand;
            }
        }

        IPCBClearAllowedNetNamesCommand IPCBCommands.ClearAllowedNetNames
        {
            get
            {
                // commandManager is read only on this first access. Reassigning commandManager
                // afterwards does not rebuild a ClearAllowedNetNamesCommand that is already
                // cached, so the cached command keeps the manager it was constructed with.
                if (clearAllowedNetNamesCommand == null) { clearAllowedNetNamesCommand = new ClearAllowedNetNamesCommand(commandManager); }
                return clearAllowedNetNamesCommand;
            }
        }

        IPCBClearAssignedFootprintCommand IPCBCommands.ClearAssignedFootprint
        {
            get
            {
                // Setting clearAssignedFootprintCommand back to null is enough to make the next
                // read build a fresh ClearAssignedFootprintCommand. Nothing else in these getters
                // records whether a command was ever created.
                if (clearAssignedFootprintCommand == null) { clearAssignedFootprintCommand = new ClearAssignedFootprintCommand(commandManager); }
                return clearAssignedFootprintCommand;
            }
        }

        IPCBClearAttributesCommand IPCBCommands.ClearAttributes
        {
            get
            {
                // Whatever state ClearAttributesCommand holds between uses is seen by every
                // caller, because each read hands back the one stored instance rather than a new
                // command.
                if (clearAttributesCommand == null) { clearAttributesCommand = new ClearAttributesCommand(commandManager); }
                return clearAttributesCommand;
            }
        }

        IPCBClearCopperConnectSettingOfPadStackCommand IPCBCommands.ClearCopperConnectSettingOfPadStack
        {
            get
            {
                // The property is typed as the interface, so callers see only the
                // IPCBClearCopperConnectSettingOfPadStackCommand members. The concrete
                // ClearCopperConnectSettingOfPadStackCommand type is named only inside this
                // getter.
                if (clearCopperConnectSettingOfPadStackCommand == null) { clearCopperConnectSettingOfPadStackCommand = new ClearCopperConnectSettingOfPadStackCommand(commandManager); }
                return clearCopperConnectSettingOfPadStackCommand;
            }
        }

        IPCBClearCreatingObjectsAngleCommand IPCBCommands.ClearCreatingObjectsAngle
        {
            get
            {
                // Reading ClearCreatingObjectsAngle creates only its own command. No getter here
                // reads or writes another command's field, so no property depends on another
                // having been read first.
                if (clearCreatingObjectsAngleCommand == null) { clearCreatingObjectsAngleCommand = new ClearCreatingObjectsAngleCommand(commandManager); }
                return clearCreatingObjectsAngleCommand;
            }
        }

        IPCBClearNetNameCommand IPCBCommands.ClearNetName
        {
            get
            {
                // ClearNetName has its own field, separate from the ones behind DeleteNetName and
                // DeleteAllNetName, so these three properties never return a shared instance.
                if (clearNetNameCommand == null) { clearNetNameCommand = new ClearNetNameCommand(commandManager); }
                return clearNetNameCommand;
            }
        }

        IPCBClearPathVertixCommand IPCBCommands.ClearPathVertix
        {
            get
            {
                // The field, the property and the concrete type all carry the name ClearPathVertix
                // exactly as written, so renaming it means changing all three identifiers
                // together.
                if (clearPathVertixCommand == null) { clearPathVertixCommand = new ClearPathVertixCommand(commandManager); }
                return clearPathVertixCommand;
            }
        }

        IPCBClearPolygonPointsCommand IPCBCommands.ClearPolygonPoints
        {
            get
            {
                // The constructor receives nothing but commandManager, so
                // ClearPolygonPointsCommand gets no other input from this getter. Any further
                // setup has to happen on the returned object.
                if (clearPolygonPointsCommand == null) { clearPolygonPointsCommand = new ClearPolygonPointsCommand(commandManager); }
                return clearPolygonPointsCommand;
            }
        }

        IPCBCompareCommand IPCBCommands.Compare
        {
            get
            {
                // Compare and CompareOldAndNew each cache a separate command, so reading one does
                // not create or reuse the other.
                if (compareCommand == null) { compareCommand = new CompareCommand(commandManager); }
                return compareCommand;
            }
        }

        IPCBCompareOldAndNewCommand IPCBCommands.CompareOldAndNew
        {
            get
            {
                // The first read builds CompareOldAndNewCommand and later reads return it
                // unchanged. A caller holding the result from an earlier read has the same object
                // as one that reads the property now.
                if (compareOldAndNewCommand == null) { compareOldAndNewCommand = new CompareOldAndNewCommand(commandManager); }
                return compareOldAndNewCommand;
            }
        }

        IPCBComponentSwapCommand IPCBCommands.ComponentSwap
        {
            get
            {
                // ComponentSwap and GroupSwap are backed by different fields and different
                // concrete types, so each keeps its own instance.
                if (componentSwapCommand == null) { componentSwapCommand = new ComponentSwapCommand(commandManager); }
                return componentSwapCommand;
            }
        }

        IPCBConnectionPointCommand IPCBCommands.ConnectionPoint
        {
            get
            {
                // If this property is never read, connectionPointCommand stays null and no
                // ConnectionPointCommand is ever constructed.
                if (connectionPointCommand == null) { connectionPointCommand = new ConnectionPointCommand(commandManager); }
                return connectionPointCommand;
            }
        }

        IPCBCopperCommand IPCBCommands.Copper
        {
            get
            {
                // The getter itself is the only place shown that assigns copperCommand, so the
                // instance it returns is always the one built here on first access.
                if (copperCommand == null) { copperCommand = new CopperCommand(commandManager); }
                return copperCommand;
            }
        }

        IPCBCopyCommand IPCBCommands.Copy
        {
            get
            {
                // Copy, CopyObjectRepeatedly and Cut each own a separate command instance, even
                // though all are built from the same commandManager.
                if (copyCommand == null) { copyCommand = new CopyCommand(commandManager); }
                return copyCommand;
            }
        }

        IPCBCopyObjectRepeatedlyCommand IPCBCommands.CopyObjectRepeatedly
        {
            get
            {
                // The first read of CopyObjectRepeatedly builds the command and later reads reuse
                // it. Calling the property in a loop therefore constructs at most one
                // CopyObjectRepeatedlyCommand.
                if (copyObjectRepeatedlyCommand == null) { copyObjectRepeatedlyCommand = new CopyObjectRepeatedlyCommand(commandManager); }
                return copyObjectRepeatedlyCommand;
            }
        }

        IPCBCornerDimensionCommand IPCBCommands.CornerDimension
        {
            get
            {
                // CornerDimension, DistanceDimension and FreeDimension each have their own field,
                // so each of these properties yields a distinct command object.
                if (cornerDimensionCommand == null) { cornerDimensionCommand = new CornerDimensionCommand(commandManager); }
                return cornerDimensionCommand;
            }
        }

        IPCBCorrectLineConnectCommand IPCBCommands.CorrectLineConnect
        {
            get
            {
                // The null check and the assignment are the whole caching rule: a non-null
                // correctLineConnectCommand is returned as is, and no other condition triggers a
                // rebuild.
                if (correctLineConnectCommand == null) { correctLineConnectCommand = new CorrectLineConnectCommand(commandManager); }
                return correctLineConnectCommand;
            }
        }

        IPCBCreateAttributeTextCommand IPCBCommands.CreateAttributeText
        {
            get
            {
                // Like every getter here, this one passes the current commandManager into
                // CreateAttributeTextCommand at first access only.
                if (createAttributeTextCommand == null) { createAttributeTextCommand = new CreateAttributeTextCommand(commandManager); }
                return createAttributeTextCommand;
            }
        }

        IPCBCreateBoardDimensionAutomaticallyCommand IPCBCommands.CreateBoardDimensionAutomatically
        {
            get
            {
                // CreateBoardDimensionAutomatically, CreateDimensionAutomatically and
                // CreateDimensionAutomaticallyToSelectedObjects are three independent cached
                // commands, so creating one leaves the others unbuilt.
                if (createBoardDimensionAutomaticallyCommand == null) { createBoardDimensionAutomaticallyCommand = new CreateBoardDimensionAutomaticallyCommand(commandManager); }
                return createBoardDimensionAutomaticallyCommand;
            }
        }

        IPCBCreateCoilPatternCommand IPCBCommands.CreateCoilPattern
        {
            get
            {
                // CreateCoilPatternCommand is constructed only when this property is first read.
                // If that construction fails, a later read retries it.
                if (createCoilPatternCommand == null) { createCoilPatternCommand = new CreateCoilPatternCommand(commandManager); }
                return createCoilPatternCommand;
            }
        }

        IPCBCreateDimensionAutomaticallyCommand IPCBCommands.CreateDimensionAutomatically
        {
            get
            {
                if (createDimensionAutomaticallyCommand == null) { createDimensionAutomaticallyCommand = new CreateDimensionAutomaticallyCommand(commandManager); }
                return createDimensionAutomaticallyCommand;
            }
        }

        IPCBCreateDimensionAutomaticallyToSelectedObjectsCommand IPCBCommands.CreateDimensionAutomaticallyToSelectedObjects
        {
            get
            {
                // createDimensionAutomaticallyToSelectedObjectsCommand is cached like the rest.
                // Every later read returns the object built on the first read, whatever the
                // selection is at the time of reading.
                if (createDimensionAutomaticallyToSelectedObjectsCommand == null) { createDimensionAutomaticallyToSelectedObjectsCommand = new CreateDimensionAutomaticallyToSelectedObjectsCommand(commandManager); }
                return createDimensionAutomaticallyToSelectedObjectsCommand;
            }
        }

        IPCBCreateIctlandAutomaticallyCommand IPCBCommands.CreateIctlandAutomatically
        {
            get
            {
                // The name CreateIctlandAutomatically is used as it stands for the property, the
                // field and the concrete type.
                if (createIctlandAutomaticallyCommand == null) { createIctlandAutomaticallyCommand = new CreateIctlandAutomaticallyCommand(commandManager); }
                return createIctlandAutomaticallyCommand;
            }
        }

        IPCBCreateNCDrillChartCommand IPCBCommands.CreateNCDrillChart
        {
            get
            {
                // CreateNCDrillChart and ExportNCDrill are cached separately, so building the
                // drill chart command does not create the drill export command, and the reverse is
                // also true.
                if (createNCDrillChartCommand == null) { createNCDrillChartCommand = new CreateNCDrillChartCommand(commandManager); }
                return createNCDrillChartCommand;
            }
        }

        IPCBCreateRestrictedAreaAutomaticallyCommand IPCBCommands.CreateRestrictedAreaAutomatically
        {
            get
            {
                // createRestrictedAreaAutomaticallyCommand holds its own instance, separate from
                // the CircleRestrictedArea command above.
                if (createRestrictedAreaAutomaticallyCommand == null) { createRestrictedAreaAutomaticallyCommand = new CreateRestrictedAreaAutomaticallyCommand(commandManager); }
                return createRestrictedAreaAutomaticallyCommand;
            }
        }

        IPCBCreateTestLandAutomaticallyCommand IPCBCommands.CreateTestLandAutomatically
        {
            get
            {
                // The first read stores CreateTestLandAutomaticallyCommand, and every later read
                // returns that stored command.
                if (createTestLandAutomaticallyCommand == null) { createTestLandAutomaticallyCommand = new CreateTestLandAutomaticallyCommand(commandManager); }
                return createTestLandAutomaticallyCommand;
            }
        }

        IPCBCrossProbeCommand IPCBCommands.CrossProbe
        {
            get
            {
                // CrossProbeCommand is built with the manager held at first access. Replacing
                // commandManager afterwards does not affect it.
                if (crossProbeCommand == null) { crossProbeCommand = new CrossProbeCommand(commandManager); }
                return crossProbeCommand;
            }
        }

        IPCBCSiBomCommand IPCBCommands.CSiBom
        {
            get
            {
                // The backing field is csiBomCommand, which is cased differently from the CSiBom
                // property. A search for the property name will not find the field.
                if (csiBomCommand == null) { csiBomCommand = new CSiBomCommand(commandManager); }
                return csiBomCommand;
            }
        }

        IPCBCutCommand IPCBCommands.Cut
        {
            get
            {
                // Cut, Cutout and CutPad are three distinct properties with three distinct fields,
                // so none of them returns another's instance.
                if (cutCommand == null) { cutCommand = new CutCommand(commandManager); }
                return cutCommand;
            }
        }

        IPCBCutoutCommand IPCBCommands.Cutout
        {
            get
            {
                if (cutoutCommand == null) { cutoutCommand = new CutoutCommand(commandManager); }
                return cutoutCommand;
            }
        }

        IPCBCutPadCommand IPCBCommands.CutPad
        {
            get
            {
                // Nulling cutPadCommand forces the next read of CutPad to construct a new
                // CutPadCommand.
                if (cutPadCommand == null) { cutPadCommand = new CutPadCommand(commandManager); }
                return cutPadCommand;
            }
        }

        IPCBDecreaseCreatingObjectsArcCornerRadiusCommand IPCBCommands.DecreaseCreatingObjectsArcCornerRadius
        {
            get
            {
                // The Decrease and Increase arc-corner-radius commands are cached in separate
                // fields, so reading one never creates the other.
                if (decreaseCreatingObjectsArcCornerRadiusCommand == null) { decreaseCreatingObjectsArcCornerRadiusCommand = new DecreaseCreatingObjectsArcCornerRadiusCommand(commandManager); }
                return decreaseCreatingObjectsArcCornerRadiusCommand;
            }
        }

        IPCBDeleteAllNetNameCommand IPCBCommands.DeleteAllNetName
        {
            get
            {
                // DeleteAllNetName keeps its own instance, separate from DeleteNetName and
                // ClearNetName.
                if (deleteAllNetNameCommand == null) { deleteAllNetNameCommand = new DeleteAllNetNameCommand(commandManager); }
                return deleteAllNetNameCommand;
            }
        }

        IPCBDeleteDrillFromPadStackCommand IPCBCommands.DeleteDrillFromPadStack
        {
            get
            {
                // DeleteDrillFromPadStack and DeleteSelectedObjectsDrillFromPadStack are backed by
                // different fields and different concrete types.
                if (deleteDrillFromPadStackCommand == null) { deleteDrillFromPadStackCommand = new DeleteDrillFromPadStackCommand(commandManager); }
                return deleteDrillFromPadStackCommand;
            }
        }

        IPCBDeleteInnerCopperCommand IPCBCommands.DeleteInnerCopper
        {
            get
            {
                if (deleteInnerCopperCommand == null) { deleteInnerCopperCommand = new DeleteInnerCopperCommand(commandManager); }
                return deleteInnerCopperCommand;
            }
        }

        IPCBDeleteInnerObjectsCommand IPCBCommands.DeleteInnerObjects
        {
            get
            {
                // DeleteInnerObjects and DeleteInnerCopper each cache separately, so the first
                // read of either builds only that one command.
                if (deleteInnerObjectsCommand == null) { deleteInnerObjectsCommand = new DeleteInnerObjectsCommand(commandManager); }
                return deleteInnerObjectsCommand;
            }
        }

        IPCBDeleteMeasureCommand IPCBCommands.DeleteMeasure
        {
            get
            {
                if (deleteMeasureCommand == null) { deleteMeasureCommand = new DeleteMeasureCommand(commandManager); }
                return deleteMeasureCommand;
            }
        }

        IPCBDeleteNetColorCommand IPCBCommands.DeleteNetColor
        {
            get
            {
                // deleteNetColorCommand is assigned only here. A non-null value means the property
                // has been read at least once on this instance.
                if (deleteNetColorCommand == null) { deleteNetColorCommand = new DeleteNetColorCommand(commandManager); }
                return deleteNetColorCommand;
            }
        }

        IPCBDeleteNetNameCommand IPCBCommands.DeleteNetName
        {
            get
            {
                if (deleteNetNameCommand == null) { deleteNetNameCommand = new DeleteNetNameCommand(commandManager); }
                return deleteNetNameCommand;
            }
        }

        IPCBDeleteNetObjectsCommand IPCBCommands.DeleteNetObjects
        {
            get
            {
                if (deleteNetObjectsCommand == null) { deleteNetObjectsCommand = new DeleteNetObjectsCommand(commandManager); }
                return deleteNetObjectsCommand;
            }
        }

        IPCBDeleteObjectCommand IPCBCommands.DeleteObject
        {
            get
            {
                // DeleteObject and DeleteSelectedObjects are separate cached commands. Reading
                // DeleteObject leaves deleteSelectedObjectsCommand untouched.
                if (deleteObjectCommand == null) { deleteObjectCommand = new DeleteObjectCommand(commandManager); }
                return deleteObjectCommand;
            }
        }

        IPCBDeletePadFromPadStackCommand IPCBCommands.DeletePadFromPadStack
        {
            get
            {
                if (deletePadFromPadStackCommand == null) { deletePadFromPadStackCommand = new DeletePadFromPadStackCommand(commandManager); }
                return deletePadFromPadStackCommand;
            }
        }

        IPCBDeletePointCommand IPCBCommands.DeletePoint
        {
            get
            {
                if (deletePointCommand == null) { deletePointCommand = new DeletePointCommand(commandManager); }
                return deletePointCommand;
            }
        }

        IPCBDeleteRouteCommand IPCBCommands.DeleteRoute
        {
            get
            {
                // DeleteRouteCommand is built lazily on first read and reused after that, the same
                // as every other command in this list.
                if (deleteRouteCommand == null) { deleteRouteCommand = new DeleteRouteCommand(commandManager); }
                return deleteRouteCommand;
            }
        }

        IPCBDeleteSelectedObjectsCommand IPCBCommands.DeleteSelectedObjects
        {
            get
            {
                if (deleteSelectedObjectsCommand == null) { deleteSelectedObjectsCommand = new DeleteSelectedObjectsCommand(commandManager); }
                return deleteSelectedObjectsCommand;
            }
        }

        IPCBDeleteSelectedObjectsDrillFromPadStackCommand IPCBCommands.DeleteSelectedObjectsDrillFromPadStack
        {
            get
            {
                // This field holds the command for DeleteSelectedObjectsDrillFromPadStack and is
                // independent of deleteDrillFromPadStackCommand.
                if (deleteSelectedObjectsDrillFromPadStackCommand == null) { deleteSelectedObjectsDrillFromPadStackCommand = new DeleteSelectedObjectsDrillFromPadStackCommand(commandManager); }
                return deleteSelectedObjectsDrillFromPadStackCommand;
            }
        }

        IPCBDEMITASNXCommand IPCBCommands.DEMITASNX
        {
            get
            {
                // The backing field is demitAsnxCommand, which is cased differently from the
                // DEMITASNX property and concrete type.
                if (demitAsnxCommand == null) { demitAsnxCommand = new DEMITASNXCommand(commandManager); }
                return demitAsnxCommand;
            }
        }

        IPCBDesignRuleAreaCommand IPCBCommands.DesignRuleArea
        {
            get
            {
                if (designRuleAreaCommand == null) { designRuleAreaCommand = new DesignRuleAreaCommand(commandManager); }
                return designRuleAreaCommand;
            }
        }

        IPCBDifferentialPairRouteCommand IPCBCommands.DifferentialPairRoute
        {
            get
            {
                // DifferentialPairRouteCommand is created once and shared, so any state it keeps
                // persists across every caller of DifferentialPairRoute.
                if (differentialPairRouteCommand == null) { differentialPairRouteCommand = new DifferentialPairRouteCommand(commandManager); }
                return differentialPairRouteCommand;
            }
        }

        IPCBDistanceDimensionCommand IPCBCommands.DistanceDimension
        {
            get
            {
                if (distanceDimensionCommand == null) { distanceDimensionCommand = new DistanceDimensionCommand(commandManager); }
                return distanceDimensionCommand;
            }
        }

        IPCBDoubleClickCommand IPCBCommands.DoubleClick
        {
            get
            {
                // Repeated reads of DoubleClick return the same DoubleClickCommand instead of
                // building a new one on each access.
                if (doubleClickCommand == null) { doubleClickCommand = new DoubleClickCommand(commandManager); }
                return doubleClickCommand;
            }
        }

        IPCBDRCCommand IPCBCommands.DRC
        {
            get
            {
                // The backing field is drcCommand, which is cased differently from the DRC
                // property. DRC, DRCSetting and ExecuteDrcMrc each hold a separate instance.
                if (drcCommand == null) { drcCommand = new DRCCommand(commandManager); }
                return drcCommand;
            }
        }

        IPCBDRCSettingCommand IPCBCommands.DRCSetting
        {
            get
            {
                // drcSettingCommand is cached independently of drcCommand, so reading DRCSetting
                // does not build the DRC command.
                if (drcSettingCommand == null) { drcSettingCommand = new DRCSettingCommand(commandManager); }
                return drcSettingCommand;
            }
        }

        IPCBDropPropertyCommand IPCBCommands.DropProperty
        {
            get
            {
                if (dropPropertyCommand == null) { dropPropertyCommand = new DropPropertyCommand(commandManager); }
                return dropPropertyCommand;
            }
        }

        IPCBEditableBOMCommand IPCBCommands.EditableBOM
        {
            get
            {
                // The backing field is editableBomCommand, which is cased differently from the
                // EditableBOM property and its concrete type.
                if (editableBomCommand == null) { editableBomCommand = new EditableBOMCommand(commandManager); }
                return editableBomCommand;
            }
        }

        IPCBEditCopperOutlineCommand IPCBCommands.EditCopperOutline
        {
            get
            {
                if (editCopperOutlineCommand == null) { editCopperOutlineCommand = new EditCopperOutlineCommand(commandManager); }
                return editCopperOutlineCommand;
            }
        }

        IPCBEditSelectedObjectCommand IPCBCommands.EditSelectedObject
        {
            get
            {
                // EditSelectedObjectCommand is built at the first read, and that same instance is
                // returned afterwards.
                if (editSelectedObjectCommand == null) { editSelectedObjectCommand = new EditSelectedObjectCommand(commandManager); }
                return editSelectedObjectCommand;
            }
        }

        IPCBExecuteDrcMrcCommand IPCBCommands.ExecuteDrcMrc
        {
            get
            {
                // ExecuteDrcMrc gets its own ExecuteDrcMrcCommand, separate from the DRC command
                // behind the DRC property.
                if (executeDrcMrcCommand == null) { executeDrcMrcCommand = new ExecuteDrcMrcCommand(commandManager); }
                return executeDrcMrcCommand;
            }
        }

        IPCBExportAuroraCommand IPCBCommands.ExportAurora
        {
            get
            {
                if (exportAuroraCommand == null) { exportAuroraCommand = new ExportAuroraCommand(commandManager); }
                return exportAuroraCommand;
            }
        }

        IPCBExportBomListCommand IPCBCommands.ExportBomList
        {
            get
            {
                // Each BOM export property (ExportBomList, ExportChipOneBom, ExportCoreStaffBom,
                // ExportDigikeyBom, ExportMouserBom, ExportRSBom) caches its own command in its
                // own field, so building one does not build the others.
                if (exportBomListCommand == null) { exportBomListCommand = new ExportBomListCommand(commandManager); }
                return exportBomListCommand;
            }
        }

        IPCBExportChipOneBomCommand IPCBCommands.ExportChipOneBom
        {
            get
            {
                if (exportChipOneBomCommand == null) { exportChipOneBomCommand = new ExportChipOneBomCommand(commandManager); }
                return exportChipOneBomCommand;
            }
        }

        IPCBExportCoreStaffBomCommand IPCBCommands.ExportCoreStaffBom
        {
            get
            {
                if (exportCoreStaffBomCommand == null) { exportCoreStaffBomCommand = new ExportCoreStaffBomCommand(commandManager); }
                return exportCoreStaffBomCommand;
            }
        }

        IPCBExportDigikeyBomCommand IPCBCommands.ExportDigikeyBom
        {
            get
            {
                if (exportDigikeyBomCommand == null) { exportDigikeyBomCommand = new ExportDigikeyBomCommand(commandManager); }
                return exportDigikeyBomCommand;
            }
        }

        IPCBExportDsnCommand IPCBCommands.ExportDsn
        {
            get
            {
                if (exportDsnCommand == null) { exportDsnCommand = new ExportDsnCommand(commandManager); }
                return exportDsnCommand;
            }
        }

        IPCBExportDXFCommand IPCBCommands.ExportDXF
        {
            get
            {
                // The backing field is exportDxfCommand, which is cased differently from
                // ExportDXF. ExportDXF and ImportDXF are cached as separate objects.
                if (exportDxfCommand == null) { exportDxfCommand = new ExportDXFCommand(commandManager); }
                return exportDxfCommand;
            }
        }

        IPCBExportGerberCommand IPCBCommands.ExportGerber
        {
            get
            {
                // ExportGerber and ImportGerber have separate fields, so exporting and importing
                // never use the same instance.
                if (exportGerberCommand == null) { exportGerberCommand = new ExportGerberCommand(commandManager); }
                return exportGerberCommand;
            }
        }

        IPCBExportIdfFileCommand IPCBCommands.ExportIdfFile
        {
            get
            {
                if (exportIdfFileCommand == null) { exportIdfFileCommand = new ExportIdfFileCommand(commandManager); }
                return exportIdfFileCommand;
            }
        }

        IPCBExportIPC2581Command IPCBCommands.ExportIPC2581
        {
            get
            {
                // The backing field is exportIpc2581Command, which is cased differently from the
                // ExportIPC2581 property.
                if (exportIpc2581Command == null) { exportIpc2581Command = new ExportIPC2581Command(commandManager); }
                return exportIpc2581Command;
            }
        }

        IPCBExportMouserBomCommand IPCBCommands.ExportMouserBom
        {
            get
            {
                if (exportMouserBomCommand == null) { exportMouserBomCommand = new ExportMouserBomCommand(commandManager); }
                return exportMouserBomCommand;
            }
        }

        IPCBExportNCDrillCommand IPCBCommands.ExportNCDrill
        {
            get
            {
                // The backing field is exportNcDrillCommand, which is cased differently from
                // ExportNCDrill.
                if (exportNcDrillCommand == null) { exportNcDrillCommand = new ExportNCDrillCommand(commandManager); }
                return exportNcDrillCommand;
            }
        }

        IPCBExportNetListCommand IPCBCommands.ExportNetList
        {
            get
            {
                // ExportNetList and ExportReverseNetList each hold a distinct command, even though
                // both are built from commandManager.
                if (exportNetListCommand == null) { exportNetListCommand = new ExportNetListCommand(commandManager); }
                return exportNetListCommand;
            }
        }

        IPCBExportOdbCommand IPCBCommands.ExportOdb
        {
            get
            {
                if (exportOdbCommand == null) { exportOdbCommand = new ExportOdbCommand(commandManager); }
                return exportOdbCommand;
            }
        }

        IPCBExportPartCoordinateCommand IPCBCommands.ExportPartCoordinate
        {
            get
            {
                if (exportPartCoordinateCommand == null) { exportPartCoordinateCommand = new ExportPartCoordinateCommand(commandManager); }
                return exportPartCoordinateCommand;
            }
        }

        IPCBExportPlaceInfoCommand IPCBCommands.ExportPlaceInfo
        {
            get
            {
                // ExportPlaceInfo and ImportPlaceInfo are separate cached commands.
                if (exportPlaceInfoCommand == null) { exportPlaceInfoCommand = new ExportPlaceInfoCommand(commandManager); }
                return exportPlaceInfoCommand;
            }
        }

        IPCBExportPollExCommand IPCBCommands.ExportPollEx
        {
            get
            {
                if (exportPollExCommand == null) { exportPollExCommand = new ExportPollExCommand(commandManager); }
                return exportPollExCommand;
            }
        }

        IPCBExportReverseNetListCommand IPCBCommands.ExportReverseNetList
        {
            get
            {
                if (exportReverseNetListCommand == null) { exportReverseNetListCommand = new ExportReverseNetListCommand(commandManager); }
                return exportReverseNetListCommand;
            }
        }

        IPCBExportRSBomCommand IPCBCommands.ExportRSBom
        {
            get
            {
                // The backing field is exportRsBomCommand, which is cased differently from the
                // ExportRSBom property.
                if (exportRsBomCommand == null) { exportRsBomCommand = new ExportRSBomCommand(commandManager); }
                return exportRsBomCommand;
            }
        }

        IPCBExportStepFileCommand IPCBCommands.ExportStepFile
        {
            get
            {
                // ExportStepFile and ImportStep have separate fields and separate concrete types.
                if (exportStepFileCommand == null) { exportStepFileCommand = new ExportStepFileCommand(commandManager); }
                return exportStepFileCommand;
            }
        }

        IPCBExtractSelectedInstanceObjectsToMasterObjectsCommand IPCBCommands.ExtractSelectedInstanceObjectsToMasterObjects
        {
            get
            {
                if (extractSelectedInstanceObjectsToMasterObjectsCommand == null) { extractSelectedInstanceObjectsToMasterObjectsCommand = new ExtractSelectedInstanceObjectsToMasterObjectsCommand(commandManager); }
                return extractSelectedInstanceObjectsToMasterObjectsCommand;
            }
        }

        IPCBFilterCommand IPCBCommands.Filter
        {
            get
            {
                // FilterCommand is built on the first read and shared afterwards, so all callers
                // that read Filter get the same object.
                if (filterCommand == null) { filterCommand = new FilterCommand(commandManager); }
                return filterCommand;
            }
        }

        IPCBFitCommand IPCBCommands.Fit
        {
            get
            {
                // Fit, FitParts and FitPartsAll are three separate lazily built commands. Reading
                // one does not create either of the others.
                if (fitCommand == null) { fitCommand = new FitCommand(commandManager); }
                return fitCommand;
            }
        }

        IPCBFitPartsCommand IPCBCommands.FitParts
        {
            get
            {
                if (fitPartsCommand == null) { fitPartsCommand = new FitPartsCommand(commandManager); }
                return fitPartsCommand;
            }
        }

        IPCBFitPartsAllCommand IPCBCommands.FitPartsAll
        {
            get
            {
                if (fitPartsAllCommand == null) { fitPartsAllCommand = new FitPartsAllCommand(commandManager); }
                return fitPartsAllCommand;
            }
        }

        IPCBFixCreatingRoutesCommand IPCBCommands.FixCreatingRoutes
        {
            get
            {
                // FixCreatingRoutes and FixCreatingRoutesWithViaStack are cached in different
                // fields.
                if (fixCreatingRoutesCommand == null) { fixCreatingRoutesCommand = new FixCreatingRoutesCommand(commandManager); }
                return fixCreatingRoutesCommand;
            }
        }

        IPCBFixCreatingRoutesWithViaStackCommand IPCBCommands.FixCreatingRoutesWithViaStack
        {
            get
            {
                if (fixCreatingRoutesWithViaStackCommand == null) { fixCreatingRoutesWithViaStackCommand = new FixCreatingRoutesWithViaStackCommand(commandManager); }
                return fixCreatingRoutesWithViaStackCommand;
            }
        }

        IPCBFootPrintCommand IPCBCommands.FootPrint
        {
            get
            {
                if (footPrintCommand == null) { footPrintCommand = new FootPrintCommand(commandManager); }
                return footPrintCommand;
            }
        }

        IPCBFRCCommand IPCBCommands.FRC
        {
            get
            {
                // The backing field is frcCommand, which is cased differently from the FRC
                // property.
                if (frcCommand == null) { frcCommand = new FRCCommand(commandManager); }
                return frcCommand;
            }
        }

        IPCBFreeDimensionCommand IPCBCommands.FreeDimension
        {
            get
            {
                if (freeDimensionCommand == null) { freeDimensionCommand = new FreeDimensionCommand(commandManager); }
                return freeDimensionCommand;
            }
        }

        IPCBGroupSwapCommand IPCBCommands.GroupSwap
        {
            get
            {
                if (groupSwapCommand == null) { groupSwapCommand = new GroupSwapCommand(commandManager); }
                return groupSwapCommand;
            }
        }

        IPCBHeightLimitAreaCommand IPCBCommands.HeightLimitArea
        {
            get
            {
                if (heightLimitAreaCommand == null) { heightLimitAreaCommand = new HeightLimitAreaCommand(commandManager); }
                return heightLimitAreaCommand;
            }
        }

        IPCBHideRatsCommand IPCBCommands.HideRats
        {
            get
            {
                // HideRats, HideRatsAll and HideRatsComponent each keep their own instance, so the
                // three properties return three distinct objects.
                if (hideRatsCommand == null) { hideRatsCommand = new HideRatsCommand(commandManager); }
                return hideRatsCommand;
            }
        }

        IPCBHideRatsAllCommand IPCBCommands.HideRatsAll
        {
            get
            {
                if (hideRatsAllCommand == null) { hideRatsAllCommand = new HideRatsAllCommand(commandManager); }
                return hideRatsAllCommand;
            }
        }

        IPCBHideRatsComponentCommand IPCBCommands.HideRatsComponent
        {
            get
            {
                if (hideRatsComponentCommand == null) { hideRatsComponentCommand = new HideRatsComponentCommand(commandManager); }
                return hideRatsComponentCommand;
            }
        }

        IPCBImageCommand IPCBCommands.Image
        {
            get
            {
                // ImageCommand exists only after Image has been read at least once.
                if (imageCommand == null) { imageCommand = new ImageCommand(commandManager); }
                return imageCommand;
            }
        }

        IPCBImportDXFCommand IPCBCommands.ImportDXF
        {
            get
            {
                // The backing field is importDxfCommand, which is cased differently from
                // ImportDXF, and it is independent of exportDxfCommand.
                if (importDxfCommand == null) { importDxfCommand = new ImportDXFCommand(commandManager); }
                return importDxfCommand;
            }
        }

        IPCBImportGerberCommand IPCBCommands.ImportGerber
        {
            get
            {
                if (importGerberCommand == null) { importGerberCommand = new ImportGerberCommand(commandManager); }
                return importGerberCommand;
            }
        }

        IPCBImportIdfFileCommand IPCBCommands.ImportIdfFile
        {
            get
            {
                if (importIdfFileCommand == null) { importIdfFileCommand = new ImportIdfFileCommand(commandManager); }
                return importIdfFileCommand;
            }
        }

        IPCBImportNetlistCommand IPCBCommands.ImportNetlist
        {
            get
            {
                // ImportNetlist is cached separately from ExportNetList, so the two never share a
                // command object.
                if (importNetlistCommand == null) { importNetlistCommand = new ImportNetlistCommand(commandManager); }
                return importNetlistCommand;
            }
        }

        IPCBImportPlaceInfoCommand IPCBCommands.ImportPlaceInfo
        {
            get
            {
                if (importPlaceInfoCommand == null) { importPlaceInfoCommand = new ImportPlaceInfoCommand(commandManager); }
                return importPlaceInfoCommand;
            }
        }

        IPCBImportRteCommand IPCBCommands.ImportRte
        {
            get
            {
                if (importRteCommand == null) { importRteCommand = new ImportRteCommand(commandManager); }
                return importRteCommand;
            }
        }

        IPCBImportStepCommand IPCBCommands.ImportStep
        {
            get
            {
                if (importStepCommand == null) { importStepCommand = new ImportStepCommand(commandManager); }
                return importStepCommand;
            }
        }

        IPCBIncreaseCreatingObjectsArcCornerRadiusCommand IPCBCommands.IncreaseCreatingObjectsArcCornerRadius
        {
            get
            {
                // This command is the counterpart field to the Decrease arc-corner-radius command
                // and is cached on its own.
                if (increaseCreatingObjectsArcCornerRadiusCommand == null) { increaseCreatingObjectsArcCornerRadiusCommand = new IncreaseCreatingObjectsArcCornerRadiusCommand(commandManager); }
                return increaseCreatingObjectsArcCornerRadiusCommand;
            }
        }

        IPCBInputPointCommand IPCBCommands.InputPoint
        {
            get
            {
                // InputPointCommand follows the same rule as every getter above: it is built with
                // commandManager on the first read and returned unchanged on every read after
                // that.
                if (inputPointCommand == null) { inputPointCommand = new InputPointCommand(commandManager); }
                return inputPointCommand;
            }
        }
    }
}
