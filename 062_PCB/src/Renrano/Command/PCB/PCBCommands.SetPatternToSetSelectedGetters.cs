/*
 * Exposes one command object per editing operation through explicit IPCBCommands properties. Each
 * object is created the first time its property is read and kept in a field of this partial class
 * for every later read. Every getter follows the same steps: test its own field for null,
 * construct the matching command class with the shared commandManager if needed, store it, and
 * return the stored reference typed as the interface. No getter touches another getter's field, so
 * reading one property never builds any other command. The properties run in ordinal name order
 * from SetPatternOffsetY to SetSelectedObjectsPatternPitch, which shows where a new one belongs.
 */
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Data;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region プロパティ

        /// <summary>
        /// Explicitly implemented, so callers reach it only through an IPCBCommands reference and
        /// not through a PCBCommands variable. Worked case: the first read finds
        /// setPatternOffsetYCommand null and builds the command, and a second read skips the branch
        /// and returns that same object. One PCBCommands instance therefore yields one
        /// SetPatternOffsetYCommand from this getter.
        /// </summary>
        IPCBSetPatternOffsetYCommand IPCBCommands.SetPatternOffsetY
        {
            get
            {
                // Null marks the command as not yet built, and this check keeps every later read
                // from constructing a second instance.
                if (setPatternOffsetYCommand == null)
                {
                    // The command receives whatever commandManager holds at this moment. Because
                    // the argument is passed only here, an already built command keeps that
                    // reference even if the field is replaced later.
                    setPatternOffsetYCommand = new SetPatternOffsetYCommand(commandManager);
                }
                // Returned as the IPCBSetPatternOffsetYCommand interface, so callers see only that
                // contract, and any state the command object keeps is shared by every caller of
                // this property.
                return setPatternOffsetYCommand;
            }
        }

        /// <summary>
        /// Same lazy steps as above: built from commandManager on the first read, after which the
        /// stored setPatternPitchCommand is returned unchanged on each later read.
        /// </summary>
        IPCBSetPatternPitchCommand IPCBCommands.SetPatternPitch
        {
            get
            {
                if (setPatternPitchCommand == null)
                {
                    setPatternPitchCommand = new SetPatternPitchCommand(commandManager);
                }
                return setPatternPitchCommand;
            }
        }

        /// <summary>
        /// Its cache, setPlaneFilledTypeCommand, is separate from
        /// setSelectedObjectsFilledTypeCommand further down. Reading this property does not build
        /// SetSelectedObjectsFilledType, and the two commands never share an instance.
        /// </summary>
        IPCBSetPlaneFilledTypeCommand IPCBCommands.SetPlaneFilledType
        {
            get
            {
                if (setPlaneFilledTypeCommand == null)
                {
                    setPlaneFilledTypeCommand = new SetPlaneFilledTypeCommand(commandManager);
                }
                return setPlaneFilledTypeCommand;
            }
        }

        /// <summary>
        /// Constructed only on first access, so no SetPlaneGridTypeCommand exists until some caller
        /// reads SetPlaneGridType.
        /// </summary>
        IPCBSetPlaneGridTypeCommand IPCBCommands.SetPlaneGridType
        {
            get
            {
                if (setPlaneGridTypeCommand == null)
                {
                    setPlaneGridTypeCommand = new SetPlaneGridTypeCommand(commandManager);
                }
                return setPlaneGridTypeCommand;
            }
        }

        /// <summary>
        /// Last of the three plane getters. Like the other two it keeps its own field, so the plane
        /// commands are created independently, in whatever order callers first read them.
        /// </summary>
        IPCBSetPlanePatternTypeCommand IPCBCommands.SetPlanePatternType
        {
            get
            {
                if (setPlanePatternTypeCommand == null)
                {
                    setPlanePatternTypeCommand = new SetPlanePatternTypeCommand(commandManager);
                }
                return setPlanePatternTypeCommand;
            }
        }

        /// <summary>
        /// The null test on setPlatedCommand alone decides whether a new SetPlatedCommand is made.
        /// Once the field is set, every read returns the stored object.
        /// </summary>
        IPCBSetPlatedCommand IPCBCommands.SetPlated
        {
            get
            {
                if (setPlatedCommand == null)
                {
                    setPlatedCommand = new SetPlatedCommand(commandManager);
                }
                return setPlatedCommand;
            }
        }

        /// <summary>
        /// The spelling SetPlusTolrerance is shared by the interface member, the field and the
        /// command class, so all of them must change together if one does.
        /// </summary>
        IPCBSetPlusTolreranceCommand IPCBCommands.SetPlusTolrerance
        {
            get
            {
                if (setPlusTolreranceCommand == null)
                {
                    setPlusTolreranceCommand = new SetPlusTolreranceCommand(commandManager);
                }
                return setPlusTolreranceCommand;
            }
        }

        /// <summary>
        /// Lazily built SetPointCommand with its own cache, separate from the
        /// SetSelectedObjectsEndPoint commands below.
        /// </summary>
        IPCBSetPointCommand IPCBCommands.SetPoint
        {
            get
            {
                if (setPointCommand == null)
                {
                    setPointCommand = new SetPointCommand(commandManager);
                }
                return setPointCommand;
            }
        }

        /// <summary>
        /// The first read creates SetRadiusCommand with commandManager. Later reads return the same
        /// reference and do not look at commandManager again.
        /// </summary>
        IPCBSetRadiusCommand IPCBCommands.SetRadius
        {
            get
            {
                if (setRadiusCommand == null)
                {
                    setRadiusCommand = new SetRadiusCommand(commandManager);
                }
                return setRadiusCommand;
            }
        }

        /// <summary>
        /// First of two rectangle pad-stack getters. It caches setRectangleDrillToPadStackCommand,
        /// independent of the pad variant that follows.
        /// </summary>
        IPCBSetRectangleDrillToPadStackCommand IPCBCommands.SetRectangleDrillToPadStack
        {
            get
            {
                if (setRectangleDrillToPadStackCommand == null)
                {
                    setRectangleDrillToPadStackCommand = new SetRectangleDrillToPadStackCommand(commandManager);
                }
                return setRectangleDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Same steps as the drill getter above but with its own field, so building one rectangle
        /// command leaves the other null until it is read.
        /// </summary>
        IPCBSetRectanglePadToPadStackCommand IPCBCommands.SetRectanglePadToPadStack
        {
            get
            {
                if (setRectanglePadToPadStackCommand == null)
                {
                    setRectanglePadToPadStackCommand = new SetRectanglePadToPadStackCommand(commandManager);
                }
                return setRectanglePadToPadStackCommand;
            }
        }

        /// <summary>
        /// Created once per PCBCommands instance on first read. Repeated reads cost only a null
        /// comparison and a field read.
        /// </summary>
        IPCBSetReferenceCommand IPCBCommands.SetReference
        {
            get
            {
                if (setReferenceCommand == null)
                {
                    setReferenceCommand = new SetReferenceCommand(commandManager);
                }
                return setReferenceCommand;
            }
        }

        /// <summary>
        /// Same null-check-then-construct sequence, so this getter never recreates the command once
        /// the field holds it.
        /// </summary>
        IPCBSetRefusingTearDropCommand IPCBCommands.SetRefusingTearDrop
        {
            get
            {
                if (setRefusingTearDropCommand == null)
                {
                    setRefusingTearDropCommand = new SetRefusingTearDropCommand(commandManager);
                }
                return setRefusingTearDropCommand;
            }
        }

        /// <summary>
        /// Cached separately from SetSelectedObjectsIsReversal below, so these two properties hand
        /// out different objects built from different classes.
        /// </summary>
        IPCBSetReversalCommand IPCBCommands.SetReversal
        {
            get
            {
                if (setReversalCommand == null)
                {
                    setReversalCommand = new SetReversalCommand(commandManager);
                }
                return setReversalCommand;
            }
        }

        /// <summary>
        /// First of three route getters, each with its own field. Reading one does not prepare the
        /// others.
        /// </summary>
        IPCBSetRouteLengthTypeCommand IPCBCommands.SetRouteLengthType
        {
            get
            {
                if (setRouteLengthTypeCommand == null)
                {
                    setRouteLengthTypeCommand = new SetRouteLengthTypeCommand(commandManager);
                }
                return setRouteLengthTypeCommand;
            }
        }

        /// <summary>
        /// Built from commandManager the first time SetRouteMultipleOnSnap is read and kept in
        /// setRouteMultipleOnSnapCommand afterwards.
        /// </summary>
        IPCBSetRouteMultipleOnSnapCommand IPCBCommands.SetRouteMultipleOnSnap
        {
            get
            {
                if (setRouteMultipleOnSnapCommand == null)
                {
                    setRouteMultipleOnSnapCommand = new SetRouteMultipleOnSnapCommand(commandManager);
                }
                return setRouteMultipleOnSnapCommand;
            }
        }

        /// <summary>
        /// Same caching as the other route getters. The command receives commandManager once, when
        /// it is constructed.
        /// </summary>
        IPCBSetRouteMultipleStartPadRoutingCommand IPCBCommands.SetRouteMultipleStartPadRouting
        {
            get
            {
                if (setRouteMultipleStartPadRoutingCommand == null)
                {
                    setRouteMultipleStartPadRoutingCommand = new SetRouteMultipleStartPadRoutingCommand(commandManager);
                }
                return setRouteMultipleStartPadRoutingCommand;
            }
        }

        /// <summary>
        /// Callers that hold on to the returned reference keep using the same object that any later
        /// read of SetScale returns.
        /// </summary>
        IPCBSetScaleCommand IPCBCommands.SetScale
        {
            get
            {
                if (setScaleCommand == null)
                {
                    setScaleCommand = new SetScaleCommand(commandManager);
                }
                return setScaleCommand;
            }
        }

        /// <summary>
        /// The first read pays the construction cost of SetScreenOffsetCommand, and later reads
        /// return the stored object.
        /// </summary>
        IPCBSetScreenOffsetCommand IPCBCommands.SetScreenOffset
        {
            get
            {
                if (setScreenOffsetCommand == null)
                {
                    setScreenOffsetCommand = new SetScreenOffsetCommand(commandManager);
                }
                return setScreenOffsetCommand;
            }
        }

        /// <summary>
        /// Start of the SetSelectedObjects group, which runs to the end of the file in name order
        /// and uses the identical lazy construction for each property.
        /// </summary>
        IPCBSetSelectedObjectsAlignCommand IPCBCommands.SetSelectedObjectsAlign
        {
            get
            {
                if (setSelectedObjectsAlignCommand == null)
                {
                    setSelectedObjectsAlignCommand = new SetSelectedObjectsAlignCommand(commandManager);
                }
                return setSelectedObjectsAlignCommand;
            }
        }

        /// <summary>
        /// Angle command with its own field, distinct from the DimensionTextAngle and EndAngle
        /// commands later in the group.
        /// </summary>
        IPCBSetSelectedObjectsAngleCommand IPCBCommands.SetSelectedObjectsAngle
        {
            get
            {
                if (setSelectedObjectsAngleCommand == null)
                {
                    setSelectedObjectsAngleCommand = new SetSelectedObjectsAngleCommand(commandManager);
                }
                return setSelectedObjectsAngleCommand;
            }
        }

        /// <summary>
        /// Built on first read from commandManager, then returned from
        /// setSelectedObjectsArcCornerLengthCommand every time after.
        /// </summary>
        IPCBSetSelectedObjectsArcCornerLengthCommand IPCBCommands.SetSelectedObjectsArcCornerLength
        {
            get
            {
                if (setSelectedObjectsArcCornerLengthCommand == null)
                {
                    setSelectedObjectsArcCornerLengthCommand = new SetSelectedObjectsArcCornerLengthCommand(commandManager);
                }
                return setSelectedObjectsArcCornerLengthCommand;
            }
        }

        /// <summary>
        /// One instance per PCBCommands object. A second PCBCommands would build and cache its own
        /// SetSelectedObjectsAreaNameCommand.
        /// </summary>
        IPCBSetSelectedObjectsAreaNameCommand IPCBCommands.SetSelectedObjectsAreaName
        {
            get
            {
                if (setSelectedObjectsAreaNameCommand == null)
                {
                    setSelectedObjectsAreaNameCommand = new SetSelectedObjectsAreaNameCommand(commandManager);
                }
                return setSelectedObjectsAreaNameCommand;
            }
        }

        /// <summary>
        /// Lazily constructed and stored, so the same arrow size command object serves every caller
        /// of this property.
        /// </summary>
        IPCBSetSelectedObjectsArrowSizeCommand IPCBCommands.SetSelectedObjectsArrowSize
        {
            get
            {
                if (setSelectedObjectsArrowSizeCommand == null)
                {
                    setSelectedObjectsArrowSizeCommand = new SetSelectedObjectsArrowSizeCommand(commandManager);
                }
                return setSelectedObjectsArrowSizeCommand;
            }
        }

        /// <summary>
        /// The null check on setSelectedObjectsAttributeCommand keeps construction to the first
        /// read only.
        /// </summary>
        IPCBSetSelectedObjectsAttributeCommand IPCBCommands.SetSelectedObjectsAttribute
        {
            get
            {
                if (setSelectedObjectsAttributeCommand == null)
                {
                    setSelectedObjectsAttributeCommand = new SetSelectedObjectsAttributeCommand(commandManager);
                }
                return setSelectedObjectsAttributeCommand;
            }
        }

        /// <summary>
        /// Separate field from SetSelectedObjectsLengthDimensionType and
        /// SetSelectedObjectsPadDimensionType, so each dimension-type command is created
        /// independently.
        /// </summary>
        IPCBSetSelectedObjectsCircleDimensionTypeCommand IPCBCommands.SetSelectedObjectsCircleDimensionType
        {
            get
            {
                if (setSelectedObjectsCircleDimensionTypeCommand == null)
                {
                    setSelectedObjectsCircleDimensionTypeCommand = new SetSelectedObjectsCircleDimensionTypeCommand(commandManager);
                }
                return setSelectedObjectsCircleDimensionTypeCommand;
            }
        }

        /// <summary>
        /// One of several pad-stack getters for selected objects. Its field is distinct from the
        /// Oval drill getter below, so the two drill commands are never the same object.
        /// </summary>
        IPCBSetSelectedObjectsCircleDrillToPadStackCommand IPCBCommands.SetSelectedObjectsCircleDrillToPadStack
        {
            get
            {
                if (setSelectedObjectsCircleDrillToPadStackCommand == null)
                {
                    setSelectedObjectsCircleDrillToPadStackCommand = new SetSelectedObjectsCircleDrillToPadStackCommand(commandManager);
                }
                return setSelectedObjectsCircleDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Caches the circle pad command alone. The octagon, oval and imitation pad getters each
        /// keep their own field.
        /// </summary>
        IPCBSetSelectedObjectsCirclePadToPadStackCommand IPCBCommands.SetSelectedObjectsCirclePadToPadStack
        {
            get
            {
                if (setSelectedObjectsCirclePadToPadStackCommand == null)
                {
                    setSelectedObjectsCirclePadToPadStackCommand = new SetSelectedObjectsCirclePadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsCirclePadToPadStackCommand;
            }
        }

        /// <summary>
        /// Same lazy construction, and the stored reference is returned as
        /// IPCBSetSelectedObjectsComponentRestrictionCommand.
        /// </summary>
        IPCBSetSelectedObjectsComponentRestrictionCommand IPCBCommands.SetSelectedObjectsComponentRestriction
        {
            get
            {
                if (setSelectedObjectsComponentRestrictionCommand == null)
                {
                    setSelectedObjectsComponentRestrictionCommand = new SetSelectedObjectsComponentRestrictionCommand(commandManager);
                }
                return setSelectedObjectsComponentRestrictionCommand;
            }
        }

        /// <summary>
        /// The spelling CopperAssingPad is shared by the interface member, field and class, so a
        /// change to one means changing the others too.
        /// </summary>
        IPCBSetSelectedObjectsCopperAssingPadCommand IPCBCommands.SetSelectedObjectsCopperAssingPad
        {
            get
            {
                if (setSelectedObjectsCopperAssingPadCommand == null)
                {
                    setSelectedObjectsCopperAssingPadCommand = new SetSelectedObjectsCopperAssingPadCommand(commandManager);
                }
                return setSelectedObjectsCopperAssingPadCommand;
            }
        }

        /// <summary>
        /// Separate from the CopperAssingPad getter above, so each copper command has its own
        /// cached instance.
        /// </summary>
        IPCBSetSelectedObjectsCopperConnectSettingOfPadStackCommand IPCBCommands.SetSelectedObjectsCopperConnectSettingOfPadStack
        {
            get
            {
                if (setSelectedObjectsCopperConnectSettingOfPadStackCommand == null)
                {
                    setSelectedObjectsCopperConnectSettingOfPadStackCommand = new SetSelectedObjectsCopperConnectSettingOfPadStackCommand(commandManager);
                }
                return setSelectedObjectsCopperConnectSettingOfPadStackCommand;
            }
        }

        /// <summary>
        /// The first read builds SetSelectedObjectsDescriptionCommand, and later reads return the
        /// stored object.
        /// </summary>
        IPCBSetSelectedObjectsDescriptionCommand IPCBCommands.SetSelectedObjectsDescription
        {
            get
            {
                if (setSelectedObjectsDescriptionCommand == null)
                {
                    setSelectedObjectsDescriptionCommand = new SetSelectedObjectsDescriptionCommand(commandManager);
                }
                return setSelectedObjectsDescriptionCommand;
            }
        }

        /// <summary>
        /// First of five dimension getters in a row, each storing its command in its own field.
        /// </summary>
        IPCBSetSelectedObjectsDimensionArrowAlignCommand IPCBCommands.SetSelectedObjectsDimensionArrowAlign
        {
            get
            {
                if (setSelectedObjectsDimensionArrowAlignCommand == null)
                {
                    setSelectedObjectsDimensionArrowAlignCommand = new SetSelectedObjectsDimensionArrowAlignCommand(commandManager);
                }
                return setSelectedObjectsDimensionArrowAlignCommand;
            }
        }

        /// <summary>
        /// Lazily built, so reading the arrow-align property above does not create this arrow-type
        /// command.
        /// </summary>
        IPCBSetSelectedObjectsDimensionArrowTypeCommand IPCBCommands.SetSelectedObjectsDimensionArrowType
        {
            get
            {
                if (setSelectedObjectsDimensionArrowTypeCommand == null)
                {
                    setSelectedObjectsDimensionArrowTypeCommand = new SetSelectedObjectsDimensionArrowTypeCommand(commandManager);
                }
                return setSelectedObjectsDimensionArrowTypeCommand;
            }
        }

        /// <summary>
        /// Constructed with commandManager only when first read, then cached in
        /// setSelectedObjectsDimensionTextAlignCommand.
        /// </summary>
        IPCBSetSelectedObjectsDimensionTextAlignCommand IPCBCommands.SetSelectedObjectsDimensionTextAlign
        {
            get
            {
                if (setSelectedObjectsDimensionTextAlignCommand == null)
                {
                    setSelectedObjectsDimensionTextAlignCommand = new SetSelectedObjectsDimensionTextAlignCommand(commandManager);
                }
                return setSelectedObjectsDimensionTextAlignCommand;
            }
        }

        /// <summary>
        /// Its cache is separate from SetSelectedObjectsAngle, so the text-angle command and the
        /// general angle command stay distinct objects.
        /// </summary>
        IPCBSetSelectedObjectsDimensionTextAngleCommand IPCBCommands.SetSelectedObjectsDimensionTextAngle
        {
            get
            {
                if (setSelectedObjectsDimensionTextAngleCommand == null)
                {
                    setSelectedObjectsDimensionTextAngleCommand = new SetSelectedObjectsDimensionTextAngleCommand(commandManager);
                }
                return setSelectedObjectsDimensionTextAngleCommand;
            }
        }

        /// <summary>
        /// Last of the dimension getters. Same null test, construction and return.
        /// </summary>
        IPCBSetSelectedObjectsDimensionZeroSuppressionCommand IPCBCommands.SetSelectedObjectsDimensionZeroSuppression
        {
            get
            {
                if (setSelectedObjectsDimensionZeroSuppressionCommand == null)
                {
                    setSelectedObjectsDimensionZeroSuppressionCommand = new SetSelectedObjectsDimensionZeroSuppressionCommand(commandManager);
                }
                return setSelectedObjectsDimensionZeroSuppressionCommand;
            }
        }

        /// <summary>
        /// Built once and reused. The display unit getter below keeps a different field.
        /// </summary>
        IPCBSetSelectedObjectsDisplayDigitCommand IPCBCommands.SetSelectedObjectsDisplayDigit
        {
            get
            {
                if (setSelectedObjectsDisplayDigitCommand == null)
                {
                    setSelectedObjectsDisplayDigitCommand = new SetSelectedObjectsDisplayDigitCommand(commandManager);
                }
                return setSelectedObjectsDisplayDigitCommand;
            }
        }

        /// <summary>
        /// The first read creates the command, and every later read returns that same
        /// SetSelectedObjectsDisplayUnitCommand.
        /// </summary>
        IPCBSetSelectedObjectsDisplayUnitCommand IPCBCommands.SetSelectedObjectsDisplayUnit
        {
            get
            {
                if (setSelectedObjectsDisplayUnitCommand == null)
                {
                    setSelectedObjectsDisplayUnitCommand = new SetSelectedObjectsDisplayUnitCommand(commandManager);
                }
                return setSelectedObjectsDisplayUnitCommand;
            }
        }

        /// <summary>
        /// First of three drill-size getters, each caching independently, so diameter, height and
        /// width commands are created only as each is read.
        /// </summary>
        IPCBSetSelectedObjectsDrillDiameterCommand IPCBCommands.SetSelectedObjectsDrillDiameter
        {
            get
            {
                if (setSelectedObjectsDrillDiameterCommand == null)
                {
                    setSelectedObjectsDrillDiameterCommand = new SetSelectedObjectsDrillDiameterCommand(commandManager);
                }
                return setSelectedObjectsDrillDiameterCommand;
            }
        }

        /// <summary>
        /// Separate from SetSelectedObjectsHeight later in the file, so the drill height and
        /// general height commands are different objects.
        /// </summary>
        IPCBSetSelectedObjectsDrillHeightCommand IPCBCommands.SetSelectedObjectsDrillHeight
        {
            get
            {
                if (setSelectedObjectsDrillHeightCommand == null)
                {
                    setSelectedObjectsDrillHeightCommand = new SetSelectedObjectsDrillHeightCommand(commandManager);
                }
                return setSelectedObjectsDrillHeightCommand;
            }
        }

        /// <summary>
        /// Same lazy pattern as the diameter and height getters, with its own field
        /// setSelectedObjectsDrillWidthCommand.
        /// </summary>
        IPCBSetSelectedObjectsDrillWidthCommand IPCBCommands.SetSelectedObjectsDrillWidth
        {
            get
            {
                if (setSelectedObjectsDrillWidthCommand == null)
                {
                    setSelectedObjectsDrillWidthCommand = new SetSelectedObjectsDrillWidthCommand(commandManager);
                }
                return setSelectedObjectsDrillWidthCommand;
            }
        }

        /// <summary>
        /// The stored command is returned without being rebuilt once
        /// setSelectedObjectsEndAngleCommand is non-null.
        /// </summary>
        IPCBSetSelectedObjectsEndAngleCommand IPCBCommands.SetSelectedObjectsEndAngle
        {
            get
            {
                if (setSelectedObjectsEndAngleCommand == null)
                {
                    setSelectedObjectsEndAngleCommand = new SetSelectedObjectsEndAngleCommand(commandManager);
                }
                return setSelectedObjectsEndAngleCommand;
            }
        }

        /// <summary>
        /// The combined end point command has its own field. The X and Y getters that follow cache
        /// separate objects, so reading this one does not build them.
        /// </summary>
        IPCBSetSelectedObjectsEndPointCommand IPCBCommands.SetSelectedObjectsEndPoint
        {
            get
            {
                if (setSelectedObjectsEndPointCommand == null)
                {
                    setSelectedObjectsEndPointCommand = new SetSelectedObjectsEndPointCommand(commandManager);
                }
                return setSelectedObjectsEndPointCommand;
            }
        }

        /// <summary>
        /// Independent of SetSelectedObjectsEndPoint and EndPointY, so each of the three end point
        /// commands is constructed on its own first read.
        /// </summary>
        IPCBSetSelectedObjectsEndPointXCommand IPCBCommands.SetSelectedObjectsEndPointX
        {
            get
            {
                if (setSelectedObjectsEndPointXCommand == null)
                {
                    setSelectedObjectsEndPointXCommand = new SetSelectedObjectsEndPointXCommand(commandManager);
                }
                return setSelectedObjectsEndPointXCommand;
            }
        }

        /// <summary>
        /// Completes the end point trio with the same null-check, construct, store and return
        /// sequence.
        /// </summary>
        IPCBSetSelectedObjectsEndPointYCommand IPCBCommands.SetSelectedObjectsEndPointY
        {
            get
            {
                if (setSelectedObjectsEndPointYCommand == null)
                {
                    setSelectedObjectsEndPointYCommand = new SetSelectedObjectsEndPointYCommand(commandManager);
                }
                return setSelectedObjectsEndPointYCommand;
            }
        }

        /// <summary>
        /// Kept apart from SetPlaneFilledType near the top, so each filled-type command is built
        /// only when its own property is read.
        /// </summary>
        IPCBSetSelectedObjectsFilledTypeCommand IPCBCommands.SetSelectedObjectsFilledType
        {
            get
            {
                if (setSelectedObjectsFilledTypeCommand == null)
                {
                    setSelectedObjectsFilledTypeCommand = new SetSelectedObjectsFilledTypeCommand(commandManager);
                }
                return setSelectedObjectsFilledTypeCommand;
            }
        }

        /// <summary>
        /// The first read constructs SetSelectedObjectsFontCommand from commandManager, and later
        /// reads get the cached reference.
        /// </summary>
        IPCBSetSelectedObjectsFontCommand IPCBCommands.SetSelectedObjectsFont
        {
            get
            {
                if (setSelectedObjectsFontCommand == null)
                {
                    setSelectedObjectsFontCommand = new SetSelectedObjectsFontCommand(commandManager);
                }
                return setSelectedObjectsFontCommand;
            }
        }

        /// <summary>
        /// Cached in its own field, separate from SetSelectedObjectsHeader below.
        /// </summary>
        IPCBSetSelectedObjectsFooterCommand IPCBCommands.SetSelectedObjectsFooter
        {
            get
            {
                if (setSelectedObjectsFooterCommand == null)
                {
                    setSelectedObjectsFooterCommand = new SetSelectedObjectsFooterCommand(commandManager);
                }
                return setSelectedObjectsFooterCommand;
            }
        }

        /// <summary>
        /// Created lazily and stored, so callers across the program share one grid pitch command
        /// per PCBCommands instance.
        /// </summary>
        IPCBSetSelectedObjectsGridPitchCommand IPCBCommands.SetSelectedObjectsGridPitch
        {
            get
            {
                if (setSelectedObjectsGridPitchCommand == null)
                {
                    setSelectedObjectsGridPitchCommand = new SetSelectedObjectsGridPitchCommand(commandManager);
                }
                return setSelectedObjectsGridPitchCommand;
            }
        }

        /// <summary>
        /// Same steps as the footer getter but with a distinct field, so header and footer commands
        /// are separate objects.
        /// </summary>
        IPCBSetSelectedObjectsHeaderCommand IPCBCommands.SetSelectedObjectsHeader
        {
            get
            {
                if (setSelectedObjectsHeaderCommand == null)
                {
                    setSelectedObjectsHeaderCommand = new SetSelectedObjectsHeaderCommand(commandManager);
                }
                return setSelectedObjectsHeaderCommand;
            }
        }

        /// <summary>
        /// Distinct from SetSelectedObjectsHeightLimit and SetSelectedObjectsDrillHeight, each of
        /// which caches its own command.
        /// </summary>
        IPCBSetSelectedObjectsHeightCommand IPCBCommands.SetSelectedObjectsHeight
        {
            get
            {
                if (setSelectedObjectsHeightCommand == null)
                {
                    setSelectedObjectsHeightCommand = new SetSelectedObjectsHeightCommand(commandManager);
                }
                return setSelectedObjectsHeightCommand;
            }
        }

        /// <summary>
        /// Constructed on first read only. Reading SetSelectedObjectsHeight does not set this
        /// field.
        /// </summary>
        IPCBSetSelectedObjectsHeightLimitCommand IPCBCommands.SetSelectedObjectsHeightLimit
        {
            get
            {
                if (setSelectedObjectsHeightLimitCommand == null)
                {
                    setSelectedObjectsHeightLimitCommand = new SetSelectedObjectsHeightLimitCommand(commandManager);
                }
                return setSelectedObjectsHeightLimitCommand;
            }
        }

        /// <summary>
        /// The stored image path command is returned on every read after the first construction.
        /// </summary>
        IPCBSetSelectedObjectsImagePathCommand IPCBCommands.SetSelectedObjectsImagePath
        {
            get
            {
                if (setSelectedObjectsImagePathCommand == null)
                {
                    setSelectedObjectsImagePathCommand = new SetSelectedObjectsImagePathCommand(commandManager);
                }
                return setSelectedObjectsImagePathCommand;
            }
        }

        /// <summary>
        /// Another pad-stack getter with its own field, alongside the circle, octagon and oval
        /// variants.
        /// </summary>
        IPCBSetSelectedObjectsImitationPadToPadStackCommand IPCBCommands.SetSelectedObjectsImitationPadToPadStack
        {
            get
            {
                if (setSelectedObjectsImitationPadToPadStackCommand == null)
                {
                    setSelectedObjectsImitationPadToPadStackCommand = new SetSelectedObjectsImitationPadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsImitationPadToPadStackCommand;
            }
        }

        /// <summary>
        /// Separate from SetSelectedObjectsLineThickness and SetSelectedObjectsOutlineThickness, so
        /// the three thickness commands are cached independently.
        /// </summary>
        IPCBSetSelectedObjectsInnerLineThicknessCommand IPCBCommands.SetSelectedObjectsInnerLineThickness
        {
            get
            {
                if (setSelectedObjectsInnerLineThicknessCommand == null)
                {
                    setSelectedObjectsInnerLineThicknessCommand = new SetSelectedObjectsInnerLineThicknessCommand(commandManager);
                }
                return setSelectedObjectsInnerLineThicknessCommand;
            }
        }

        /// <summary>
        /// Start of a run of Is-prefixed getters, each holding its own cached command and none
        /// sharing a field.
        /// </summary>
        IPCBSetSelectedObjectsIsClockwiseCommand IPCBCommands.SetSelectedObjectsIsClockwise
        {
            get
            {
                if (setSelectedObjectsIsClockwiseCommand == null)
                {
                    setSelectedObjectsIsClockwiseCommand = new SetSelectedObjectsIsClockwiseCommand(commandManager);
                }
                return setSelectedObjectsIsClockwiseCommand;
            }
        }

        /// <summary>
        /// First access builds SetSelectedObjectsIsCopperOnlyCommand, and later accesses return the
        /// same instance.
        /// </summary>
        IPCBSetSelectedObjectsIsCopperOnlyCommand IPCBCommands.SetSelectedObjectsIsCopperOnly
        {
            get
            {
                if (setSelectedObjectsIsCopperOnlyCommand == null)
                {
                    setSelectedObjectsIsCopperOnlyCommand = new SetSelectedObjectsIsCopperOnlyCommand(commandManager);
                }
                return setSelectedObjectsIsCopperOnlyCommand;
            }
        }

        /// <summary>
        /// Lazily built like the rest. The null test is the only condition that leads to
        /// construction.
        /// </summary>
        IPCBSetSelectedObjectsIsHoundstoothCheckPatternCommand IPCBCommands.SetSelectedObjectsIsHoundstoothCheckPattern
        {
            get
            {
                if (setSelectedObjectsIsHoundstoothCheckPatternCommand == null)
                {
                    setSelectedObjectsIsHoundstoothCheckPatternCommand = new SetSelectedObjectsIsHoundstoothCheckPatternCommand(commandManager);
                }
                return setSelectedObjectsIsHoundstoothCheckPatternCommand;
            }
        }

        /// <summary>
        /// Cached in setSelectedObjectsIsLockedCommand. Once set, the same object is returned to
        /// every caller.
        /// </summary>
        IPCBSetSelectedObjectsIsLockedCommand IPCBCommands.SetSelectedObjectsIsLocked
        {
            get
            {
                if (setSelectedObjectsIsLockedCommand == null)
                {
                    setSelectedObjectsIsLockedCommand = new SetSelectedObjectsIsLockedCommand(commandManager);
                }
                return setSelectedObjectsIsLockedCommand;
            }
        }

        /// <summary>
        /// The spelling IsMecanismElementToLibrary is shared by the interface member, field and
        /// class, so it must change in all of them at once.
        /// </summary>
        IPCBSetSelectedObjectsIsMecanismElementToLibraryCommand IPCBCommands.SetSelectedObjectsIsMecanismElementToLibrary
        {
            get
            {
                if (setSelectedObjectsIsMecanismElementToLibraryCommand == null)
                {
                    setSelectedObjectsIsMecanismElementToLibraryCommand = new SetSelectedObjectsIsMecanismElementToLibraryCommand(commandManager);
                }
                return setSelectedObjectsIsMecanismElementToLibraryCommand;
            }
        }

        /// <summary>
        /// First of the ToLibrary getters built independently here, each with its own field.
        /// </summary>
        IPCBSetSelectedObjectsIsNoMountToLibraryCommand IPCBCommands.SetSelectedObjectsIsNoMountToLibrary
        {
            get
            {
                if (setSelectedObjectsIsNoMountToLibraryCommand == null)
                {
                    setSelectedObjectsIsNoMountToLibraryCommand = new SetSelectedObjectsIsNoMountToLibraryCommand(commandManager);
                }
                return setSelectedObjectsIsNoMountToLibraryCommand;
            }
        }

        /// <summary>
        /// Same lazy construction as the other ToLibrary getters, and its object is never shared
        /// with them.
        /// </summary>
        IPCBSetSelectedObjectsIsOutputBomToLibraryCommand IPCBCommands.SetSelectedObjectsIsOutputBomToLibrary
        {
            get
            {
                if (setSelectedObjectsIsOutputBomToLibraryCommand == null)
                {
                    setSelectedObjectsIsOutputBomToLibraryCommand = new SetSelectedObjectsIsOutputBomToLibraryCommand(commandManager);
                }
                return setSelectedObjectsIsOutputBomToLibraryCommand;
            }
        }

        /// <summary>
        /// Distinct from SetReversal near the top, so each property returns an object of its own
        /// class.
        /// </summary>
        IPCBSetSelectedObjectsIsReversalCommand IPCBCommands.SetSelectedObjectsIsReversal
        {
            get
            {
                if (setSelectedObjectsIsReversalCommand == null)
                {
                    setSelectedObjectsIsReversalCommand = new SetSelectedObjectsIsReversalCommand(commandManager);
                }
                return setSelectedObjectsIsReversalCommand;
            }
        }

        /// <summary>
        /// Built from commandManager when first read and reused for all later reads.
        /// </summary>
        IPCBSetSelectedObjectsIsStaticCommand IPCBCommands.SetSelectedObjectsIsStatic
        {
            get
            {
                if (setSelectedObjectsIsStaticCommand == null)
                {
                    setSelectedObjectsIsStaticCommand = new SetSelectedObjectsIsStaticCommand(commandManager);
                }
                return setSelectedObjectsIsStaticCommand;
            }
        }

        /// <summary>
        /// Its field is checked for null on each read, and a new command is made only while it is
        /// still null.
        /// </summary>
        IPCBSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand IPCBCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary
        {
            get
            {
                if (setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand == null)
                {
                    setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand = new SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand(commandManager);
                }
                return setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand;
            }
        }

        /// <summary>
        /// Last Is-prefixed getter. Same null check, construction and return.
        /// </summary>
        IPCBSetSelectedObjectsIsVisibleSilkCommand IPCBCommands.SetSelectedObjectsIsVisibleSilk
        {
            get
            {
                if (setSelectedObjectsIsVisibleSilkCommand == null)
                {
                    setSelectedObjectsIsVisibleSilkCommand = new SetSelectedObjectsIsVisibleSilkCommand(commandManager);
                }
                return setSelectedObjectsIsVisibleSilkCommand;
            }
        }

        /// <summary>
        /// Follows IsVisibleSilk because the properties are ordered by name, and caches its own
        /// command like the rest.
        /// </summary>
        IPCBSetSelectedObjectsItalicCommand IPCBCommands.SetSelectedObjectsItalic
        {
            get
            {
                if (setSelectedObjectsItalicCommand == null)
                {
                    setSelectedObjectsItalicCommand = new SetSelectedObjectsItalicCommand(commandManager);
                }
                return setSelectedObjectsItalicCommand;
            }
        }

        /// <summary>
        /// The first read constructs the command, and the stored reference is returned from then
        /// on.
        /// </summary>
        IPCBSetSelectedObjectsKeepAliveUnderUnconnectionCommand IPCBCommands.SetSelectedObjectsKeepAliveUnderUnconnection
        {
            get
            {
                if (setSelectedObjectsKeepAliveUnderUnconnectionCommand == null)
                {
                    setSelectedObjectsKeepAliveUnderUnconnectionCommand = new SetSelectedObjectsKeepAliveUnderUnconnectionCommand(commandManager);
                }
                return setSelectedObjectsKeepAliveUnderUnconnectionCommand;
            }
        }

        /// <summary>
        /// Separate from SetSelectedObjectsLayerType, so the layer command and the layer type
        /// command are built and cached independently.
        /// </summary>
        IPCBSetSelectedObjectsLayerCommand IPCBCommands.SetSelectedObjectsLayer
        {
            get
            {
                if (setSelectedObjectsLayerCommand == null)
                {
                    setSelectedObjectsLayerCommand = new SetSelectedObjectsLayerCommand(commandManager);
                }
                return setSelectedObjectsLayerCommand;
            }
        }

        /// <summary>
        /// Constructed only when this property is read, regardless of whether
        /// SetSelectedObjectsLayer has been read.
        /// </summary>
        IPCBSetSelectedObjectsLayerTypeCommand IPCBCommands.SetSelectedObjectsLayerType
        {
            get
            {
                if (setSelectedObjectsLayerTypeCommand == null)
                {
                    setSelectedObjectsLayerTypeCommand = new SetSelectedObjectsLayerTypeCommand(commandManager);
                }
                return setSelectedObjectsLayerTypeCommand;
            }
        }

        /// <summary>
        /// Its field is independent of the circle and pad dimension-type getters, and the command
        /// is built once per PCBCommands instance.
        /// </summary>
        IPCBSetSelectedObjectsLengthDimensionTypeCommand IPCBCommands.SetSelectedObjectsLengthDimensionType
        {
            get
            {
                if (setSelectedObjectsLengthDimensionTypeCommand == null)
                {
                    setSelectedObjectsLengthDimensionTypeCommand = new SetSelectedObjectsLengthDimensionTypeCommand(commandManager);
                }
                return setSelectedObjectsLengthDimensionTypeCommand;
            }
        }

        /// <summary>
        /// Cached separately from the inner-line and outline thickness commands.
        /// </summary>
        IPCBSetSelectedObjectsLineThicknessCommand IPCBCommands.SetSelectedObjectsLineThickness
        {
            get
            {
                if (setSelectedObjectsLineThicknessCommand == null)
                {
                    setSelectedObjectsLineThicknessCommand = new SetSelectedObjectsLineThicknessCommand(commandManager);
                }
                return setSelectedObjectsLineThicknessCommand;
            }
        }

        /// <summary>
        /// The first read creates SetSelectedObjectsLineTypeCommand, and later reads return the
        /// stored object.
        /// </summary>
        IPCBSetSelectedObjectsLineTypeCommand IPCBCommands.SetSelectedObjectsLineType
        {
            get
            {
                if (setSelectedObjectsLineTypeCommand == null)
                {
                    setSelectedObjectsLineTypeCommand = new SetSelectedObjectsLineTypeCommand(commandManager);
                }
                return setSelectedObjectsLineTypeCommand;
            }
        }

        /// <summary>
        /// Distinct from SetSelectedObjectsMinusTolrerance and SetPlusTolrerance, each of which
        /// holds its own cached command.
        /// </summary>
        IPCBSetSelectedObjectsLowerToleranceCommand IPCBCommands.SetSelectedObjectsLowerTolerance
        {
            get
            {
                if (setSelectedObjectsLowerToleranceCommand == null)
                {
                    setSelectedObjectsLowerToleranceCommand = new SetSelectedObjectsLowerToleranceCommand(commandManager);
                }
                return setSelectedObjectsLowerToleranceCommand;
            }
        }

        /// <summary>
        /// The spelling MinusTolrerance appears in the interface member, field and class alike, and
        /// they must stay identical for the explicit implementation to compile.
        /// </summary>
        IPCBSetSelectedObjectsMinusTolreranceCommand IPCBCommands.SetSelectedObjectsMinusTolrerance
        {
            get
            {
                if (setSelectedObjectsMinusTolreranceCommand == null)
                {
                    setSelectedObjectsMinusTolreranceCommand = new SetSelectedObjectsMinusTolreranceCommand(commandManager);
                }
                return setSelectedObjectsMinusTolreranceCommand;
            }
        }

        /// <summary>
        /// Lazily constructed, and any state inside the mirror command object is shared by all
        /// callers of this property.
        /// </summary>
        IPCBSetSelectedObjectsMirrorCommand IPCBCommands.SetSelectedObjectsMirror
        {
            get
            {
                if (setSelectedObjectsMirrorCommand == null)
                {
                    setSelectedObjectsMirrorCommand = new SetSelectedObjectsMirrorCommand(commandManager);
                }
                return setSelectedObjectsMirrorCommand;
            }
        }

        /// <summary>
        /// Same null-check-then-construct steps, with the command cached in
        /// setSelectedObjectsNetNameCommand.
        /// </summary>
        IPCBSetSelectedObjectsNetNameCommand IPCBCommands.SetSelectedObjectsNetName
        {
            get
            {
                if (setSelectedObjectsNetNameCommand == null)
                {
                    setSelectedObjectsNetNameCommand = new SetSelectedObjectsNetNameCommand(commandManager);
                }
                return setSelectedObjectsNetNameCommand;
            }
        }

        /// <summary>
        /// Pad-stack getter with its own field, so the octagon command exists only after this
        /// property has been read.
        /// </summary>
        IPCBSetSelectedObjectsOctagonPadToPadStackCommand IPCBCommands.SetSelectedObjectsOctagonPadToPadStack
        {
            get
            {
                if (setSelectedObjectsOctagonPadToPadStackCommand == null)
                {
                    setSelectedObjectsOctagonPadToPadStackCommand = new SetSelectedObjectsOctagonPadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsOctagonPadToPadStackCommand;
            }
        }

        /// <summary>
        /// Independent of the line and inner-line thickness getters. The first read builds the
        /// command.
        /// </summary>
        IPCBSetSelectedObjectsOutlineThicknessCommand IPCBCommands.SetSelectedObjectsOutlineThickness
        {
            get
            {
                if (setSelectedObjectsOutlineThicknessCommand == null)
                {
                    setSelectedObjectsOutlineThicknessCommand = new SetSelectedObjectsOutlineThicknessCommand(commandManager);
                }
                return setSelectedObjectsOutlineThicknessCommand;
            }
        }

        /// <summary>
        /// Separate from the circle drill getter above, so each drill-to-pad-stack command has its
        /// own instance.
        /// </summary>
        IPCBSetSelectedObjectsOvalDrillToPadStackCommand IPCBCommands.SetSelectedObjectsOvalDrillToPadStack
        {
            get
            {
                if (setSelectedObjectsOvalDrillToPadStackCommand == null)
                {
                    setSelectedObjectsOvalDrillToPadStackCommand = new SetSelectedObjectsOvalDrillToPadStackCommand(commandManager);
                }
                return setSelectedObjectsOvalDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Shares the Oval name with the drill getter above but not its field, so the two oval
        /// commands are built independently.
        /// </summary>
        IPCBSetSelectedObjectsOvalPadToPadStackCommand IPCBCommands.SetSelectedObjectsOvalPadToPadStack
        {
            get
            {
                if (setSelectedObjectsOvalPadToPadStackCommand == null)
                {
                    setSelectedObjectsOvalPadToPadStackCommand = new SetSelectedObjectsOvalPadToPadStackCommand(commandManager);
                }
                return setSelectedObjectsOvalPadToPadStackCommand;
            }
        }

        /// <summary>
        /// Constructed on first read from commandManager and returned from the cache afterwards.
        /// </summary>
        IPCBSetSelectedObjectsPadDimensionTypeCommand IPCBCommands.SetSelectedObjectsPadDimensionType
        {
            get
            {
                if (setSelectedObjectsPadDimensionTypeCommand == null)
                {
                    setSelectedObjectsPadDimensionTypeCommand = new SetSelectedObjectsPadDimensionTypeCommand(commandManager);
                }
                return setSelectedObjectsPadDimensionTypeCommand;
            }
        }

        /// <summary>
        /// The first read builds SetSelectedObjectsPadNoCommand, and each later read returns that
        /// instance.
        /// </summary>
        IPCBSetSelectedObjectsPadNoCommand IPCBCommands.SetSelectedObjectsPadNo
        {
            get
            {
                if (setSelectedObjectsPadNoCommand == null)
                {
                    setSelectedObjectsPadNoCommand = new SetSelectedObjectsPadNoCommand(commandManager);
                }
                return setSelectedObjectsPadNoCommand;
            }
        }

        /// <summary>
        /// The field is named setSelectedObjectsPadSwapIdCommand with "Id", unlike the property and
        /// class, which end in "ID". A text search for the property name alone misses its cache
        /// field.
        /// </summary>
        IPCBSetSelectedObjectsPadSwapIDCommand IPCBCommands.SetSelectedObjectsPadSwapID
        {
            get
            {
                if (setSelectedObjectsPadSwapIdCommand == null)
                {
                    setSelectedObjectsPadSwapIdCommand = new SetSelectedObjectsPadSwapIDCommand(commandManager);
                }
                return setSelectedObjectsPadSwapIdCommand;
            }
        }

        /// <summary>
        /// First of four Pattern getters for selected objects, each with its own field and lazy
        /// construction.
        /// </summary>
        IPCBSetSelectedObjectsPatternDiameterCommand IPCBCommands.SetSelectedObjectsPatternDiameter
        {
            get
            {
                if (setSelectedObjectsPatternDiameterCommand == null)
                {
                    setSelectedObjectsPatternDiameterCommand = new SetSelectedObjectsPatternDiameterCommand(commandManager);
                }
                return setSelectedObjectsPatternDiameterCommand;
            }
        }

        /// <summary>
        /// Separate from SetSelectedObjectsPatternOffsetY, so the X and Y offset commands are
        /// created as each is read.
        /// </summary>
        IPCBSetSelectedObjectsPatternOffsetXCommand IPCBCommands.SetSelectedObjectsPatternOffsetX
        {
            get
            {
                if (setSelectedObjectsPatternOffsetXCommand == null)
                {
                    setSelectedObjectsPatternOffsetXCommand = new SetSelectedObjectsPatternOffsetXCommand(commandManager);
                }
                return setSelectedObjectsPatternOffsetXCommand;
            }
        }

        /// <summary>
        /// Distinct from SetPatternOffsetY at the top of the file. Each has its own field and
        /// command class, so the two never return the same object.
        /// </summary>
        IPCBSetSelectedObjectsPatternOffsetYCommand IPCBCommands.SetSelectedObjectsPatternOffsetY
        {
            get
            {
                if (setSelectedObjectsPatternOffsetYCommand == null)
                {
                    setSelectedObjectsPatternOffsetYCommand = new SetSelectedObjectsPatternOffsetYCommand(commandManager);
                }
                return setSelectedObjectsPatternOffsetYCommand;
            }
        }

        /// <summary>
        /// Last getter in the file, and distinct from SetPatternPitch near the top. The command is
        /// built once from commandManager and then returned from
        /// setSelectedObjectsPatternPitchCommand.
        /// </summary>
        IPCBSetSelectedObjectsPatternPitchCommand IPCBCommands.SetSelectedObjectsPatternPitch
        {
            get
            {
                if (setSelectedObjectsPatternPitchCommand == null)
                {
                    setSelectedObjectsPatternPitchCommand = new SetSelectedObjectsPatternPitchCommand(commandManager);
                }
                return setSelectedObjectsPatternPitchCommand;
            }
        }

        #endregion
    }
}
