/*
 * Provides one command object for each of these IPCBCommands members through explicit, get-only
 * implementations. Each object is created the first time its member is read, then kept in a field
 * of its own for later reads. Each getter checks its field for null and builds the concrete
 * command when the field is empty, passing in the shared commandManager. It then returns the
 * field, so repeated reads of one member hand out the same reference. Apart from commandManager,
 * the getters share no state: reading one member never creates or reuses the object behind
 * another. Because the implementations are explicit, callers reach them only through a reference
 * typed as IPCBCommands.
 */
using System.Windows;
using Renrano.Utility;
using Renrano.Interface.Command;
namespace Renrano.Command.PCB
{
    public partial class PCBCommands: IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// This member has no setter, so callers can only read it. Within this getter, the field
        /// changes only through the first-read assignment below.
        /// </summary>
        IPCBSetSelectedObjectsPlaneFilledTypeCommand IPCBCommands.SetSelectedObjectsPlaneFilledType
        {
            // Trace: the first read finds setSelectedObjectsPlaneFilledTypeCommand null, builds
            // instance A and stores it. A second read finds A, skips construction and returns A
            // again, so both callers hold the same reference.
            get
            {
                // Null is the only sign that the object has not been built. Any non-null value
                // already in the field is returned as it is, with no construction.
                if (setSelectedObjectsPlaneFilledTypeCommand == null)
                {
                    // The new object goes into the field before the return. If the constructor
                    // throws, the assignment never happens, the field stays null, and the next
                    // read tries to build it again.
                    setSelectedObjectsPlaneFilledTypeCommand = new SetSelectedObjectsPlaneFilledTypeCommand(commandManager);
                }
                // Returns the field rather than a local value: on the first read this is the
                // object just built, and afterwards it is whatever the field holds.
                return setSelectedObjectsPlaneFilledTypeCommand;
            }
        }

        /// <summary>
        /// Has its own field, separate from the PlaneFilledType one above, so reading either member
        /// never builds or replaces the other's command.
        /// </summary>
        IPCBSetSelectedObjectsPlaneGridTypeCommand IPCBCommands.SetSelectedObjectsPlaneGridType
        {
            get
            {
                if (setSelectedObjectsPlaneGridTypeCommand == null)
                {
                    // commandManager is read at this moment, not when PCBCommands is created. A
                    // later change to commandManager does not rebuild a command that is already
                    // cached, because this branch runs only while the field is null.
                    setSelectedObjectsPlaneGridTypeCommand = new SetSelectedObjectsPlaneGridTypeCommand(commandManager);
                }
                return setSelectedObjectsPlaneGridTypeCommand;
            }
        }

        /// <summary>
        /// Same lazy pattern, backed by setSelectedObjectsPlanePatternTypeCommand.
        /// </summary>
        IPCBSetSelectedObjectsPlanePatternTypeCommand IPCBCommands.SetSelectedObjectsPlanePatternType
        {
            get
            {
                if (setSelectedObjectsPlanePatternTypeCommand == null)
                {
                    // Construction runs once for each field, so a caller that reads this member
                    // repeatedly pays the constructor cost only on the first read that finds the
                    // field null.
                    setSelectedObjectsPlanePatternTypeCommand = new SetSelectedObjectsPlanePatternTypeCommand(commandManager);
                }
                return setSelectedObjectsPlanePatternTypeCommand;
            }
        }

        /// <summary>
        /// A C# new expression cannot yield null, so this getter returns a non-null object unless
        /// the constructor throws.
        /// </summary>
        IPCBSetSelectedObjectsPlatedCommand IPCBCommands.SetSelectedObjectsPlated
        {
            get
            {
                if (setSelectedObjectsPlatedCommand == null)
                {
                    setSelectedObjectsPlatedCommand = new SetSelectedObjectsPlatedCommand(commandManager);
                }
                return setSelectedObjectsPlatedCommand;
            }
        }

        /// <summary>
        /// For the return to compile, the object stored in the field must convert to
        /// IPCBSetSelectedObjectsPlusTolreranceCommand. The same holds in every getter for its own
        /// interface type.
        /// </summary>
        IPCBSetSelectedObjectsPlusTolreranceCommand IPCBCommands.SetSelectedObjectsPlusTolrerance
        {
            get
            {
                if (setSelectedObjectsPlusTolreranceCommand == null)
                {
                    setSelectedObjectsPlusTolreranceCommand = new SetSelectedObjectsPlusTolreranceCommand(commandManager);
                }
                return setSelectedObjectsPlusTolreranceCommand;
            }
        }

        /// <summary>
        /// SetSelectedObjectsPoint, SetSelectedObjectsPointX and SetSelectedObjectsPointY each have
        /// their own field and type. Reading one of them builds nothing for the other two.
        /// </summary>
        IPCBSetSelectedObjectsPointCommand IPCBCommands.SetSelectedObjectsPoint
        {
            get
            {
                if (setSelectedObjectsPointCommand == null)
                {
                    // Built with the same commandManager as every other command here, so all
                    // cached objects hold the instance that was current when each one was first
                    // read.
                    setSelectedObjectsPointCommand = new SetSelectedObjectsPointCommand(commandManager);
                }
                return setSelectedObjectsPointCommand;
            }
        }

        /// <summary>
        /// Separate cache for the X variant; a non-null setSelectedObjectsPointCommand has no
        /// effect on whether this field is built.
        /// </summary>
        IPCBSetSelectedObjectsPointXCommand IPCBCommands.SetSelectedObjectsPointX
        {
            get
            {
                if (setSelectedObjectsPointXCommand == null)
                {
                    setSelectedObjectsPointXCommand = new SetSelectedObjectsPointXCommand(commandManager);
                }
                return setSelectedObjectsPointXCommand;
            }
        }

        /// <summary>
        /// Y variant, lazily built through its own field just like the X variant above.
        /// </summary>
        IPCBSetSelectedObjectsPointYCommand IPCBCommands.SetSelectedObjectsPointY
        {
            get
            {
                if (setSelectedObjectsPointYCommand == null)
                {
                    setSelectedObjectsPointYCommand = new SetSelectedObjectsPointYCommand(commandManager);
                }
                return setSelectedObjectsPointYCommand;
            }
        }

        /// <summary>
        /// Returns setSelectedObjectsRadiusCommand, creating it only when that field is still null
        /// at the time of the read.
        /// </summary>
        IPCBSetSelectedObjectsRadiusCommand IPCBCommands.SetSelectedObjectsRadius
        {
            get
            {
                if (setSelectedObjectsRadiusCommand == null)
                {
                    setSelectedObjectsRadiusCommand = new SetSelectedObjectsRadiusCommand(commandManager);
                }
                return setSelectedObjectsRadiusCommand;
            }
        }

        /// <summary>
        /// A different type and field from the plain SetSquareDrillToPadStack and
        /// SetSquarePadToPadStack members further down. The SetSelectedObjects and plain forms of a
        /// member never share an instance.
        /// </summary>
        IPCBSetSelectedObjectsRectangleDrillToPadStackCommand IPCBCommands.SetSelectedObjectsRectangleDrillToPadStack
        {
            get
            {
                if (setSelectedObjectsRectangleDrillToPadStackCommand == null)
                {
                    setSelectedObjectsRectangleDrillToPadStackCommand = new SetSelectedObjectsRectangleDrillToPadStackCommand(commandManager);
                }
                return setSelectedObjectsRectangleDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Same pattern for the rectangle pad variant, with its own null check and its own
        /// constructor call.
        /// </summary>
        IPCBSetSelectedObjectsRectanglePadToPadStackCommand IPCBCommands.SetSelectedObjectsRectanglePadToPadStack
        {
            get
            {
                if (setSelectedObjectsRectanglePadToPadStackCommand == null)
                {
                    setSelectedObjectsRectanglePadToPadStackCommand = new SetSelectedObjectsRectanglePadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsRectanglePadToPadStackCommand;
            }
        }

        /// <summary>
        /// SetSelectedObjectsReference and SetSelectedObjectsReferenceVisible are cached
        /// separately, so each can be null or built regardless of the other.
        /// </summary>
        IPCBSetSelectedObjectsReferenceCommand IPCBCommands.SetSelectedObjectsReference
        {
            get
            {
                if (setSelectedObjectsReferenceCommand == null)
                {
                    setSelectedObjectsReferenceCommand = new SetSelectedObjectsReferenceCommand(commandManager);
                }
                return setSelectedObjectsReferenceCommand;
            }
        }

        /// <summary>
        /// Builds SetSelectedObjectsReferenceVisibleCommand on the first read; later reads return
        /// the stored instance for as long as the field is not reset.
        /// </summary>
        IPCBSetSelectedObjectsReferenceVisibleCommand IPCBCommands.SetSelectedObjectsReferenceVisible
        {
            get
            {
                if (setSelectedObjectsReferenceVisibleCommand == null)
                {
                    setSelectedObjectsReferenceVisibleCommand = new SetSelectedObjectsReferenceVisibleCommand(commandManager);
                }
                return setSelectedObjectsReferenceVisibleCommand;
            }
        }

        /// <summary>
        /// Lazily created like the rest. If construction fails, nothing is cached, and the
        /// exception reaches whoever read the member.
        /// </summary>
        IPCBSetSelectedObjectsRefusingTearDropCommand IPCBCommands.SetSelectedObjectsRefusingTearDrop
        {
            get
            {
                if (setSelectedObjectsRefusingTearDropCommand == null)
                {
                    setSelectedObjectsRefusingTearDropCommand = new SetSelectedObjectsRefusingTearDropCommand(commandManager);
                }
                return setSelectedObjectsRefusingTearDropCommand;
            }
        }

        /// <summary>
        /// Square drill variant of the selected-objects commands, distinct from the Rectangle one
        /// above and the plain SetSquareDrillToPadStack below.
        /// </summary>
        IPCBSetSelectedObjectsSquareDrillToPadStackCommand IPCBCommands.SetSelectedObjectsSquareDrillToPadStack
        {
            get
            {
                if (setSelectedObjectsSquareDrillToPadStackCommand == null)
                {
                    setSelectedObjectsSquareDrillToPadStackCommand = new SetSelectedObjectsSquareDrillToPadStackCommand(commandManager);
                }
                return setSelectedObjectsSquareDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Square pad variant, cached in setSelectedObjectsSquarePadToPadStackCommand.
        /// </summary>
        IPCBSetSelectedObjectsSquarePadToPadStackCommand IPCBCommands.SetSelectedObjectsSquarePadToPadStack
        {
            get
            {
                if (setSelectedObjectsSquarePadToPadStackCommand == null)
                {
                    setSelectedObjectsSquarePadToPadStackCommand = new SetSelectedObjectsSquarePadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsSquarePadToPadStackCommand;
            }
        }

        /// <summary>
        /// Separate from the plain SetStartAngle member. Reading this member leaves
        /// setStartAngleCommand untouched, and the reverse is also true.
        /// </summary>
        IPCBSetSelectedObjectsStartAngleCommand IPCBCommands.SetSelectedObjectsStartAngle
        {
            get
            {
                if (setSelectedObjectsStartAngleCommand == null)
                {
                    setSelectedObjectsStartAngleCommand = new SetSelectedObjectsStartAngleCommand(commandManager);
                }
                return setSelectedObjectsStartAngleCommand;
            }
        }

        /// <summary>
        /// The StartPoint, StartPointX and StartPointY members follow the Point, PointX and PointY
        /// layout above: one field and one type for each.
        /// </summary>
        IPCBSetSelectedObjectsStartPointCommand IPCBCommands.SetSelectedObjectsStartPoint
        {
            get
            {
                if (setSelectedObjectsStartPointCommand == null)
                {
                    setSelectedObjectsStartPointCommand = new SetSelectedObjectsStartPointCommand(commandManager);
                }
                return setSelectedObjectsStartPointCommand;
            }
        }

        /// <summary>
        /// X component command, built once and returned by reference on later reads.
        /// </summary>
        IPCBSetSelectedObjectsStartPointXCommand IPCBCommands.SetSelectedObjectsStartPointX
        {
            get
            {
                if (setSelectedObjectsStartPointXCommand == null)
                {
                    setSelectedObjectsStartPointXCommand = new SetSelectedObjectsStartPointXCommand(commandManager);
                }
                return setSelectedObjectsStartPointXCommand;
            }
        }

        /// <summary>
        /// Y component command, built once and returned by reference on later reads.
        /// </summary>
        IPCBSetSelectedObjectsStartPointYCommand IPCBCommands.SetSelectedObjectsStartPointY
        {
            get
            {
                if (setSelectedObjectsStartPointYCommand == null)
                {
                    setSelectedObjectsStartPointYCommand = new SetSelectedObjectsStartPointYCommand(commandManager);
                }
                return setSelectedObjectsStartPointYCommand;
            }
        }

        /// <summary>
        /// A different field from the plain SetSupplementalClearance member, so each member hands
        /// out its own instance.
        /// </summary>
        IPCBSetSelectedObjectsSupplementalClearanceCommand IPCBCommands.SetSelectedObjectsSupplementalClearance
        {
            get
            {
                if (setSelectedObjectsSupplementalClearanceCommand == null)
                {
                    setSelectedObjectsSupplementalClearanceCommand = new SetSelectedObjectsSupplementalClearanceCommand(commandManager);
                }
                return setSelectedObjectsSupplementalClearanceCommand;
            }
        }

        /// <summary>
        /// SetSelectedObjectsTargetLayer and SetSelectedObjectsTargetLayerType are independent
        /// caches; building one leaves the other null until it is read.
        /// </summary>
        IPCBSetSelectedObjectsTargetLayerCommand IPCBCommands.SetSelectedObjectsTargetLayer
        {
            get
            {
                if (setSelectedObjectsTargetLayerCommand == null)
                {
                    setSelectedObjectsTargetLayerCommand = new SetSelectedObjectsTargetLayerCommand(commandManager);
                }
                return setSelectedObjectsTargetLayerCommand;
            }
        }

        /// <summary>
        /// Built on first read with commandManager, then returned unchanged.
        /// </summary>
        IPCBSetSelectedObjectsTargetLayerTypeCommand IPCBCommands.SetSelectedObjectsTargetLayerType
        {
            get
            {
                if (setSelectedObjectsTargetLayerTypeCommand == null)
                {
                    setSelectedObjectsTargetLayerTypeCommand = new SetSelectedObjectsTargetLayerTypeCommand(commandManager);
                }
                return setSelectedObjectsTargetLayerTypeCommand;
            }
        }

        /// <summary>
        /// The members ending in Type1 and Type2 have their own fields. The plain
        /// SetTargetPointType and SetTargetPointType2 members further down are different types
        /// again, so these four members name four separate instances.
        /// </summary>
        IPCBSetSelectedObjectsTargetPointType1Command IPCBCommands.SetSelectedObjectsTargetPointType1
        {
            get
            {
                if (setSelectedObjectsTargetPointType1Command == null)
                {
                    setSelectedObjectsTargetPointType1Command = new SetSelectedObjectsTargetPointType1Command(commandManager);
                }
                return setSelectedObjectsTargetPointType1Command;
            }
        }

        /// <summary>
        /// Type2 variant for selected objects, cached in setSelectedObjectsTargetPointType2Command.
        /// </summary>
        IPCBSetSelectedObjectsTargetPointType2Command IPCBCommands.SetSelectedObjectsTargetPointType2
        {
            get
            {
                if (setSelectedObjectsTargetPointType2Command == null)
                {
                    setSelectedObjectsTargetPointType2Command = new SetSelectedObjectsTargetPointType2Command(commandManager);
                }
                return setSelectedObjectsTargetPointType2Command;
            }
        }

        /// <summary>
        /// The five selected-object text members, from Text through TextWidth, each keep their own
        /// field. Reading one of them never creates the others.
        /// </summary>
        IPCBSetSelectedObjectsTextCommand IPCBCommands.SetSelectedObjectsText
        {
            get
            {
                if (setSelectedObjectsTextCommand == null)
                {
                    setSelectedObjectsTextCommand = new SetSelectedObjectsTextCommand(commandManager);
                }
                return setSelectedObjectsTextCommand;
            }
        }

        /// <summary>
        /// Text height command, built on the first read that finds its field empty.
        /// </summary>
        IPCBSetSelectedObjectsTextHeightCommand IPCBCommands.SetSelectedObjectsTextHeight
        {
            get
            {
                if (setSelectedObjectsTextHeightCommand == null)
                {
                    setSelectedObjectsTextHeightCommand = new SetSelectedObjectsTextHeightCommand(commandManager);
                }
                return setSelectedObjectsTextHeightCommand;
            }
        }

        /// <summary>
        /// Text line thickness command, following the same check, build and return steps.
        /// </summary>
        IPCBSetSelectedObjectsTextLineThicknessCommand IPCBCommands.SetSelectedObjectsTextLineThickness
        {
            get
            {
                if (setSelectedObjectsTextLineThicknessCommand == null)
                {
                    setSelectedObjectsTextLineThicknessCommand = new SetSelectedObjectsTextLineThicknessCommand(commandManager);
                }
                return setSelectedObjectsTextLineThicknessCommand;
            }
        }

        /// <summary>
        /// Text pitch command, lazily created and reused.
        /// </summary>
        IPCBSetSelectedObjectsTextPitchCommand IPCBCommands.SetSelectedObjectsTextPitch
        {
            get
            {
                if (setSelectedObjectsTextPitchCommand == null)
                {
                    setSelectedObjectsTextPitchCommand = new SetSelectedObjectsTextPitchCommand(commandManager);
                }
                return setSelectedObjectsTextPitchCommand;
            }
        }

        /// <summary>
        /// Text width command, lazily created and reused.
        /// </summary>
        IPCBSetSelectedObjectsTextWidthCommand IPCBCommands.SetSelectedObjectsTextWidth
        {
            get
            {
                if (setSelectedObjectsTextWidthCommand == null)
                {
                    setSelectedObjectsTextWidthCommand = new SetSelectedObjectsTextWidthCommand(commandManager);
                }
                return setSelectedObjectsTextWidthCommand;
            }
        }

        /// <summary>
        /// A different cache from the plain SetToleranceTextScale member.
        /// </summary>
        IPCBSetSelectedObjectsToleranceTextScaleCommand IPCBCommands.SetSelectedObjectsToleranceTextScale
        {
            get
            {
                if (setSelectedObjectsToleranceTextScaleCommand == null)
                {
                    setSelectedObjectsToleranceTextScaleCommand = new SetSelectedObjectsToleranceTextScaleCommand(commandManager);
                }
                return setSelectedObjectsToleranceTextScaleCommand;
            }
        }

        /// <summary>
        /// A different cache from the plain SetUpperTolerance member.
        /// </summary>
        IPCBSetSelectedObjectsUpperToleranceCommand IPCBCommands.SetSelectedObjectsUpperTolerance
        {
            get
            {
                if (setSelectedObjectsUpperToleranceCommand == null)
                {
                    setSelectedObjectsUpperToleranceCommand = new SetSelectedObjectsUpperToleranceCommand(commandManager);
                }
                return setSelectedObjectsUpperToleranceCommand;
            }
        }

        /// <summary>
        /// Not the same member as SetUseBottomFootprintToLibrary below: that one has a different
        /// type and field, and the two never share an object.
        /// </summary>
        IPCBSetSelectedObjectsUseBottomFootprintCommand IPCBCommands.SetSelectedObjectsUseBottomFootprint
        {
            get
            {
                if (setSelectedObjectsUseBottomFootprintCommand == null)
                {
                    setSelectedObjectsUseBottomFootprintCommand = new SetSelectedObjectsUseBottomFootprintCommand(commandManager);
                }
                return setSelectedObjectsUseBottomFootprintCommand;
            }
        }

        /// <summary>
        /// Selected-objects form of the mesh setting, separate from the plain SetUseMesh member.
        /// </summary>
        IPCBSetSelectedObjectsUseMeshCommand IPCBCommands.SetSelectedObjectsUseMesh
        {
            get
            {
                if (setSelectedObjectsUseMeshCommand == null)
                {
                    setSelectedObjectsUseMeshCommand = new SetSelectedObjectsUseMeshCommand(commandManager);
                }
                return setSelectedObjectsUseMeshCommand;
            }
        }

        /// <summary>
        /// Visible command for selected objects, separate from the plain SetVisible member.
        /// </summary>
        IPCBSetSelectedObjectsVisibleCommand IPCBCommands.SetSelectedObjectsVisible
        {
            get
            {
                if (setSelectedObjectsVisibleCommand == null)
                {
                    setSelectedObjectsVisibleCommand = new SetSelectedObjectsVisibleCommand(commandManager);
                }
                return setSelectedObjectsVisibleCommand;
            }
        }

        /// <summary>
        /// Last of the SetSelectedObjects members here. Like the rest, it is built once from
        /// commandManager and returned from its field.
        /// </summary>
        IPCBSetSelectedObjectsWidthCommand IPCBCommands.SetSelectedObjectsWidth
        {
            get
            {
                if (setSelectedObjectsWidthCommand == null)
                {
                    setSelectedObjectsWidthCommand = new SetSelectedObjectsWidthCommand(commandManager);
                }
                return setSelectedObjectsWidthCommand;
            }
        }

        /// <summary>
        /// Snap command, built on the first read and then reused.
        /// </summary>
        IPCBSetSnapCommand IPCBCommands.SetSnap
        {
            get
            {
                if (setSnapCommand == null)
                {
                    setSnapCommand = new SetSnapCommand(commandManager);
                }
                return setSnapCommand;
            }
        }

        /// <summary>
        /// The plain form of the square drill member. It has its own field, so the
        /// SetSelectedObjects variant above does not satisfy its null check.
        /// </summary>
        IPCBSetSquareDrillToPadStackCommand IPCBCommands.SetSquareDrillToPadStack
        {
            get
            {
                if (setSquareDrillToPadStackCommand == null)
                {
                    setSquareDrillToPadStackCommand = new SetSquareDrillToPadStackCommand(commandManager);
                }
                return setSquareDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// The plain form of the square pad member, handled the same way.
        /// </summary>
        IPCBSetSquarePadToPadStackCommand IPCBCommands.SetSquarePadToPadStack
        {
            get
            {
                if (setSquarePadToPadStackCommand == null)
                {
                    setSquarePadToPadStackCommand = new SetSquarePadToPadStackCommand(commandManager);
                }
                return setSquarePadToPadStackCommand;
            }
        }

        /// <summary>
        /// Start angle command in its plain form, lazily built.
        /// </summary>
        IPCBSetStartAngleCommand IPCBCommands.SetStartAngle
        {
            get
            {
                if (setStartAngleCommand == null)
                {
                    setStartAngleCommand = new SetStartAngleCommand(commandManager);
                }
                return setStartAngleCommand;
            }
        }

        /// <summary>
        /// Built the first time it is read, like every member here; later reads skip the
        /// constructor.
        /// </summary>
        IPCBSetStartDrawingRouteAlongPadAngleCommand IPCBCommands.SetStartDrawingRouteAlongPadAngle
        {
            get
            {
                if (setStartDrawingRouteAlongPadAngleCommand == null)
                {
                    setStartDrawingRouteAlongPadAngleCommand = new SetStartDrawingRouteAlongPadAngleCommand(commandManager);
                }
                return setStartDrawingRouteAlongPadAngleCommand;
            }
        }

        /// <summary>
        /// Plain start point command, with its own field, separate from the selected-object
        /// StartPoint commands.
        /// </summary>
        IPCBSetStartPointCommand IPCBCommands.SetStartPoint
        {
            get
            {
                if (setStartPointCommand == null)
                {
                    setStartPointCommand = new SetStartPointCommand(commandManager);
                }
                return setStartPointCommand;
            }
        }

        /// <summary>
        /// Plain supplemental clearance command, lazily built.
        /// </summary>
        IPCBSetSupplementalClearanceCommand IPCBCommands.SetSupplementalClearance
        {
            get
            {
                if (setSupplementalClearanceCommand == null)
                {
                    setSupplementalClearanceCommand = new SetSupplementalClearanceCommand(commandManager);
                }
                return setSupplementalClearanceCommand;
            }
        }

        /// <summary>
        /// SetTargetLayer and SetTargetLayerType are cached independently of each other.
        /// </summary>
        IPCBSetTargetLayerCommand IPCBCommands.SetTargetLayer
        {
            get
            {
                if (setTargetLayerCommand == null)
                {
                    setTargetLayerCommand = new SetTargetLayerCommand(commandManager);
                }
                return setTargetLayerCommand;
            }
        }

        IPCBSetTargetLayerTypeCommand IPCBCommands.SetTargetLayerType
        {
            get
            {
                if (setTargetLayerTypeCommand == null)
                {
                    setTargetLayerTypeCommand = new SetTargetLayerTypeCommand(commandManager);
                }
                return setTargetLayerTypeCommand;
            }
        }

        /// <summary>
        /// The member name has no number, but it is backed by setTargetPointTypeCommand, a separate
        /// field from setSelectedObjectsTargetPointType1Command.
        /// </summary>
        IPCBSetTargetPointTypeCommand IPCBCommands.SetTargetPointType
        {
            get
            {
                if (setTargetPointTypeCommand == null)
                {
                    setTargetPointTypeCommand = new SetTargetPointTypeCommand(commandManager);
                }
                return setTargetPointTypeCommand;
            }
        }

        /// <summary>
        /// Plain Type2 command, with its own field and constructor call.
        /// </summary>
        IPCBSetTargetPointType2Command IPCBCommands.SetTargetPointType2
        {
            get
            {
                if (setTargetPointType2Command == null)
                {
                    setTargetPointType2Command = new SetTargetPointType2Command(commandManager);
                }
                return setTargetPointType2Command;
            }
        }

        /// <summary>
        /// The plain text members, from SetText through SetTextWidth, each cache one object in
        /// their own field.
        /// </summary>
        IPCBSetTextCommand IPCBCommands.SetText
        {
            get
            {
                if (setTextCommand == null)
                {
                    setTextCommand = new SetTextCommand(commandManager);
                }
                return setTextCommand;
            }
        }

        IPCBSetTextHeightCommand IPCBCommands.SetTextHeight
        {
            get
            {
                if (setTextHeightCommand == null)
                {
                    setTextHeightCommand = new SetTextHeightCommand(commandManager);
                }
                return setTextHeightCommand;
            }
        }

        IPCBSetTextLineThicknessCommand IPCBCommands.SetTextLineThickness
        {
            get
            {
                if (setTextLineThicknessCommand == null)
                {
                    setTextLineThicknessCommand = new SetTextLineThicknessCommand(commandManager);
                }
                return setTextLineThicknessCommand;
            }
        }

        IPCBSetTextPitchCommand IPCBCommands.SetTextPitch
        {
            get
            {
                if (setTextPitchCommand == null)
                {
                    setTextPitchCommand = new SetTextPitchCommand(commandManager);
                }
                return setTextPitchCommand;
            }
        }

        /// <summary>
        /// SetTextSize is one of the plain text members and, like the others, has its own field and
        /// instance.
        /// </summary>
        IPCBSetTextSizeCommand IPCBCommands.SetTextSize
        {
            get
            {
                if (setTextSizeCommand == null)
                {
                    setTextSizeCommand = new SetTextSizeCommand(commandManager);
                }
                return setTextSizeCommand;
            }
        }

        IPCBSetTextWidthCommand IPCBCommands.SetTextWidth
        {
            get
            {
                if (setTextWidthCommand == null)
                {
                    setTextWidthCommand = new SetTextWidthCommand(commandManager);
                }
                return setTextWidthCommand;
            }
        }

        /// <summary>
        /// Setting and the Setting* members after it each hold one cached instance, built on the
        /// first read.
        /// </summary>
        IPCBSettingCommand IPCBCommands.Setting
        {
            get
            {
                if (settingCommand == null)
                {
                    settingCommand = new SettingCommand(commandManager);
                }
                return settingCommand;
            }
        }

        /// <summary>
        /// The field settingBomCommand is named differently from the type SettingBOMCommand, but it
        /// is this member's only cache: the null check and the return both use it.
        /// </summary>
        IPCBSettingBOMCommand IPCBCommands.SettingBOM
        {
            get
            {
                if (settingBomCommand == null)
                {
                    settingBomCommand = new SettingBOMCommand(commandManager);
                }
                return settingBomCommand;
            }
        }

        /// <summary>
        /// settingDrcCommand backs SettingDRC; it is checked and assigned in the same way as the
        /// BOM member.
        /// </summary>
        IPCBSettingDRCCommand IPCBCommands.SettingDRC
        {
            get
            {
                if (settingDrcCommand == null)
                {
                    settingDrcCommand = new SettingDRCCommand(commandManager);
                }
                return settingDrcCommand;
            }
        }

        /// <summary>
        /// settingFrcCommand backs SettingFRC.
        /// </summary>
        IPCBSettingFRCCommand IPCBCommands.SettingFRC
        {
            get
            {
                if (settingFrcCommand == null)
                {
                    settingFrcCommand = new SettingFRCCommand(commandManager);
                }
                return settingFrcCommand;
            }
        }

        /// <summary>
        /// Net class settings command, lazily created.
        /// </summary>
        IPCBSettingNetClassCommand IPCBCommands.SettingNetClass
        {
            get
            {
                if (settingNetClassCommand == null)
                {
                    settingNetClassCommand = new SettingNetClassCommand(commandManager);
                }
                return settingNetClassCommand;
            }
        }

        /// <summary>
        /// Net pair settings command, lazily created.
        /// </summary>
        IPCBSettingNetPairCommand IPCBCommands.SettingNetPair
        {
            get
            {
                if (settingNetPairCommand == null)
                {
                    settingNetPairCommand = new SettingNetPairCommand(commandManager);
                }
                return settingNetPairCommand;
            }
        }

        IPCBSetToleranceTextScaleCommand IPCBCommands.SetToleranceTextScale
        {
            get
            {
                if (setToleranceTextScaleCommand == null)
                {
                    setToleranceTextScaleCommand = new SetToleranceTextScaleCommand(commandManager);
                }
                return setToleranceTextScaleCommand;
            }
        }

        /// <summary>
        /// Unit command, built once and reused.
        /// </summary>
        IPCBSetUnitCommand IPCBCommands.SetUnit
        {
            get
            {
                if (setUnitCommand == null)
                {
                    setUnitCommand = new SetUnitCommand(commandManager);
                }
                return setUnitCommand;
            }
        }

        IPCBSetUpperToleranceCommand IPCBCommands.SetUpperTolerance
        {
            get
            {
                if (setUpperToleranceCommand == null)
                {
                    setUpperToleranceCommand = new SetUpperToleranceCommand(commandManager);
                }
                return setUpperToleranceCommand;
            }
        }

        /// <summary>
        /// Separate from SetSelectedObjectsUseBottomFootprint: this member has its own field and
        /// type.
        /// </summary>
        IPCBSetUseBottomFootprintToLibraryCommand IPCBCommands.SetUseBottomFootprintToLibrary
        {
            get
            {
                if (setUseBottomFootprintToLibraryCommand == null)
                {
                    setUseBottomFootprintToLibraryCommand = new SetUseBottomFootprintToLibraryCommand(commandManager);
                }
                return setUseBottomFootprintToLibraryCommand;
            }
        }

        IPCBSetUseMeshCommand IPCBCommands.SetUseMesh
        {
            get
            {
                if (setUseMeshCommand == null)
                {
                    setUseMeshCommand = new SetUseMeshCommand(commandManager);
                }
                return setUseMeshCommand;
            }
        }

        /// <summary>
        /// Built on the first read; until then, setUseOppositeVoidEdgeCommand stays null.
        /// </summary>
        IPCBSetUseOppositeVoidEdgeCommand IPCBCommands.SetUseOppositeVoidEdge
        {
            get
            {
                if (setUseOppositeVoidEdgeCommand == null)
                {
                    setUseOppositeVoidEdgeCommand = new SetUseOppositeVoidEdgeCommand(commandManager);
                }
                return setUseOppositeVoidEdgeCommand;
            }
        }

        IPCBSetVisibleCommand IPCBCommands.SetVisible
        {
            get
            {
                if (setVisibleCommand == null)
                {
                    setVisibleCommand = new SetVisibleCommand(commandManager);
                }
                return setVisibleCommand;
            }
        }

        IPCBSetWidthCommand IPCBCommands.SetWidth
        {
            get
            {
                if (setWidthCommand == null)
                {
                    setWidthCommand = new SetWidthCommand(commandManager);
                }
                return setWidthCommand;
            }
        }

        /// <summary>
        /// Cached in showCcm2CommentListCommand and returned by reference on every later read while
        /// that field stays non-null.
        /// </summary>
        IPCBShowCcm2CommentListCommand IPCBCommands.ShowCcm2CommentList
        {
            get
            {
                if (showCcm2CommentListCommand == null)
                {
                    showCcm2CommentListCommand = new ShowCcm2CommentListCommand(commandManager);
                }
                return showCcm2CommentListCommand;
            }
        }

        /// <summary>
        /// ShowRats, ShowRatsAll and ShowRatsComponent are three separate caches; reading one
        /// leaves the other two fields as they were.
        /// </summary>
        IPCBShowRatsCommand IPCBCommands.ShowRats
        {
            get
            {
                if (showRatsCommand == null)
                {
                    showRatsCommand = new ShowRatsCommand(commandManager);
                }
                return showRatsCommand;
            }
        }

        IPCBShowRatsAllCommand IPCBCommands.ShowRatsAll
        {
            get
            {
                if (showRatsAllCommand == null)
                {
                    showRatsAllCommand = new ShowRatsAllCommand(commandManager);
                }
                return showRatsAllCommand;
            }
        }

        IPCBShowRatsComponentCommand IPCBCommands.ShowRatsComponent
        {
            get
            {
                if (showRatsComponentCommand == null)
                {
                    showRatsComponentCommand = new ShowRatsComponentCommand(commandManager);
                }
                return showRatsComponentCommand;
            }
        }

        /// <summary>
        /// Lazily built from commandManager like the others.
        /// </summary>
        IPCBSilkCutCommand IPCBCommands.SilkCut
        {
            get
            {
                if (silkCutCommand == null)
                {
                    silkCutCommand = new SilkCutCommand(commandManager);
                }
                return silkCutCommand;
            }
        }

        /// <summary>
        /// The Split* members here, from SplitBoard through SplitStackVia, each create their own
        /// command on first read.
        /// </summary>
        IPCBSplitBoardCommand IPCBCommands.SplitBoard
        {
            get
            {
                if (splitBoardCommand == null)
                {
                    splitBoardCommand = new SplitBoardCommand(commandManager);
                }
                return splitBoardCommand;
            }
        }

        IPCBSplitCopperCommand IPCBCommands.SplitCopper
        {
            get
            {
                if (splitCopperCommand == null)
                {
                    splitCopperCommand = new SplitCopperCommand(commandManager);
                }
                return splitCopperCommand;
            }
        }

        /// <summary>
        /// Its own cache, separate from the other Split members.
        /// </summary>
        IPCBSplitSelectedObjectsCommand IPCBCommands.SplitSelectedObjects
        {
            get
            {
                if (splitSelectedObjectsCommand == null)
                {
                    splitSelectedObjectsCommand = new SplitSelectedObjectsCommand(commandManager);
                }
                return splitSelectedObjectsCommand;
            }
        }

        IPCBSplitStackViaCommand IPCBCommands.SplitStackVia
        {
            get
            {
                if (splitStackViaCommand == null)
                {
                    splitStackViaCommand = new SplitStackViaCommand(commandManager);
                }
                return splitStackViaCommand;
            }
        }

        /// <summary>
        /// Route-multiple command, built once when first read.
        /// </summary>
        IPCBStartRouteMultipleCommand IPCBCommands.StartRouteMultiple
        {
            get
            {
                if (startRouteMultipleCommand == null)
                {
                    startRouteMultipleCommand = new StartRouteMultipleCommand(commandManager);
                }
                return startRouteMultipleCommand;
            }
        }

        /// <summary>
        /// Subtract command, lazily created.
        /// </summary>
        IPCBSubtractCommand IPCBCommands.Subtract
        {
            get
            {
                if (subtractCommand == null)
                {
                    subtractCommand = new SubtractCommand(commandManager);
                }
                return subtractCommand;
            }
        }

        /// <summary>
        /// Built on the first read that finds sumCreatingObjectsAngleCommand null, then reused.
        /// </summary>
        IPCBSumCreatingObjectsAngleCommand IPCBCommands.SumCreatingObjectsAngle
        {
            get
            {
                if (sumCreatingObjectsAngleCommand == null)
                {
                    sumCreatingObjectsAngleCommand = new SumCreatingObjectsAngleCommand(commandManager);
                }
                return sumCreatingObjectsAngleCommand;
            }
        }

        /// <summary>
        /// Line broken-type command, lazily created.
        /// </summary>
        IPCBSwapLineBrokenTypeCommand IPCBCommands.SwapLineBrokenType
        {
            get
            {
                if (swapLineBrokenTypeCommand == null)
                {
                    swapLineBrokenTypeCommand = new SwapLineBrokenTypeCommand(commandManager);
                }
                return swapLineBrokenTypeCommand;
            }
        }

        /// <summary>
        /// The Switch* members that follow each keep their own field, so reading one of them
        /// creates only that one command.
        /// </summary>
        IPCBSwitchAllLayerVisibleCommand IPCBCommands.SwitchAllLayerVisible
        {
            get
            {
                if (switchAllLayerVisibleCommand == null)
                {
                    switchAllLayerVisibleCommand = new SwitchAllLayerVisibleCommand(commandManager);
                }
                return switchAllLayerVisibleCommand;
            }
        }

        IPCBSwitchAllowRouteLoopCommand IPCBCommands.SwitchAllowRouteLoop
        {
            get
            {
                if (switchAllowRouteLoopCommand == null)
                {
                    switchAllowRouteLoopCommand = new SwitchAllowRouteLoopCommand(commandManager);
                }
                return switchAllowRouteLoopCommand;
            }
        }

        IPCBSwitchAllowTransparencyCommand IPCBCommands.SwitchAllowTransparency
        {
            get
            {
                if (switchAllowTransparencyCommand == null)
                {
                    switchAllowTransparencyCommand = new SwitchAllowTransparencyCommand(commandManager);
                }
                return switchAllowTransparencyCommand;
            }
        }

        IPCBSwitchCornerShapeTypeCommand IPCBCommands.SwitchCornerShapeType
        {
            get
            {
                if (switchCornerShapeTypeCommand == null)
                {
                    switchCornerShapeTypeCommand = new SwitchCornerShapeTypeCommand(commandManager);
                }
                return switchCornerShapeTypeCommand;
            }
        }

        IPCBSwitchCreatingJumperCommand IPCBCommands.SwitchCreatingJumper
        {
            get
            {
                if (switchCreatingJumperCommand == null)
                {
                    switchCreatingJumperCommand = new SwitchCreatingJumperCommand(commandManager);
                }
                return switchCreatingJumperCommand;
            }
        }

        IPCBSwitchCreatingObjectsAlignCommand IPCBCommands.SwitchCreatingObjectsAlign
        {
            get
            {
                if (switchCreatingObjectsAlignCommand == null)
                {
                    switchCreatingObjectsAlignCommand = new SwitchCreatingObjectsAlignCommand(commandManager);
                }
                return switchCreatingObjectsAlignCommand;
            }
        }

        /// <summary>
        /// Copper-type switch command, separate from the other SwitchCreatingObjects members around
        /// it.
        /// </summary>
        IPCBSwitchCreatingObjectsCopperTypeCommand IPCBCommands.SwitchCreatingObjectsCopperType
        {
            get
            {
                if (switchCreatingObjectsCopperTypeCommand == null)
                {
                    switchCreatingObjectsCopperTypeCommand = new SwitchCreatingObjectsCopperTypeCommand(commandManager);
                }
                return switchCreatingObjectsCopperTypeCommand;
            }
        }

        /// <summary>
        /// The four dimension-related switch members each have their own field; none of them builds
        /// another.
        /// </summary>
        IPCBSwitchCreatingObjectsDimensionArrowAlignTypeCommand IPCBCommands.SwitchCreatingObjectsDimensionArrowAlignType
        {
            get
            {
                if (switchCreatingObjectsDimensionArrowAlignTypeCommand == null)
                {
                    switchCreatingObjectsDimensionArrowAlignTypeCommand = new SwitchCreatingObjectsDimensionArrowAlignTypeCommand(commandManager);
                }
                return switchCreatingObjectsDimensionArrowAlignTypeCommand;
            }
        }

        IPCBSwitchCreatingObjectsDimensionArrowTypeCommand IPCBCommands.SwitchCreatingObjectsDimensionArrowType
        {
            get
            {
                if (switchCreatingObjectsDimensionArrowTypeCommand == null)
                {
                    switchCreatingObjectsDimensionArrowTypeCommand = new SwitchCreatingObjectsDimensionArrowTypeCommand(commandManager);
                }
                return switchCreatingObjectsDimensionArrowTypeCommand;
            }
        }

        IPCBSwitchCreatingObjectsDimensionTextAlignTypeCommand IPCBCommands.SwitchCreatingObjectsDimensionTextAlignType
        {
            get
            {
                if (switchCreatingObjectsDimensionTextAlignTypeCommand == null)
                {
                    switchCreatingObjectsDimensionTextAlignTypeCommand = new SwitchCreatingObjectsDimensionTextAlignTypeCommand(commandManager);
                }
                return switchCreatingObjectsDimensionTextAlignTypeCommand;
            }
        }

        IPCBSwitchCreatingObjectsDimensionTextAngleTypeCommand IPCBCommands.SwitchCreatingObjectsDimensionTextAngleType
        {
            get
            {
                if (switchCreatingObjectsDimensionTextAngleTypeCommand == null)
                {
                    switchCreatingObjectsDimensionTextAngleTypeCommand = new SwitchCreatingObjectsDimensionTextAngleTypeCommand(commandManager);
                }
                return switchCreatingObjectsDimensionTextAngleTypeCommand;
            }
        }

        /// <summary>
        /// Clockwise switch command, lazily created.
        /// </summary>
        IPCBSwitchCreatingObjectsIsClockwiseCommand IPCBCommands.SwitchCreatingObjectsIsClockwise
        {
            get
            {
                if (switchCreatingObjectsIsClockwiseCommand == null)
                {
                    switchCreatingObjectsIsClockwiseCommand = new SwitchCreatingObjectsIsClockwiseCommand(commandManager);
                }
                return switchCreatingObjectsIsClockwiseCommand;
            }
        }

        IPCBSwitchCreatingObjectsLengthDimensionTypeCommand IPCBCommands.SwitchCreatingObjectsLengthDimensionType
        {
            get
            {
                if (switchCreatingObjectsLengthDimensionTypeCommand == null)
                {
                    switchCreatingObjectsLengthDimensionTypeCommand = new SwitchCreatingObjectsLengthDimensionTypeCommand(commandManager);
                }
                return switchCreatingObjectsLengthDimensionTypeCommand;
            }
        }

        IPCBSwitchCreatingObjectsLineCapTypeCommand IPCBCommands.SwitchCreatingObjectsLineCapType
        {
            get
            {
                if (switchCreatingObjectsLineCapTypeCommand == null)
                {
                    switchCreatingObjectsLineCapTypeCommand = new SwitchCreatingObjectsLineCapTypeCommand(commandManager);
                }
                return switchCreatingObjectsLineCapTypeCommand;
            }
        }

        /// <summary>
        /// Current-layer visibility switch. It is separate from SwitchAllLayerVisible, so reading
        /// one does not build the other.
        /// </summary>
        IPCBSwitchCurrentLayerVisibleCommand IPCBCommands.SwitchCurrentLayerVisible
        {
            get
            {
                if (switchCurrentLayerVisibleCommand == null)
                {
                    switchCurrentLayerVisibleCommand = new SwitchCurrentLayerVisibleCommand(commandManager);
                }
                return switchCurrentLayerVisibleCommand;
            }
        }

        /// <summary>
        /// Last member here. It follows the same check, build and return steps: on the first read,
        /// switchDrawAllObjectsOutlineCommand is assigned a new instance, and that instance is
        /// returned until the field is reset.
        /// </summary>
        IPCBSwitchDrawAllObjectsOutlineCommand IPCBCommands.SwitchDrawAllObjectsOutline
        {
            get
            {
                if (switchDrawAllObjectsOutlineCommand == null)
                {
                    switchDrawAllObjectsOutlineCommand = new SwitchDrawAllObjectsOutlineCommand(commandManager);
                }
                return switchDrawAllObjectsOutlineCommand;
            }
        }
    }
}
