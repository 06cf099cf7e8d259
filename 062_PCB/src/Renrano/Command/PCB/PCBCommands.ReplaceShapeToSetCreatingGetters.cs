/*
 * Lazily builds and caches one command object per PCB operation and hands each out through an
 * explicitly implemented IPCBCommands property. Every getter here follows the same steps: if its
 * backing field is null, it constructs the concrete command with the shared commandManager, stores
 * it in that field, and returns the stored instance on this and every later call. So every command
 * shares the one commandManager held by this PCBCommands, and every caller that reaches a command
 * through the same PCBCommands gets the same object. Nothing in these getters clears a field, so a
 * command built once stays cached for as long as this PCBCommands lives. These members belong to
 * IPCBCommands only; none of them implements IPCBCommandsExpansion.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// This is an explicit interface implementation, so the property can be reached only
        /// through an IPCBCommands reference. Code holding a PCBCommands variable must cast first,
        /// as in ((IPCBCommands)commands).ReplaceSelectedShapeToDesignRuleArea.
        /// </summary>
        IPCBReplaceSelectedShapeToDesignRuleAreaCommand IPCBCommands.ReplaceSelectedShapeToDesignRuleArea
        {
            get
            {
                // The null test is what makes creation lazy. On the first get the field is null
                // and a command is built. On every later get the test fails, and the cached object
                // is returned without being rebuilt or reset.
                if (replaceSelectedShapeToDesignRuleAreaCommand == null)
                {
                    // commandManager is read only here, on first access. The constructor receives
                    // whatever that field holds at that moment, and reassigning commandManager
                    // afterwards does not change the argument this cached command was built with.
                    replaceSelectedShapeToDesignRuleAreaCommand = new ReplaceSelectedShapeToDesignRuleAreaCommand(commandManager);
                }
                // After the first call, every call returns the same reference, so two lookups are
                // equal by reference. Any state the command keeps between uses is shared by all
                // callers.
                return replaceSelectedShapeToDesignRuleAreaCommand;
            }
        }
        /// <summary>
        /// This property has its own backing field, separate from the design-rule-area one above.
        /// Getting one replace command therefore never builds or reuses another replace command.
        /// </summary>
        IPCBReplaceSelectedShapeToDrillRestrictedAreaCommand IPCBCommands.ReplaceSelectedShapeToDrillRestrictedArea
        {
            get
            {
                // The check and the assignment run without a lock. The one-instance-per-field rule
                // therefore holds only while this getter is not entered from two threads at the
                // same moment.
                if (replaceSelectedShapeToDrillRestrictedAreaCommand == null)
                {
                    // The constructed type has to be assignable to the field, and the field to the
                    // IPCBReplaceSelectedShapeToDrillRestrictedAreaCommand return type, or this
                    // getter does not compile.
                    replaceSelectedShapeToDrillRestrictedAreaCommand = new ReplaceSelectedShapeToDrillRestrictedAreaCommand(commandManager);
                }
                return replaceSelectedShapeToDrillRestrictedAreaCommand;
            }
        }
        /// <summary>
        /// Uses the same pattern with its own field, so the dynamic-copper replace command is
        /// created the first time this property is read, not when PCBCommands is constructed.
        /// </summary>
        IPCBReplaceSelectedShapeToDynamicCopperCommand IPCBCommands.ReplaceSelectedShapeToDynamicCopper
        {
            get
            {
                // If nothing ever reads this property, the field stays null and no
                // ReplaceSelectedShapeToDynamicCopperCommand is constructed.
                if (replaceSelectedShapeToDynamicCopperCommand == null)
                {
                    replaceSelectedShapeToDynamicCopperCommand = new ReplaceSelectedShapeToDynamicCopperCommand(commandManager);
                }
                return replaceSelectedShapeToDynamicCopperCommand;
            }
        }
        /// <summary>
        /// Another lazily cached replace command. Its field is distinct from those of the area
        /// variants around it, even though their names differ only in the part after ShapeTo.
        /// </summary>
        IPCBReplaceSelectedShapeToFootPrintAreaCommand IPCBCommands.ReplaceSelectedShapeToFootPrintArea
        {
            get
            {
                if (replaceSelectedShapeToFootPrintAreaCommand == null)
                {
                    replaceSelectedShapeToFootPrintAreaCommand = new ReplaceSelectedShapeToFootPrintAreaCommand(commandManager);
                }
                return replaceSelectedShapeToFootPrintAreaCommand;
            }
        }
        /// <summary>
        /// Cached in replaceSelectedShapeToHeightLimitAreaCommand. As with its siblings, the first
        /// read constructs it with commandManager and every later read returns that object.
        /// </summary>
        IPCBReplaceSelectedShapeToHeightLimitAreaCommand IPCBCommands.ReplaceSelectedShapeToHeightLimitArea
        {
            get
            {
                if (replaceSelectedShapeToHeightLimitAreaCommand == null)
                {
                    replaceSelectedShapeToHeightLimitAreaCommand = new ReplaceSelectedShapeToHeightLimitAreaCommand(commandManager);
                }
                return replaceSelectedShapeToHeightLimitAreaCommand;
            }
        }
        /// <summary>
        /// To add a command in this style, copy one block, add a field of the matching type, and
        /// keep commandManager as the constructor argument. The new command then shares the manager
        /// every other command here receives.
        /// </summary>
        IPCBReplaceSelectedShapeToPolygonCommand IPCBCommands.ReplaceSelectedShapeToPolygon
        {
            get
            {
                if (replaceSelectedShapeToPolygonCommand == null)
                {
                    // This is the only place this field is assigned in these getters, so after
                    // this line it stays non-null for the rest of this object's life.
                    replaceSelectedShapeToPolygonCommand = new ReplaceSelectedShapeToPolygonCommand(commandManager);
                }
                return replaceSelectedShapeToPolygonCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedShapeToRestrictedArea and the RestrictedArea property further down use
        /// different fields and types, so they yield two unrelated objects even though their names
        /// overlap.
        /// </summary>
        IPCBReplaceSelectedShapeToRestrictedAreaCommand IPCBCommands.ReplaceSelectedShapeToRestrictedArea
        {
            get
            {
                if (replaceSelectedShapeToRestrictedAreaCommand == null)
                {
                    replaceSelectedShapeToRestrictedAreaCommand = new ReplaceSelectedShapeToRestrictedAreaCommand(commandManager);
                }
                return replaceSelectedShapeToRestrictedAreaCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedShapeToRoute and Route further down are likewise backed by separate
        /// fields. Reading one never creates or returns the other.
        /// </summary>
        IPCBReplaceSelectedShapeToRouteCommand IPCBCommands.ReplaceSelectedShapeToRoute
        {
            get
            {
                if (replaceSelectedShapeToRouteCommand == null)
                {
                    // For example, the first read finds replaceSelectedShapeToRouteCommand null,
                    // builds a ReplaceSelectedShapeToRouteCommand from commandManager and stores
                    // it. A second read finds it non-null and returns that same object.
                    replaceSelectedShapeToRouteCommand = new ReplaceSelectedShapeToRouteCommand(commandManager);
                }
                return replaceSelectedShapeToRouteCommand;
            }
        }
        /// <summary>
        /// This is the last of the ReplaceSelectedShapeTo properties. It is built the same way,
        /// from commandManager alone, with no other argument.
        /// </summary>
        IPCBReplaceSelectedShapeToRouteRestrictedAreaCommand IPCBCommands.ReplaceSelectedShapeToRouteRestrictedArea
        {
            get
            {
                if (replaceSelectedShapeToRouteRestrictedAreaCommand == null)
                {
                    replaceSelectedShapeToRouteRestrictedAreaCommand = new ReplaceSelectedShapeToRouteRestrictedAreaCommand(commandManager);
                }
                return replaceSelectedShapeToRouteRestrictedAreaCommand;
            }
        }
        /// <summary>
        /// This name has no ShapeTo part, but the property is built exactly like the ones above:
        /// one field, one null check, one constructor call taking commandManager.
        /// </summary>
        IPCBReplaceSelectedTestLandCommand IPCBCommands.ReplaceSelectedTestLand
        {
            get
            {
                if (replaceSelectedTestLandCommand == null)
                {
                    replaceSelectedTestLandCommand = new ReplaceSelectedTestLandCommand(commandManager);
                }
                return replaceSelectedTestLandCommand;
            }
        }
        /// <summary>
        /// Cached in replaceSelectedViaStackCommand. Because the instance is reused, the getter
        /// hands back the object from the first read, not a fresh one per use.
        /// </summary>
        IPCBReplaceSelectedViaStackCommand IPCBCommands.ReplaceSelectedViaStack
        {
            get
            {
                if (replaceSelectedViaStackCommand == null)
                {
                    replaceSelectedViaStackCommand = new ReplaceSelectedViaStackCommand(commandManager);
                }
                return replaceSelectedViaStackCommand;
            }
        }
        /// <summary>
        /// ResetNetName is cached like the rest. The getter passes only commandManager, so any
        /// other input the command needs is not supplied here.
        /// </summary>
        IPCBResetNetNameCommand IPCBCommands.ResetNetName
        {
            get
            {
                if (resetNetNameCommand == null)
                {
                    resetNetNameCommand = new ResetNetNameCommand(commandManager);
                }
                return resetNetNameCommand;
            }
        }
        /// <summary>
        /// Worked trace: ((IPCBCommands)c).Resize finds resizeCommand null, so it constructs
        /// ResizeCommand(commandManager), stores it and returns it. A second
        /// ((IPCBCommands)c).Resize finds the field set and returns that same ResizeCommand, so
        /// ReferenceEquals of the two results is true.
        /// </summary>
        IPCBResizeCommand IPCBCommands.Resize
        {
            get
            {
                if (resizeCommand == null)
                {
                    // The construction happens inside the getter, so an exception thrown by this
                    // constructor reaches the code that read the property. The field stays null in
                    // that case, and the next read tries again.
                    resizeCommand = new ResizeCommand(commandManager);
                }
                return resizeCommand;
            }
        }
        /// <summary>
        /// RestrictedArea has its own field and type, separate from
        /// ReplaceSelectedShapeToRestrictedArea above, so the two properties never return the same
        /// object.
        /// </summary>
        IPCBRestrictedAreaCommand IPCBCommands.RestrictedArea
        {
            get
            {
                if (restrictedAreaCommand == null)
                {
                    restrictedAreaCommand = new RestrictedAreaCommand(commandManager);
                }
                return restrictedAreaCommand;
            }
        }
        /// <summary>
        /// RetypeText is built on first read and kept. Its construction needs only the
        /// commandManager value current at that moment.
        /// </summary>
        IPCBRetypeTextCommand IPCBCommands.RetypeText
        {
            get
            {
                if (retypeTextCommand == null)
                {
                    retypeTextCommand = new RetypeTextCommand(commandManager);
                }
                return retypeTextCommand;
            }
        }
        /// <summary>
        /// RevisionInspector follows the same single-instance rule: one RevisionInspectorCommand
        /// per PCBCommands, created when first read.
        /// </summary>
        IPCBRevisionInspectorCommand IPCBCommands.RevisionInspector
        {
            get
            {
                if (revisionInspectorCommand == null)
                {
                    revisionInspectorCommand = new RevisionInspectorCommand(commandManager);
                }
                return revisionInspectorCommand;
            }
        }
        /// <summary>
        /// RightMouseDown and RightMouseUp are two separate cached objects. These getters link them
        /// only by passing both the same commandManager.
        /// </summary>
        IPCBRightMouseDownCommand IPCBCommands.RightMouseDown
        {
            get
            {
                if (rightMouseDownCommand == null)
                {
                    // Built from commandManager like every other command here, so it sees whatever
                    // that manager exposes at construction time.
                    rightMouseDownCommand = new RightMouseDownCommand(commandManager);
                }
                return rightMouseDownCommand;
            }
        }
        /// <summary>
        /// RightMouseUp has its own field, so reading it does not create RightMouseDown, and
        /// reading RightMouseDown does not create this one.
        /// </summary>
        IPCBRightMouseUpCommand IPCBCommands.RightMouseUp
        {
            get
            {
                if (rightMouseUpCommand == null)
                {
                    rightMouseUpCommand = new RightMouseUpCommand(commandManager);
                }
                return rightMouseUpCommand;
            }
        }
        /// <summary>
        /// This is the first of five CreatingObjects rotate variants: plain, Clockwise,
        /// Individually, Input and InputIndividually. Each variant has its own field and type, so
        /// reading one never builds any of the others.
        /// </summary>
        IPCBRotateCreatingObjectsCommand IPCBCommands.RotateCreatingObjects
        {
            get
            {
                if (rotateCreatingObjectsCommand == null)
                {
                    rotateCreatingObjectsCommand = new RotateCreatingObjectsCommand(commandManager);
                }
                return rotateCreatingObjectsCommand;
            }
        }
        /// <summary>
        /// The Clockwise variant is cached in rotateCreatingObjectsClockwiseCommand, independent of
        /// the plain rotateCreatingObjectsCommand above.
        /// </summary>
        IPCBRotateCreatingObjectsClockwiseCommand IPCBCommands.RotateCreatingObjectsClockwise
        {
            get
            {
                if (rotateCreatingObjectsClockwiseCommand == null)
                {
                    rotateCreatingObjectsClockwiseCommand = new RotateCreatingObjectsClockwiseCommand(commandManager);
                }
                return rotateCreatingObjectsClockwiseCommand;
            }
        }
        /// <summary>
        /// The Individually variant follows the same lazy pattern with its own field. Its instance
        /// is shared by all callers of this property.
        /// </summary>
        IPCBRotateCreatingObjectsIndividuallyCommand IPCBCommands.RotateCreatingObjectsIndividually
        {
            get
            {
                if (rotateCreatingObjectsIndividuallyCommand == null)
                {
                    rotateCreatingObjectsIndividuallyCommand = new RotateCreatingObjectsIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsIndividuallyCommand;
            }
        }
        /// <summary>
        /// The Input variant is a separate cached object from the plain and Individually
        /// CreatingObjects rotate commands.
        /// </summary>
        IPCBRotateCreatingObjectsInputCommand IPCBCommands.RotateCreatingObjectsInput
        {
            get
            {
                if (rotateCreatingObjectsInputCommand == null)
                {
                    rotateCreatingObjectsInputCommand = new RotateCreatingObjectsInputCommand(commandManager);
                }
                return rotateCreatingObjectsInputCommand;
            }
        }
        /// <summary>
        /// InputIndividually is the last CreatingObjects rotate variant. Like the other four, it is
        /// constructed on first read with commandManager only.
        /// </summary>
        IPCBRotateCreatingObjectsInputIndividuallyCommand IPCBCommands.RotateCreatingObjectsInputIndividually
        {
            get
            {
                if (rotateCreatingObjectsInputIndividuallyCommand == null)
                {
                    rotateCreatingObjectsInputIndividuallyCommand = new RotateCreatingObjectsInputIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsInputIndividuallyCommand;
            }
        }
        /// <summary>
        /// RotateMove is cached separately from both rotate families around it. Its field is
        /// rotateMoveCommand.
        /// </summary>
        IPCBRotateMoveCommand IPCBCommands.RotateMove
        {
            get
            {
                if (rotateMoveCommand == null)
                {
                    rotateMoveCommand = new RotateMoveCommand(commandManager);
                }
                return rotateMoveCommand;
            }
        }
        /// <summary>
        /// RotateObject has its own field and instance. It is not one of the five-variant
        /// CreatingObjects or SelectedObjects groups.
        /// </summary>
        IPCBRotateObjectCommand IPCBCommands.RotateObject
        {
            get
            {
                if (rotateObjectCommand == null)
                {
                    rotateObjectCommand = new RotateObjectCommand(commandManager);
                }
                return rotateObjectCommand;
            }
        }
        /// <summary>
        /// This begins the SelectedObjects rotate group, which mirrors the CreatingObjects group
        /// above with the same five variants. Each variant again has a separate field, so the ten
        /// rotate-variant properties yield ten distinct objects.
        /// </summary>
        IPCBRotateSelectedObjectsCommand IPCBCommands.RotateSelectedObjects
        {
            get
            {
                if (rotateSelectedObjectsCommand == null)
                {
                    // The field is set here only if it was null, so a command created earlier is
                    // never replaced by a second one.
                    rotateSelectedObjectsCommand = new RotateSelectedObjectsCommand(commandManager);
                }
                return rotateSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// The SelectedObjects Clockwise variant is independent of the CreatingObjects Clockwise
        /// one. The two types differ, and so do their fields.
        /// </summary>
        IPCBRotateSelectedObjectsClockwiseCommand IPCBCommands.RotateSelectedObjectsClockwise
        {
            get
            {
                if (rotateSelectedObjectsClockwiseCommand == null)
                {
                    rotateSelectedObjectsClockwiseCommand = new RotateSelectedObjectsClockwiseCommand(commandManager);
                }
                return rotateSelectedObjectsClockwiseCommand;
            }
        }
        /// <summary>
        /// Cached in rotateSelectedObjectsIndividuallyCommand and returned unchanged on every later
        /// read.
        /// </summary>
        IPCBRotateSelectedObjectsIndividuallyCommand IPCBCommands.RotateSelectedObjectsIndividually
        {
            get
            {
                if (rotateSelectedObjectsIndividuallyCommand == null)
                {
                    rotateSelectedObjectsIndividuallyCommand = new RotateSelectedObjectsIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsIndividuallyCommand;
            }
        }
        /// <summary>
        /// The SelectedObjects Input variant follows the same lazy creation with commandManager as
        /// its only argument.
        /// </summary>
        IPCBRotateSelectedObjectsInputCommand IPCBCommands.RotateSelectedObjectsInput
        {
            get
            {
                if (rotateSelectedObjectsInputCommand == null)
                {
                    rotateSelectedObjectsInputCommand = new RotateSelectedObjectsInputCommand(commandManager);
                }
                return rotateSelectedObjectsInputCommand;
            }
        }
        /// <summary>
        /// This is the last of the SelectedObjects rotate variants. It has its own field, so
        /// reading it leaves the other four untouched.
        /// </summary>
        IPCBRotateSelectedObjectsInputIndividuallyCommand IPCBCommands.RotateSelectedObjectsInputIndividually
        {
            get
            {
                if (rotateSelectedObjectsInputIndividuallyCommand == null)
                {
                    rotateSelectedObjectsInputIndividuallyCommand = new RotateSelectedObjectsInputIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsInputIndividuallyCommand;
            }
        }
        /// <summary>
        /// Route is cached in routeCommand. It is a different object from both
        /// ReplaceSelectedShapeToRoute above and RouteMultiple below.
        /// </summary>
        IPCBRouteCommand IPCBCommands.Route
        {
            get
            {
                if (routeCommand == null)
                {
                    routeCommand = new RouteCommand(commandManager);
                }
                return routeCommand;
            }
        }
        /// <summary>
        /// RouteMultiple has its own field, so obtaining it never constructs a RouteCommand, and
        /// obtaining Route never constructs this one.
        /// </summary>
        IPCBRouteMultipleCommand IPCBCommands.RouteMultiple
        {
            get
            {
                if (routeMultipleCommand == null)
                {
                    routeMultipleCommand = new RouteMultipleCommand(commandManager);
                }
                return routeMultipleCommand;
            }
        }
        /// <summary>
        /// Save and SaveAs are two separate cached objects. Each is built the first time its own
        /// property is read.
        /// </summary>
        IPCBSaveCommand IPCBCommands.Save
        {
            get
            {
                if (saveCommand == null)
                {
                    saveCommand = new SaveCommand(commandManager);
                }
                return saveCommand;
            }
        }
        /// <summary>
        /// SaveAs is built with the same commandManager as Save, but these getters create no other
        /// link between the two instances.
        /// </summary>
        IPCBSaveAsCommand IPCBCommands.SaveAs
        {
            get
            {
                if (saveAsCommand == null)
                {
                    saveAsCommand = new SaveAsCommand(commandManager);
                }
                return saveAsCommand;
            }
        }
        /// <summary>
        /// The backing field is spelled saveBmpCommand, while the property and the type use
        /// SaveBMP, so a search for the exact property spelling will not find the field.
        /// </summary>
        IPCBSaveBMPCommand IPCBCommands.SaveBMP
        {
            get
            {
                if (saveBmpCommand == null)
                {
                    // The concrete type is SaveBMPCommand and the field is saveBmpCommand. The
                    // casing differs, but the cached object is the same on every read.
                    saveBmpCommand = new SaveBMPCommand(commandManager);
                }
                return saveBmpCommand;
            }
        }
        /// <summary>
        /// Search is cached in searchCommand and returned unchanged on each read after the first.
        /// </summary>
        IPCBSearchCommand IPCBCommands.Search
        {
            get
            {
                if (searchCommand == null)
                {
                    searchCommand = new SearchCommand(commandManager);
                }
                return searchCommand;
            }
        }
        /// <summary>
        /// This begins the Select group. Select, SelectObject and SelectMoveObject are three
        /// separate fields and three separate instances, despite their similar names.
        /// </summary>
        IPCBSelectCommand IPCBCommands.Select
        {
            get
            {
                if (selectCommand == null)
                {
                    selectCommand = new SelectCommand(commandManager);
                }
                return selectCommand;
            }
        }
        /// <summary>
        /// SelectAllObjects is cached like the rest. Its only constructor input here is
        /// commandManager.
        /// </summary>
        IPCBSelectAllObjectsCommand IPCBCommands.SelectAllObjects
        {
            get
            {
                if (selectAllObjectsCommand == null)
                {
                    selectAllObjectsCommand = new SelectAllObjectsCommand(commandManager);
                }
                return selectAllObjectsCommand;
            }
        }
        /// <summary>
        /// SelectAllSameNetObject has its own field. Reading it does not create any other Select
        /// command.
        /// </summary>
        IPCBSelectAllSameNetObjectCommand IPCBCommands.SelectAllSameNetObject
        {
            get
            {
                if (selectAllSameNetObjectCommand == null)
                {
                    selectAllSameNetObjectCommand = new SelectAllSameNetObjectCommand(commandManager);
                }
                return selectAllSameNetObjectCommand;
            }
        }
        /// <summary>
        /// SelectCycle and SelectInverseCycle below are separate cached objects. These getters
        /// share no state between them beyond passing each the same commandManager.
        /// </summary>
        IPCBSelectCycleCommand IPCBCommands.SelectCycle
        {
            get
            {
                if (selectCycleCommand == null)
                {
                    selectCycleCommand = new SelectCycleCommand(commandManager);
                }
                return selectCycleCommand;
            }
        }
        /// <summary>
        /// SelectErrorMark follows the same lazy construction and caching in
        /// selectErrorMarkCommand.
        /// </summary>
        IPCBSelectErrorMarkCommand IPCBCommands.SelectErrorMark
        {
            get
            {
                if (selectErrorMarkCommand == null)
                {
                    selectErrorMarkCommand = new SelectErrorMarkCommand(commandManager);
                }
                return selectErrorMarkCommand;
            }
        }
        /// <summary>
        /// SelectInverseCycle is backed by selectInverseCycleCommand, distinct from
        /// selectCycleCommand above.
        /// </summary>
        IPCBSelectInverseCycleCommand IPCBCommands.SelectInverseCycle
        {
            get
            {
                if (selectInverseCycleCommand == null)
                {
                    selectInverseCycleCommand = new SelectInverseCycleCommand(commandManager);
                }
                return selectInverseCycleCommand;
            }
        }
        /// <summary>
        /// SelectMoveObject is cached independently of SelectObject and Select, so each of the
        /// three can exist without the others.
        /// </summary>
        IPCBSelectMoveObjectCommand IPCBCommands.SelectMoveObject
        {
            get
            {
                if (selectMoveObjectCommand == null)
                {
                    selectMoveObjectCommand = new SelectMoveObjectCommand(commandManager);
                }
                return selectMoveObjectCommand;
            }
        }
        /// <summary>
        /// SelectObject is built on first read with commandManager and reused on every read after
        /// that.
        /// </summary>
        IPCBSelectObjectCommand IPCBCommands.SelectObject
        {
            get
            {
                if (selectObjectCommand == null)
                {
                    selectObjectCommand = new SelectObjectCommand(commandManager);
                }
                return selectObjectCommand;
            }
        }
        /// <summary>
        /// SelectRat has its own field and type. The single-instance rule applies per PCBCommands,
        /// not across PCBCommands objects.
        /// </summary>
        IPCBSelectRatCommand IPCBCommands.SelectRat
        {
            get
            {
                if (selectRatCommand == null)
                {
                    selectRatCommand = new SelectRatCommand(commandManager);
                }
                return selectRatCommand;
            }
        }
        /// <summary>
        /// SelectSameAttribute is cached in selectSameAttributeCommand. A second PCBCommands would
        /// hold its own separate instance.
        /// </summary>
        IPCBSelectSameAttributeCommand IPCBCommands.SelectSameAttribute
        {
            get
            {
                if (selectSameAttributeCommand == null)
                {
                    selectSameAttributeCommand = new SelectSameAttributeCommand(commandManager);
                }
                return selectSameAttributeCommand;
            }
        }
        /// <summary>
        /// SelectSameLibrary follows the same pattern. Its object is shared by every caller of this
        /// property on this PCBCommands.
        /// </summary>
        IPCBSelectSameLibraryCommand IPCBCommands.SelectSameLibrary
        {
            get
            {
                if (selectSameLibraryCommand == null)
                {
                    selectSameLibraryCommand = new SelectSameLibraryCommand(commandManager);
                }
                return selectSameLibraryCommand;
            }
        }
        /// <summary>
        /// SelectSameRadiusCircleOperation and SelectSameRadiusCirclePolygonOperation below use
        /// separate fields and types, so they are two distinct objects.
        /// </summary>
        IPCBSelectSameRadiusCircleOperationCommand IPCBCommands.SelectSameRadiusCircleOperation
        {
            get
            {
                if (selectSameRadiusCircleOperationCommand == null)
                {
                    selectSameRadiusCircleOperationCommand = new SelectSameRadiusCircleOperationCommand(commandManager);
                }
                return selectSameRadiusCircleOperationCommand;
            }
        }
        /// <summary>
        /// The Polygon variant is cached in its own field, so reading it never creates the
        /// non-Polygon variant above.
        /// </summary>
        IPCBSelectSameRadiusCirclePolygonOperationCommand IPCBCommands.SelectSameRadiusCirclePolygonOperation
        {
            get
            {
                if (selectSameRadiusCirclePolygonOperationCommand == null)
                {
                    selectSameRadiusCirclePolygonOperationCommand = new SelectSameRadiusCirclePolygonOperationCommand(commandManager);
                }
                return selectSameRadiusCirclePolygonOperationCommand;
            }
        }
        /// <summary>
        /// SelectSpreadObjects is the last of the Select group. It is created on first read and
        /// reused after that.
        /// </summary>
        IPCBSelectSpreadObjectsCommand IPCBCommands.SelectSpreadObjects
        {
            get
            {
                if (selectSpreadObjectsCommand == null)
                {
                    selectSpreadObjectsCommand = new SelectSpreadObjectsCommand(commandManager);
                }
                return selectSpreadObjectsCommand;
            }
        }
        /// <summary>
        /// This begins the Set group. Each Set property below caches one command in its own field,
        /// built from commandManager the first time it is read.
        /// </summary>
        IPCBSetActiveFootprintToLibraryCommand IPCBCommands.SetActiveFootprintToLibrary
        {
            get
            {
                if (setActiveFootprintToLibraryCommand == null)
                {
                    setActiveFootprintToLibraryCommand = new SetActiveFootprintToLibraryCommand(commandManager);
                }
                return setActiveFootprintToLibraryCommand;
            }
        }
        /// <summary>
        /// SetAlign is cached in setAlignCommand and returned unchanged on later reads.
        /// </summary>
        IPCBSetAlignCommand IPCBCommands.SetAlign
        {
            get
            {
                if (setAlignCommand == null)
                {
                    setAlignCommand = new SetAlignCommand(commandManager);
                }
                return setAlignCommand;
            }
        }
        /// <summary>
        /// SetAllowNoneNet is built lazily with commandManager as its only constructor argument.
        /// </summary>
        IPCBSetAllowNoneNetCommand IPCBCommands.SetAllowNoneNet
        {
            get
            {
                if (setAllowNoneNetCommand == null)
                {
                    setAllowNoneNetCommand = new SetAllowNoneNetCommand(commandManager);
                }
                return setAllowNoneNetCommand;
            }
        }
        /// <summary>
        /// SetAngle and SetCreatingObjectsAngle further down are backed by different fields and
        /// types, so they are separate objects.
        /// </summary>
        IPCBSetAngleCommand IPCBCommands.SetAngle
        {
            get
            {
                if (setAngleCommand == null)
                {
                    setAngleCommand = new SetAngleCommand(commandManager);
                }
                return setAngleCommand;
            }
        }
        /// <summary>
        /// SetArcCornerLength has its own field. It is distinct from
        /// SetCreatingObjectsArcCornerRadius below, which has a different type.
        /// </summary>
        IPCBSetArcCornerLengthCommand IPCBCommands.SetArcCornerLength
        {
            get
            {
                if (setArcCornerLengthCommand == null)
                {
                    setArcCornerLengthCommand = new SetArcCornerLengthCommand(commandManager);
                }
                return setArcCornerLengthCommand;
            }
        }
        /// <summary>
        /// SetAreaName is cached like the rest. The first read constructs it, and every later read
        /// returns that same object.
        /// </summary>
        IPCBSetAreaNameCommand IPCBCommands.SetAreaName
        {
            get
            {
                if (setAreaNameCommand == null)
                {
                    setAreaNameCommand = new SetAreaNameCommand(commandManager);
                }
                return setAreaNameCommand;
            }
        }
        /// <summary>
        /// SetArrowSize and SetCreatingObjectsArrowSize below are cached separately. Reading one
        /// leaves the other's field null until it is read.
        /// </summary>
        IPCBSetArrowSizeCommand IPCBCommands.SetArrowSize
        {
            get
            {
                if (setArrowSizeCommand == null)
                {
                    setArrowSizeCommand = new SetArrowSizeCommand(commandManager);
                }
                return setArrowSizeCommand;
            }
        }
        /// <summary>
        /// SetAttribute has its own field. It is distinct from the two ToLibrary attribute commands
        /// that follow.
        /// </summary>
        IPCBSetAttributeCommand IPCBCommands.SetAttribute
        {
            get
            {
                if (setAttributeCommand == null)
                {
                    setAttributeCommand = new SetAttributeCommand(commandManager);
                }
                return setAttributeCommand;
            }
        }
        /// <summary>
        /// SetAttributeValueToLibrary and SetAttributeVisibleToLibrary below are two separate
        /// cached objects with separate fields.
        /// </summary>
        IPCBSetAttributeValueToLibraryCommand IPCBCommands.SetAttributeValueToLibrary
        {
            get
            {
                if (setAttributeValueToLibraryCommand == null)
                {
                    setAttributeValueToLibraryCommand = new SetAttributeValueToLibraryCommand(commandManager);
                }
                return setAttributeValueToLibraryCommand;
            }
        }
        /// <summary>
        /// SetAttributeVisibleToLibrary is built on first read with commandManager and reused on
        /// every later read.
        /// </summary>
        IPCBSetAttributeVisibleToLibraryCommand IPCBCommands.SetAttributeVisibleToLibrary
        {
            get
            {
                if (setAttributeVisibleToLibraryCommand == null)
                {
                    setAttributeVisibleToLibraryCommand = new SetAttributeVisibleToLibraryCommand(commandManager);
                }
                return setAttributeVisibleToLibraryCommand;
            }
        }
        /// <summary>
        /// SetCircleDimensionType and SetCreatingObjectsCircleDimensionType further down use
        /// different fields and types.
        /// </summary>
        IPCBSetCircleDimensionTypeCommand IPCBCommands.SetCircleDimensionType
        {
            get
            {
                if (setCircleDimensionTypeCommand == null)
                {
                    setCircleDimensionTypeCommand = new SetCircleDimensionTypeCommand(commandManager);
                }
                return setCircleDimensionTypeCommand;
            }
        }
        /// <summary>
        /// SetCircleDrillToPadStack and SetCirclePadToPadStack below are independent cached
        /// objects, each with its own field.
        /// </summary>
        IPCBSetCircleDrillToPadStackCommand IPCBCommands.SetCircleDrillToPadStack
        {
            get
            {
                if (setCircleDrillToPadStackCommand == null)
                {
                    setCircleDrillToPadStackCommand = new SetCircleDrillToPadStackCommand(commandManager);
                }
                return setCircleDrillToPadStackCommand;
            }
        }
        /// <summary>
        /// SetCirclePadToPadStack is cached in setCirclePadToPadStackCommand and is never replaced
        /// once it is set.
        /// </summary>
        IPCBSetCirclePadToPadStackCommand IPCBCommands.SetCirclePadToPadStack
        {
            get
            {
                if (setCirclePadToPadStackCommand == null)
                {
                    setCirclePadToPadStackCommand = new SetCirclePadToPadStackCommand(commandManager);
                }
                return setCirclePadToPadStackCommand;
            }
        }
        /// <summary>
        /// SetColorToNet follows the same lazy construction with commandManager.
        /// </summary>
        IPCBSetColorToNetCommand IPCBCommands.SetColorToNet
        {
            get
            {
                if (setColorToNetCommand == null)
                {
                    setColorToNetCommand = new SetColorToNetCommand(commandManager);
                }
                return setColorToNetCommand;
            }
        }
        /// <summary>
        /// SetComponentRestriction is cached in its own field and shared by all callers of this
        /// property.
        /// </summary>
        IPCBSetComponentRestrictionCommand IPCBCommands.SetComponentRestriction
        {
            get
            {
                if (setComponentRestrictionCommand == null)
                {
                    setComponentRestrictionCommand = new SetComponentRestrictionCommand(commandManager);
                }
                return setComponentRestrictionCommand;
            }
        }
        /// <summary>
        /// SetCopperConnectSettingToPadStack is a separate object from the two circle PadStack
        /// commands above, though all three names end in ToPadStack.
        /// </summary>
        IPCBSetCopperConnectSettingToPadStackCommand IPCBCommands.SetCopperConnectSettingToPadStack
        {
            get
            {
                if (setCopperConnectSettingToPadStackCommand == null)
                {
                    setCopperConnectSettingToPadStackCommand = new SetCopperConnectSettingToPadStackCommand(commandManager);
                }
                return setCopperConnectSettingToPadStackCommand;
            }
        }
        /// <summary>
        /// SetCopyOrigin is built on first read and kept for the life of this PCBCommands.
        /// </summary>
        IPCBSetCopyOriginCommand IPCBCommands.SetCopyOrigin
        {
            get
            {
                if (setCopyOriginCommand == null)
                {
                    setCopyOriginCommand = new SetCopyOriginCommand(commandManager);
                }
                return setCopyOriginCommand;
            }
        }
        /// <summary>
        /// This begins the SetCreatingObjects group, which runs to the end of this part. Every
        /// member of it caches one command per field, like everything above.
        /// </summary>
        IPCBSetCreatingObjectsAngleCommand IPCBCommands.SetCreatingObjectsAngle
        {
            get
            {
                if (setCreatingObjectsAngleCommand == null)
                {
                    setCreatingObjectsAngleCommand = new SetCreatingObjectsAngleCommand(commandManager);
                }
                return setCreatingObjectsAngleCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsArcCornerRadius has its own field and is unrelated at this level to
        /// SetArcCornerLength above.
        /// </summary>
        IPCBSetCreatingObjectsArcCornerRadiusCommand IPCBCommands.SetCreatingObjectsArcCornerRadius
        {
            get
            {
                if (setCreatingObjectsArcCornerRadiusCommand == null)
                {
                    setCreatingObjectsArcCornerRadiusCommand = new SetCreatingObjectsArcCornerRadiusCommand(commandManager);
                }
                return setCreatingObjectsArcCornerRadiusCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsArrowSize is cached separately from SetArrowSize. These getters give
        /// no way to reach one from the other.
        /// </summary>
        IPCBSetCreatingObjectsArrowSizeCommand IPCBCommands.SetCreatingObjectsArrowSize
        {
            get
            {
                if (setCreatingObjectsArrowSizeCommand == null)
                {
                    setCreatingObjectsArrowSizeCommand = new SetCreatingObjectsArrowSizeCommand(commandManager);
                }
                return setCreatingObjectsArrowSizeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsCircleDimensionType is cached in its own field, distinct from
        /// SetCircleDimensionType.
        /// </summary>
        IPCBSetCreatingObjectsCircleDimensionTypeCommand IPCBCommands.SetCreatingObjectsCircleDimensionType
        {
            get
            {
                if (setCreatingObjectsCircleDimensionTypeCommand == null)
                {
                    setCreatingObjectsCircleDimensionTypeCommand = new SetCreatingObjectsCircleDimensionTypeCommand(commandManager);
                }
                return setCreatingObjectsCircleDimensionTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsCornerShapeType follows the same lazy pattern with commandManager.
        /// </summary>
        IPCBSetCreatingObjectsCornerShapeTypeCommand IPCBCommands.SetCreatingObjectsCornerShapeType
        {
            get
            {
                if (setCreatingObjectsCornerShapeTypeCommand == null)
                {
                    setCreatingObjectsCornerShapeTypeCommand = new SetCreatingObjectsCornerShapeTypeCommand(commandManager);
                }
                return setCreatingObjectsCornerShapeTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsCreateLayer and SetCreatingObjectsCreateLayerType below are two
        /// separate cached objects.
        /// </summary>
        IPCBSetCreatingObjectsCreateLayerCommand IPCBCommands.SetCreatingObjectsCreateLayer
        {
            get
            {
                if (setCreatingObjectsCreateLayerCommand == null)
                {
                    setCreatingObjectsCreateLayerCommand = new SetCreatingObjectsCreateLayerCommand(commandManager);
                }
                return setCreatingObjectsCreateLayerCommand;
            }
        }
        /// <summary>
        /// The CreateLayerType variant has its own field, so reading it does not construct the
        /// CreateLayer command above.
        /// </summary>
        IPCBSetCreatingObjectsCreateLayerTypeCommand IPCBCommands.SetCreatingObjectsCreateLayerType
        {
            get
            {
                if (setCreatingObjectsCreateLayerTypeCommand == null)
                {
                    setCreatingObjectsCreateLayerTypeCommand = new SetCreatingObjectsCreateLayerTypeCommand(commandManager);
                }
                return setCreatingObjectsCreateLayerTypeCommand;
            }
        }
        /// <summary>
        /// This is the first of five SetCreatingObjectsDimension properties here. Each has its own
        /// field and type, so they are five independent objects.
        /// </summary>
        IPCBSetCreatingObjectsDimensionArrowAlignTypeCommand IPCBCommands.SetCreatingObjectsDimensionArrowAlignType
        {
            get
            {
                if (setCreatingObjectsDimensionArrowAlignTypeCommand == null)
                {
                    setCreatingObjectsDimensionArrowAlignTypeCommand = new SetCreatingObjectsDimensionArrowAlignTypeCommand(commandManager);
                }
                return setCreatingObjectsDimensionArrowAlignTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsDimensionArrowType is distinct from the ArrowAlignType command above,
        /// with a separate field.
        /// </summary>
        IPCBSetCreatingObjectsDimensionArrowTypeCommand IPCBCommands.SetCreatingObjectsDimensionArrowType
        {
            get
            {
                if (setCreatingObjectsDimensionArrowTypeCommand == null)
                {
                    setCreatingObjectsDimensionArrowTypeCommand = new SetCreatingObjectsDimensionArrowTypeCommand(commandManager);
                }
                return setCreatingObjectsDimensionArrowTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsDimensionTextAlignType is cached in its own field and reused after the
        /// first read.
        /// </summary>
        IPCBSetCreatingObjectsDimensionTextAlignTypeCommand IPCBCommands.SetCreatingObjectsDimensionTextAlignType
        {
            get
            {
                if (setCreatingObjectsDimensionTextAlignTypeCommand == null)
                {
                    setCreatingObjectsDimensionTextAlignTypeCommand = new SetCreatingObjectsDimensionTextAlignTypeCommand(commandManager);
                }
                return setCreatingObjectsDimensionTextAlignTypeCommand;
            }
        }
        /// <summary>
        /// The TextAngleType variant is a separate object from the TextAlignType and
        /// TextHorizontalType commands beside it.
        /// </summary>
        IPCBSetCreatingObjectsDimensionTextAngleTypeCommand IPCBCommands.SetCreatingObjectsDimensionTextAngleType
        {
            get
            {
                if (setCreatingObjectsDimensionTextAngleTypeCommand == null)
                {
                    setCreatingObjectsDimensionTextAngleTypeCommand = new SetCreatingObjectsDimensionTextAngleTypeCommand(commandManager);
                }
                return setCreatingObjectsDimensionTextAngleTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsDimensionTextHorizontalType is built lazily with commandManager like
        /// the others.
        /// </summary>
        IPCBSetCreatingObjectsDimensionTextHorizontalTypeCommand IPCBCommands.SetCreatingObjectsDimensionTextHorizontalType
        {
            get
            {
                if (setCreatingObjectsDimensionTextHorizontalTypeCommand == null)
                {
                    setCreatingObjectsDimensionTextHorizontalTypeCommand = new SetCreatingObjectsDimensionTextHorizontalTypeCommand(commandManager);
                }
                return setCreatingObjectsDimensionTextHorizontalTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsDimensionZeroSuppression is cached in its own field. It is created
        /// only when this property is first read.
        /// </summary>
        IPCBSetCreatingObjectsDimensionZeroSuppressionCommand IPCBCommands.SetCreatingObjectsDimensionZeroSuppression
        {
            get
            {
                if (setCreatingObjectsDimensionZeroSuppressionCommand == null)
                {
                    setCreatingObjectsDimensionZeroSuppressionCommand = new SetCreatingObjectsDimensionZeroSuppressionCommand(commandManager);
                }
                return setCreatingObjectsDimensionZeroSuppressionCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsDisplayDigit follows the same single-instance pattern.
        /// </summary>
        IPCBSetCreatingObjectsDisplayDigitCommand IPCBCommands.SetCreatingObjectsDisplayDigit
        {
            get
            {
                if (setCreatingObjectsDisplayDigitCommand == null)
                {
                    setCreatingObjectsDisplayDigitCommand = new SetCreatingObjectsDisplayDigitCommand(commandManager);
                }
                return setCreatingObjectsDisplayDigitCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsFilledType is cached in setCreatingObjectsFilledTypeCommand and never
        /// reset by this getter.
        /// </summary>
        IPCBSetCreatingObjectsFilledTypeCommand IPCBCommands.SetCreatingObjectsFilledType
        {
            get
            {
                if (setCreatingObjectsFilledTypeCommand == null)
                {
                    setCreatingObjectsFilledTypeCommand = new SetCreatingObjectsFilledTypeCommand(commandManager);
                }
                return setCreatingObjectsFilledTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsFooter and SetCreatingObjectsHeader below are separate cached objects.
        /// </summary>
        IPCBSetCreatingObjectsFooterCommand IPCBCommands.SetCreatingObjectsFooter
        {
            get
            {
                if (setCreatingObjectsFooterCommand == null)
                {
                    setCreatingObjectsFooterCommand = new SetCreatingObjectsFooterCommand(commandManager);
                }
                return setCreatingObjectsFooterCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsGridPitch is built from commandManager on first read and reused after
        /// that.
        /// </summary>
        IPCBSetCreatingObjectsGridPitchCommand IPCBCommands.SetCreatingObjectsGridPitch
        {
            get
            {
                if (setCreatingObjectsGridPitchCommand == null)
                {
                    setCreatingObjectsGridPitchCommand = new SetCreatingObjectsGridPitchCommand(commandManager);
                }
                return setCreatingObjectsGridPitchCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsHeader has its own field, independent of the Footer command above.
        /// </summary>
        IPCBSetCreatingObjectsHeaderCommand IPCBCommands.SetCreatingObjectsHeader
        {
            get
            {
                if (setCreatingObjectsHeaderCommand == null)
                {
                    setCreatingObjectsHeaderCommand = new SetCreatingObjectsHeaderCommand(commandManager);
                }
                return setCreatingObjectsHeaderCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsHeight and SetCreatingObjectsHeightLimit below are distinct objects
        /// with distinct fields.
        /// </summary>
        IPCBSetCreatingObjectsHeightCommand IPCBCommands.SetCreatingObjectsHeight
        {
            get
            {
                if (setCreatingObjectsHeightCommand == null)
                {
                    setCreatingObjectsHeightCommand = new SetCreatingObjectsHeightCommand(commandManager);
                }
                return setCreatingObjectsHeightCommand;
            }
        }
        /// <summary>
        /// The HeightLimit variant is cached separately, so reading it never creates the Height
        /// command above.
        /// </summary>
        IPCBSetCreatingObjectsHeightLimitCommand IPCBCommands.SetCreatingObjectsHeightLimit
        {
            get
            {
                if (setCreatingObjectsHeightLimitCommand == null)
                {
                    setCreatingObjectsHeightLimitCommand = new SetCreatingObjectsHeightLimitCommand(commandManager);
                }
                return setCreatingObjectsHeightLimitCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsInnerlineThickness is cached apart from
        /// SetCreatingObjectsLineThickness at the end of this part.
        /// </summary>
        IPCBSetCreatingObjectsInnerlineThicknessCommand IPCBCommands.SetCreatingObjectsInnerlineThickness
        {
            get
            {
                if (setCreatingObjectsInnerlineThicknessCommand == null)
                {
                    setCreatingObjectsInnerlineThicknessCommand = new SetCreatingObjectsInnerlineThicknessCommand(commandManager);
                }
                return setCreatingObjectsInnerlineThicknessCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsIsClockwise follows the same lazy construction with commandManager.
        /// </summary>
        IPCBSetCreatingObjectsIsClockwiseCommand IPCBCommands.SetCreatingObjectsIsClockwise
        {
            get
            {
                if (setCreatingObjectsIsClockwiseCommand == null)
                {
                    setCreatingObjectsIsClockwiseCommand = new SetCreatingObjectsIsClockwiseCommand(commandManager);
                }
                return setCreatingObjectsIsClockwiseCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsIsHoundstoothCheckPattern is cached in its own field and shared by all
        /// readers of this property.
        /// </summary>
        IPCBSetCreatingObjectsIsHoundstoothCheckPatternCommand IPCBCommands.SetCreatingObjectsIsHoundstoothCheckPattern
        {
            get
            {
                if (setCreatingObjectsIsHoundstoothCheckPatternCommand == null)
                {
                    setCreatingObjectsIsHoundstoothCheckPatternCommand = new SetCreatingObjectsIsHoundstoothCheckPatternCommand(commandManager);
                }
                return setCreatingObjectsIsHoundstoothCheckPatternCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsIsStatic is built on first read and kept for the life of this
        /// PCBCommands.
        /// </summary>
        IPCBSetCreatingObjectsIsStaticCommand IPCBCommands.SetCreatingObjectsIsStatic
        {
            get
            {
                if (setCreatingObjectsIsStaticCommand == null)
                {
                    setCreatingObjectsIsStaticCommand = new SetCreatingObjectsIsStaticCommand(commandManager);
                }
                return setCreatingObjectsIsStaticCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsLengthDimensionType has its own field, separate from the Dimension
        /// properties above.
        /// </summary>
        IPCBSetCreatingObjectsLengthDimensionTypeCommand IPCBCommands.SetCreatingObjectsLengthDimensionType
        {
            get
            {
                if (setCreatingObjectsLengthDimensionTypeCommand == null)
                {
                    setCreatingObjectsLengthDimensionTypeCommand = new SetCreatingObjectsLengthDimensionTypeCommand(commandManager);
                }
                return setCreatingObjectsLengthDimensionTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsLineBrokenType and SetCreatingObjectsLineCapType below are two
        /// separate cached objects.
        /// </summary>
        IPCBSetCreatingObjectsLineBrokenTypeCommand IPCBCommands.SetCreatingObjectsLineBrokenType
        {
            get
            {
                if (setCreatingObjectsLineBrokenTypeCommand == null)
                {
                    setCreatingObjectsLineBrokenTypeCommand = new SetCreatingObjectsLineBrokenTypeCommand(commandManager);
                }
                return setCreatingObjectsLineBrokenTypeCommand;
            }
        }
        /// <summary>
        /// SetCreatingObjectsLineCapType is cached in its own field and returned unchanged on later
        /// reads.
        /// </summary>
        IPCBSetCreatingObjectsLineCapTypeCommand IPCBCommands.SetCreatingObjectsLineCapType
        {
            get
            {
                if (setCreatingObjectsLineCapTypeCommand == null)
                {
                    setCreatingObjectsLineCapTypeCommand = new SetCreatingObjectsLineCapTypeCommand(commandManager);
                }
                return setCreatingObjectsLineCapTypeCommand;
            }
        }
        /// <summary>
        /// This is the last getter in this part. Members run in alphabetical order from
        /// ReplaceSelectedShapeToDesignRuleArea to here. Declaration order has no effect at run
        /// time, but keeping it makes a member easy to find.
        /// </summary>
        IPCBSetCreatingObjectsLineThicknessCommand IPCBCommands.SetCreatingObjectsLineThickness
        {
            get
            {
                if (setCreatingObjectsLineThicknessCommand == null)
                {
                    setCreatingObjectsLineThicknessCommand = new SetCreatingObjectsLineThicknessCommand(commandManager);
                }
                return setCreatingObjectsLineThicknessCommand;
            }
        }
    }
}
