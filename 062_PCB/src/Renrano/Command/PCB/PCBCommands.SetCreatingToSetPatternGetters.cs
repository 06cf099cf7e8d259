/*
 * Exposes command objects through explicit IPCBCommands property getters. Each getter builds its
 * command on first read and keeps it in a field of its own in this partial class. Every getter
 * takes the same path: test its field for null, construct the concrete command with the shared
 * commandManager if the field is empty, store it, and return the stored reference. The null test
 * looks only at the command's own field. So a command is built with whatever commandManager holds
 * at that command's first read, and later reads get the cached object. Callers reach these members
 * only through an IPCBCommands reference, because they are explicit interface implementations.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// As an explicit interface member, this property cannot be read from a variable typed as
        /// PCBCommands; such code must cast to IPCBCommands first. The field
        /// setCreatingObjectsLineTypeCommand is both the cached instance and the only "already
        /// built" marker, and it is a separate field from setLineTypeCommand, so the two line-type
        /// commands are separate objects.
        /// </summary>
        IPCBSetCreatingObjectsLineTypeCommand IPCBCommands.SetCreatingObjectsLineType
        {
            get
            {
                // A null field is the only trigger for construction. Any non-null value already in
                // the field is returned unchanged, however it got there.
                if (setCreatingObjectsLineTypeCommand == null)
                {
                    // If this constructor throws, the assignment does not run and the field stays
                    // null, so the next read tries to construct the command again.
                    setCreatingObjectsLineTypeCommand = new SetCreatingObjectsLineTypeCommand(commandManager);
                }
                // Every later read returns this same reference, so any state the command object
                // keeps is shared by every caller that goes through this property.
                return setCreatingObjectsLineTypeCommand;
            }
        }

        /// <summary>
        /// Caches into setCreatingObjectsLowerToleranceCommand, which is a different field from
        /// setLowerToleranceCommand. Reading one property never fills the other.
        /// </summary>
        IPCBSetCreatingObjectsLowerToleranceCommand IPCBCommands.SetCreatingObjectsLowerTolerance
        {
            get
            {
                if (setCreatingObjectsLowerToleranceCommand == null)
                {
                    setCreatingObjectsLowerToleranceCommand = new SetCreatingObjectsLowerToleranceCommand(commandManager);
                }
                return setCreatingObjectsLowerToleranceCommand;
            }
        }

        /// <summary>
        /// First read builds SetCreatingObjectsMeasureTypeCommand around commandManager; after that
        /// the cached field is returned with no further allocation.
        /// </summary>
        IPCBSetCreatingObjectsMeasureTypeCommand IPCBCommands.SetCreatingObjectsMeasureType
        {
            get
            {
                if (setCreatingObjectsMeasureTypeCommand == null)
                {
                    setCreatingObjectsMeasureTypeCommand = new SetCreatingObjectsMeasureTypeCommand(commandManager);
                }
                return setCreatingObjectsMeasureTypeCommand;
            }
        }

        /// <summary>
        /// Has its own cache, separate from the one behind SetOutlineThickness, so the
        /// creating-objects and plain outline-thickness commands are two objects, each built on its
        /// own first read.
        /// </summary>
        IPCBSetCreatingObjectsOutlineThicknessCommand IPCBCommands.SetCreatingObjectsOutlineThickness
        {
            get
            {
                if (setCreatingObjectsOutlineThicknessCommand == null)
                {
                    setCreatingObjectsOutlineThicknessCommand = new SetCreatingObjectsOutlineThicknessCommand(commandManager);
                }
                return setCreatingObjectsOutlineThicknessCommand;
            }
        }

        /// <summary>
        /// Stored in setCreatingObjectsPadDimensionTypeCommand, which is not the field that
        /// SetPadDimensionType fills. Reading one leaves the other null until it is read.
        /// </summary>
        IPCBSetCreatingObjectsPadDimensionTypeCommand IPCBCommands.SetCreatingObjectsPadDimensionType
        {
            get
            {
                if (setCreatingObjectsPadDimensionTypeCommand == null)
                {
                    setCreatingObjectsPadDimensionTypeCommand = new SetCreatingObjectsPadDimensionTypeCommand(commandManager);
                }
                return setCreatingObjectsPadDimensionTypeCommand;
            }
        }

        /// <summary>
        /// Separate from setPatternDiameterCommand: each pattern-diameter property constructs its
        /// own instance, and neither returns the other's cached object.
        /// </summary>
        IPCBSetCreatingObjectsPatternDiameterCommand IPCBCommands.SetCreatingObjectsPatternDiameter
        {
            get
            {
                if (setCreatingObjectsPatternDiameterCommand == null)
                {
                    setCreatingObjectsPatternDiameterCommand = new SetCreatingObjectsPatternDiameterCommand(commandManager);
                }
                return setCreatingObjectsPatternDiameterCommand;
            }
        }

        /// <summary>
        /// The X offset is cached apart from the Y offset below and from the plain
        /// SetPatternOffsetX command. Three reads of the three properties create three different
        /// objects.
        /// </summary>
        IPCBSetCreatingObjectsPatternOffsetXCommand IPCBCommands.SetCreatingObjectsPatternOffsetX
        {
            get
            {
                if (setCreatingObjectsPatternOffsetXCommand == null)
                {
                    setCreatingObjectsPatternOffsetXCommand = new SetCreatingObjectsPatternOffsetXCommand(commandManager);
                }
                return setCreatingObjectsPatternOffsetXCommand;
            }
        }

        /// <summary>
        /// Mirrors the X-offset getter above but with its own field. Reading
        /// SetCreatingObjectsPatternOffsetX does not construct this command.
        /// </summary>
        IPCBSetCreatingObjectsPatternOffsetYCommand IPCBCommands.SetCreatingObjectsPatternOffsetY
        {
            get
            {
                if (setCreatingObjectsPatternOffsetYCommand == null)
                {
                    setCreatingObjectsPatternOffsetYCommand = new SetCreatingObjectsPatternOffsetYCommand(commandManager);
                }
                return setCreatingObjectsPatternOffsetYCommand;
            }
        }

        /// <summary>
        /// Lazily created pitch command. The same instance comes back on every read once the field
        /// holds it.
        /// </summary>
        IPCBSetCreatingObjectsPatternPitchCommand IPCBCommands.SetCreatingObjectsPatternPitch
        {
            get
            {
                if (setCreatingObjectsPatternPitchCommand == null)
                {
                    setCreatingObjectsPatternPitchCommand = new SetCreatingObjectsPatternPitchCommand(commandManager);
                }
                return setCreatingObjectsPatternPitchCommand;
            }
        }

        /// <summary>
        /// Its field is separate from setFilledTypeCommand, so the plane filled-type command and
        /// the general filled-type command are built and cached independently.
        /// </summary>
        IPCBSetCreatingObjectsPlaneFilledTypeCommand IPCBCommands.SetCreatingObjectsPlaneFilledType
        {
            get
            {
                if (setCreatingObjectsPlaneFilledTypeCommand == null)
                {
                    setCreatingObjectsPlaneFilledTypeCommand = new SetCreatingObjectsPlaneFilledTypeCommand(commandManager);
                }
                return setCreatingObjectsPlaneFilledTypeCommand;
            }
        }

        /// <summary>
        /// Constructed on demand with the commandManager current at first read. Reassigning
        /// commandManager afterwards does not rebuild this cached command, because the getter only
        /// tests the command field.
        /// </summary>
        IPCBSetCreatingObjectsPlaneGridTypeCommand IPCBCommands.SetCreatingObjectsPlaneGridType
        {
            get
            {
                if (setCreatingObjectsPlaneGridTypeCommand == null)
                {
                    setCreatingObjectsPlaneGridTypeCommand = new SetCreatingObjectsPlaneGridTypeCommand(commandManager);
                }
                return setCreatingObjectsPlaneGridTypeCommand;
            }
        }

        /// <summary>
        /// Stored in setCreatingObjectsPlanePatternTypeCommand; none of the other plane-related
        /// getters in this file reads or writes this field.
        /// </summary>
        IPCBSetCreatingObjectsPlanePatternTypeCommand IPCBCommands.SetCreatingObjectsPlanePatternType
        {
            get
            {
                if (setCreatingObjectsPlanePatternTypeCommand == null)
                {
                    setCreatingObjectsPlanePatternTypeCommand = new SetCreatingObjectsPlanePatternTypeCommand(commandManager);
                }
                return setCreatingObjectsPlanePatternTypeCommand;
            }
        }

        /// <summary>
        /// Returns a single shared SetCreatingObjectsReferenceCommand per PCBCommands object,
        /// creating it the first time the property is read.
        /// </summary>
        IPCBSetCreatingObjectsReferenceCommand IPCBCommands.SetCreatingObjectsReference
        {
            get
            {
                if (setCreatingObjectsReferenceCommand == null)
                {
                    setCreatingObjectsReferenceCommand = new SetCreatingObjectsReferenceCommand(commandManager);
                }
                return setCreatingObjectsReferenceCommand;
            }
        }

        /// <summary>
        /// Its cache is separate from setLayerCommand and setCurrentLayerCommand, so this and the
        /// other two layer-setting getters each hand out their own instance.
        /// </summary>
        IPCBSetCreatingObjectsTargetLayerCommand IPCBCommands.SetCreatingObjectsTargetLayer
        {
            get
            {
                if (setCreatingObjectsTargetLayerCommand == null)
                {
                    setCreatingObjectsTargetLayerCommand = new SetCreatingObjectsTargetLayerCommand(commandManager);
                }
                return setCreatingObjectsTargetLayerCommand;
            }
        }

        /// <summary>
        /// Paired by name with the target-layer getter above but backed by its own field. The first
        /// read of either builds only that one.
        /// </summary>
        IPCBSetCreatingObjectsTargetLayerTypeCommand IPCBCommands.SetCreatingObjectsTargetLayerType
        {
            get
            {
                if (setCreatingObjectsTargetLayerTypeCommand == null)
                {
                    setCreatingObjectsTargetLayerTypeCommand = new SetCreatingObjectsTargetLayerTypeCommand(commandManager);
                }
                return setCreatingObjectsTargetLayerTypeCommand;
            }
        }

        /// <summary>
        /// Point type 1 and point type 2 each have a separate field. Reading this property leaves
        /// setCreatingObjectsTargetPointType2Command untouched.
        /// </summary>
        IPCBSetCreatingObjectsTargetPointType1Command IPCBCommands.SetCreatingObjectsTargetPointType1
        {
            get
            {
                if (setCreatingObjectsTargetPointType1Command == null)
                {
                    setCreatingObjectsTargetPointType1Command = new SetCreatingObjectsTargetPointType1Command(commandManager);
                }
                return setCreatingObjectsTargetPointType1Command;
            }
        }

        /// <summary>
        /// Second target-point-type command, created on its own first read and cached in
        /// setCreatingObjectsTargetPointType2Command.
        /// </summary>
        IPCBSetCreatingObjectsTargetPointType2Command IPCBCommands.SetCreatingObjectsTargetPointType2
        {
            get
            {
                if (setCreatingObjectsTargetPointType2Command == null)
                {
                    setCreatingObjectsTargetPointType2Command = new SetCreatingObjectsTargetPointType2Command(commandManager);
                }
                return setCreatingObjectsTargetPointType2Command;
            }
        }

        /// <summary>
        /// The X and Y text-size commands are cached separately; each getter checks only its own
        /// field, so they may be built at different times.
        /// </summary>
        IPCBSetCreatingObjectsTextSizeXCommand IPCBCommands.SetCreatingObjectsTextSizeX
        {
            get
            {
                if (setCreatingObjectsTextSizeXCommand == null)
                {
                    setCreatingObjectsTextSizeXCommand = new SetCreatingObjectsTextSizeXCommand(commandManager);
                }
                return setCreatingObjectsTextSizeXCommand;
            }
        }

        /// <summary>
        /// Lazily built Y counterpart of the text-size X getter above, returning the cached
        /// instance on every later read.
        /// </summary>
        IPCBSetCreatingObjectsTextSizeYCommand IPCBCommands.SetCreatingObjectsTextSizeY
        {
            get
            {
                if (setCreatingObjectsTextSizeYCommand == null)
                {
                    setCreatingObjectsTextSizeYCommand = new SetCreatingObjectsTextSizeYCommand(commandManager);
                }
                return setCreatingObjectsTextSizeYCommand;
            }
        }

        /// <summary>
        /// Creates SetCreatingObjectsToleranceTextScaleCommand once per PCBCommands object and
        /// serves it from the field afterwards.
        /// </summary>
        IPCBSetCreatingObjectsToleranceTextScaleCommand IPCBCommands.SetCreatingObjectsToleranceTextScale
        {
            get
            {
                if (setCreatingObjectsToleranceTextScaleCommand == null)
                {
                    setCreatingObjectsToleranceTextScaleCommand = new SetCreatingObjectsToleranceTextScaleCommand(commandManager);
                }
                return setCreatingObjectsToleranceTextScaleCommand;
            }
        }

        /// <summary>
        /// First access allocates the tuning-shape-type command with commandManager; later accesses
        /// return the stored object.
        /// </summary>
        IPCBSetCreatingObjectsTuningShapeTypeCommand IPCBCommands.SetCreatingObjectsTuningShapeType
        {
            get
            {
                if (setCreatingObjectsTuningShapeTypeCommand == null)
                {
                    setCreatingObjectsTuningShapeTypeCommand = new SetCreatingObjectsTuningShapeTypeCommand(commandManager);
                }
                return setCreatingObjectsTuningShapeTypeCommand;
            }
        }

        /// <summary>
        /// Cached apart from setCreatingObjectsLowerToleranceCommand, so the upper and lower
        /// tolerance commands for creating objects are two separate objects.
        /// </summary>
        IPCBSetCreatingObjectsUpperToleranceCommand IPCBCommands.SetCreatingObjectsUpperTolerance
        {
            get
            {
                if (setCreatingObjectsUpperToleranceCommand == null)
                {
                    setCreatingObjectsUpperToleranceCommand = new SetCreatingObjectsUpperToleranceCommand(commandManager);
                }
                return setCreatingObjectsUpperToleranceCommand;
            }
        }

        /// <summary>
        /// Lazily created command, cached in setCreatingObjectsUseBottomFootprintCommand and
        /// returned unchanged on later reads.
        /// </summary>
        IPCBSetCreatingObjectsUseBottomFootprintCommand IPCBCommands.SetCreatingObjectsUseBottomFootprint
        {
            get
            {
                if (setCreatingObjectsUseBottomFootprintCommand == null)
                {
                    setCreatingObjectsUseBottomFootprintCommand = new SetCreatingObjectsUseBottomFootprintCommand(commandManager);
                }
                return setCreatingObjectsUseBottomFootprintCommand;
            }
        }

        /// <summary>
        /// Built on first read and then reused. Like the other getters here, it is handed
        /// commandManager and no other argument.
        /// </summary>
        IPCBSetCreatingObjectsUseMeshCommand IPCBCommands.SetCreatingObjectsUseMesh
        {
            get
            {
                if (setCreatingObjectsUseMeshCommand == null)
                {
                    setCreatingObjectsUseMeshCommand = new SetCreatingObjectsUseMeshCommand(commandManager);
                }
                return setCreatingObjectsUseMeshCommand;
            }
        }

        /// <summary>
        /// Last of the "creating" getters in this file; it caches a
        /// SetCreatingSymbolAlternateCommand the same way, keyed on its own field being null.
        /// </summary>
        IPCBSetCreatingSymbolAlternateCommand IPCBCommands.SetCreatingSymbolAlternate
        {
            get
            {
                if (setCreatingSymbolAlternateCommand == null)
                {
                    setCreatingSymbolAlternateCommand = new SetCreatingSymbolAlternateCommand(commandManager);
                }
                return setCreatingSymbolAlternateCommand;
            }
        }

        /// <summary>
        /// Caches into setCurrentLayerCommand, not setLayerCommand, so SetCurrentLayer and SetLayer
        /// never return the same object.
        /// </summary>
        IPCBSetCurrentLayerCommand IPCBCommands.SetCurrentLayer
        {
            get
            {
                if (setCurrentLayerCommand == null)
                {
                    setCurrentLayerCommand = new SetCurrentLayerCommand(commandManager);
                }
                return setCurrentLayerCommand;
            }
        }

        /// <summary>
        /// Its own field is separate from setLayerTypeCommand, so the current-layer-type command
        /// and the layer-type command are built independently.
        /// </summary>
        IPCBSetCurrentLayerTypeCommand IPCBCommands.SetCurrentLayerType
        {
            get
            {
                if (setCurrentLayerTypeCommand == null)
                {
                    setCurrentLayerTypeCommand = new SetCurrentLayerTypeCommand(commandManager);
                }
                return setCurrentLayerTypeCommand;
            }
        }

        /// <summary>
        /// Each pad-to-pad-stack getter (custom, donut, imitation, octagon, oval) has its own
        /// field. This one constructs only the custom variant.
        /// </summary>
        IPCBSetCustomPadToPadStackCommand IPCBCommands.SetCustomPadToPadStack
        {
            get
            {
                if (setCustomPadToPadStackCommand == null)
                {
                    setCustomPadToPadStackCommand = new SetCustomPadToPadStackCommand(commandManager);
                }
                return setCustomPadToPadStackCommand;
            }
        }

        /// <summary>
        /// On first read, constructs SetDescriptionCommand with commandManager and stores it; later
        /// reads skip construction.
        /// </summary>
        IPCBSetDescriptionCommand IPCBCommands.SetDescription
        {
            get
            {
                if (setDescriptionCommand == null)
                {
                    setDescriptionCommand = new SetDescriptionCommand(commandManager);
                }
                return setDescriptionCommand;
            }
        }

        /// <summary>
        /// The dimension getters here (arrow align, arrow type, line thickness, text align, text
        /// angle, zero suppression) each cache a separate instance, and this is the arrow-align
        /// one.
        /// </summary>
        IPCBSetDimensionArrowAlignTypeCommand IPCBCommands.SetDimensionArrowAlignType
        {
            get
            {
                if (setDimensionArrowAlignTypeCommand == null)
                {
                    setDimensionArrowAlignTypeCommand = new SetDimensionArrowAlignTypeCommand(commandManager);
                }
                return setDimensionArrowAlignTypeCommand;
            }
        }

        /// <summary>
        /// Lazily built arrow-type command, independent of the arrow-align command above even
        /// though the names are close.
        /// </summary>
        IPCBSetDimensionArrowTypeCommand IPCBCommands.SetDimensionArrowType
        {
            get
            {
                if (setDimensionArrowTypeCommand == null)
                {
                    setDimensionArrowTypeCommand = new SetDimensionArrowTypeCommand(commandManager);
                }
                return setDimensionArrowTypeCommand;
            }
        }

        /// <summary>
        /// Stored in setDimensionLineThicknessCommand. It does not share the instance behind
        /// SetLineThickness.
        /// </summary>
        IPCBSetDimensionLineThicknessCommand IPCBCommands.SetDimensionLineThickness
        {
            get
            {
                if (setDimensionLineThicknessCommand == null)
                {
                    setDimensionLineThicknessCommand = new SetDimensionLineThicknessCommand(commandManager);
                }
                return setDimensionLineThicknessCommand;
            }
        }

        /// <summary>
        /// First access creates the text-align command for dimensions; later accesses return the
        /// cached reference.
        /// </summary>
        IPCBSetDimensionTextAlignTypeCommand IPCBCommands.SetDimensionTextAlignType
        {
            get
            {
                if (setDimensionTextAlignTypeCommand == null)
                {
                    setDimensionTextAlignTypeCommand = new SetDimensionTextAlignTypeCommand(commandManager);
                }
                return setDimensionTextAlignTypeCommand;
            }
        }

        /// <summary>
        /// Same lazy pattern for the text-angle-type command, keyed only on
        /// setDimensionTextAngleTypeCommand being null.
        /// </summary>
        IPCBSetDimensionTextAngleTypeCommand IPCBCommands.SetDimensionTextAngleType
        {
            get
            {
                if (setDimensionTextAngleTypeCommand == null)
                {
                    setDimensionTextAngleTypeCommand = new SetDimensionTextAngleTypeCommand(commandManager);
                }
                return setDimensionTextAngleTypeCommand;
            }
        }

        /// <summary>
        /// Creates the zero-suppression-type command once and returns the same object on every
        /// later read through IPCBCommands.
        /// </summary>
        IPCBSetDimensionZeroSuppressionTypeCommand IPCBCommands.SetDimensionZeroSuppressionType
        {
            get
            {
                if (setDimensionZeroSuppressionTypeCommand == null)
                {
                    setDimensionZeroSuppressionTypeCommand = new SetDimensionZeroSuppressionTypeCommand(commandManager);
                }
                return setDimensionZeroSuppressionTypeCommand;
            }
        }

        /// <summary>
        /// The display-digit and display-unit commands have separate caches; reading one does not
        /// construct the other.
        /// </summary>
        IPCBSetDisplayDigitCommand IPCBCommands.SetDisplayDigit
        {
            get
            {
                if (setDisplayDigitCommand == null)
                {
                    setDisplayDigitCommand = new SetDisplayDigitCommand(commandManager);
                }
                return setDisplayDigitCommand;
            }
        }

        /// <summary>
        /// Lazily created unit command, reused after its first construction.
        /// </summary>
        IPCBSetDisplayUnitCommand IPCBCommands.SetDisplayUnit
        {
            get
            {
                if (setDisplayUnitCommand == null)
                {
                    setDisplayUnitCommand = new SetDisplayUnitCommand(commandManager);
                }
                return setDisplayUnitCommand;
            }
        }

        /// <summary>
        /// Donut variant of the pad-to-pad-stack family, with its own cached instance.
        /// </summary>
        IPCBSetDonutPadToPadStackCommand IPCBCommands.SetDonutPadToPadStack
        {
            get
            {
                if (setDonutPadToPadStackCommand == null)
                {
                    setDonutPadToPadStackCommand = new SetDonutPadToPadStackCommand(commandManager);
                }
                return setDonutPadToPadStackCommand;
            }
        }

        /// <summary>
        /// The drill and electric restriction commands are cached separately. This getter fills
        /// only setDrillRestrictionCommand.
        /// </summary>
        IPCBSetDrillRestrictionCommand IPCBCommands.SetDrillRestriction
        {
            get
            {
                if (setDrillRestrictionCommand == null)
                {
                    setDrillRestrictionCommand = new SetDrillRestrictionCommand(commandManager);
                }
                return setDrillRestrictionCommand;
            }
        }

        /// <summary>
        /// Constructed with commandManager on first read and returned from
        /// setElectricRestrictionCommand afterwards.
        /// </summary>
        IPCBSetElectricRestrictionCommand IPCBCommands.SetElectricRestriction
        {
            get
            {
                if (setElectricRestrictionCommand == null)
                {
                    setElectricRestrictionCommand = new SetElectricRestrictionCommand(commandManager);
                }
                return setElectricRestrictionCommand;
            }
        }

        /// <summary>
        /// Lazily built end-angle command; a constructor failure leaves the field null so the next
        /// read retries.
        /// </summary>
        IPCBSetEndAngleCommand IPCBCommands.SetEndAngle
        {
            get
            {
                if (setEndAngleCommand == null)
                {
                    setEndAngleCommand = new SetEndAngleCommand(commandManager);
                }
                return setEndAngleCommand;
            }
        }

        /// <summary>
        /// Caches SetEndPointCommand in setEndPointCommand, apart from the end-angle command above.
        /// </summary>
        IPCBSetEndPointCommand IPCBCommands.SetEndPoint
        {
            get
            {
                if (setEndPointCommand == null)
                {
                    setEndPointCommand = new SetEndPointCommand(commandManager);
                }
                return setEndPointCommand;
            }
        }

        /// <summary>
        /// General filled-type command, separate from the plane filled-type command cached in
        /// setCreatingObjectsPlaneFilledTypeCommand.
        /// </summary>
        IPCBSetFilledTypeCommand IPCBCommands.SetFilledType
        {
            get
            {
                if (setFilledTypeCommand == null)
                {
                    setFilledTypeCommand = new SetFilledTypeCommand(commandManager);
                }
                return setFilledTypeCommand;
            }
        }

        /// <summary>
        /// Built on first request and then reused; SetItalic further down has its own field and
        /// instance.
        /// </summary>
        IPCBSetFontCommand IPCBCommands.SetFont
        {
            get
            {
                if (setFontCommand == null)
                {
                    setFontCommand = new SetFontCommand(commandManager);
                }
                return setFontCommand;
            }
        }

        /// <summary>
        /// Header and footer commands are cached independently. This getter builds only the footer
        /// command.
        /// </summary>
        IPCBSetFooterCommand IPCBCommands.SetFooter
        {
            get
            {
                if (setFooterCommand == null)
                {
                    setFooterCommand = new SetFooterCommand(commandManager);
                }
                return setFooterCommand;
            }
        }

        /// <summary>
        /// Lazily creates the footprint-type command and returns the stored object on later reads.
        /// </summary>
        IPCBSetFootPrintTypeCommand IPCBCommands.SetFootPrintType
        {
            get
            {
                if (setFootPrintTypeCommand == null)
                {
                    setFootPrintTypeCommand = new SetFootPrintTypeCommand(commandManager);
                }
                return setFootPrintTypeCommand;
            }
        }

        /// <summary>
        /// The grid, grid-pitch and grid-snap getters each keep a separate field, so the three
        /// properties return three separate objects.
        /// </summary>
        IPCBSetGridCommand IPCBCommands.SetGrid
        {
            get
            {
                if (setGridCommand == null)
                {
                    setGridCommand = new SetGridCommand(commandManager);
                }
                return setGridCommand;
            }
        }

        /// <summary>
        /// Built only when setGridPitchCommand is null, leaving the grid and grid-snap commands
        /// unaffected.
        /// </summary>
        IPCBSetGridPitchCommand IPCBCommands.SetGridPitch
        {
            get
            {
                if (setGridPitchCommand == null)
                {
                    setGridPitchCommand = new SetGridPitchCommand(commandManager);
                }
                return setGridPitchCommand;
            }
        }

        /// <summary>
        /// Created on first access and then served from setGridSnapCommand.
        /// </summary>
        IPCBSetGridSnapCommand IPCBCommands.SetGridSnap
        {
            get
            {
                if (setGridSnapCommand == null)
                {
                    setGridSnapCommand = new SetGridSnapCommand(commandManager);
                }
                return setGridSnapCommand;
            }
        }

        /// <summary>
        /// Counterpart of the footer getter, with its own cached SetHeaderCommand.
        /// </summary>
        IPCBSetHeaderCommand IPCBCommands.SetHeader
        {
            get
            {
                if (setHeaderCommand == null)
                {
                    setHeaderCommand = new SetHeaderCommand(commandManager);
                }
                return setHeaderCommand;
            }
        }

        /// <summary>
        /// The height and height-limit commands are separate. This getter fills only
        /// setHeightCommand.
        /// </summary>
        IPCBSetHeightCommand IPCBCommands.SetHeight
        {
            get
            {
                if (setHeightCommand == null)
                {
                    setHeightCommand = new SetHeightCommand(commandManager);
                }
                return setHeightCommand;
            }
        }

        /// <summary>
        /// Lazily constructs the height-limit command and returns it unchanged on later reads.
        /// </summary>
        IPCBSetHeightLimitCommand IPCBCommands.SetHeightLimit
        {
            get
            {
                if (setHeightLimitCommand == null)
                {
                    setHeightLimitCommand = new SetHeightLimitCommand(commandManager);
                }
                return setHeightLimitCommand;
            }
        }

        /// <summary>
        /// First read creates SetImagePathCommand around commandManager; the reference is cached
        /// for every later read.
        /// </summary>
        IPCBSetImagePathCommand IPCBCommands.SetImagePath
        {
            get
            {
                if (setImagePathCommand == null)
                {
                    setImagePathCommand = new SetImagePathCommand(commandManager);
                }
                return setImagePathCommand;
            }
        }

        /// <summary>
        /// Imitation variant in the pad-to-pad-stack family, built and cached independently of the
        /// other variants.
        /// </summary>
        IPCBSetImitationPadToPadStackCommand IPCBCommands.SetImitationPadToPadStack
        {
            get
            {
                if (setImitationPadToPadStackCommand == null)
                {
                    setImitationPadToPadStackCommand = new SetImitationPadToPadStackCommand(commandManager);
                }
                return setImitationPadToPadStackCommand;
            }
        }

        /// <summary>
        /// Cached in setInnerlineThicknessCommand, which is separate from the line, outline and
        /// dimension-line thickness fields in this file.
        /// </summary>
        IPCBSetInnerlineThicknessCommand IPCBCommands.SetInnerlineThickness
        {
            get
            {
                if (setInnerlineThicknessCommand == null)
                {
                    setInnerlineThicknessCommand = new SetInnerlineThicknessCommand(commandManager);
                }
                return setInnerlineThicknessCommand;
            }
        }

        /// <summary>
        /// The property is named SetInstanceID, but its backing field is spelled
        /// setInstanceIdCommand; code that touches the cache directly must use that spelling.
        /// </summary>
        IPCBSetInstanceIDCommand IPCBCommands.SetInstanceID
        {
            get
            {
                if (setInstanceIdCommand == null)
                {
                    setInstanceIdCommand = new SetInstanceIDCommand(commandManager);
                }
                return setInstanceIdCommand;
            }
        }

        /// <summary>
        /// Built once on demand and cached; the object returned is the one constructed with
        /// commandManager at that first read.
        /// </summary>
        IPCBSetIsApplyingNetColorToRouteCopperCommand IPCBCommands.SetIsApplyingNetColorToRouteCopper
        {
            get
            {
                if (setIsApplyingNetColorToRouteCopperCommand == null)
                {
                    setIsApplyingNetColorToRouteCopperCommand = new SetIsApplyingNetColorToRouteCopperCommand(commandManager);
                }
                return setIsApplyingNetColorToRouteCopperCommand;
            }
        }

        /// <summary>
        /// Lazily created and then reused for every caller reading this property through
        /// IPCBCommands.
        /// </summary>
        IPCBSetIsClockwiseCommand IPCBCommands.SetIsClockwise
        {
            get
            {
                if (setIsClockwiseCommand == null)
                {
                    setIsClockwiseCommand = new SetIsClockwiseCommand(commandManager);
                }
                return setIsClockwiseCommand;
            }
        }

        /// <summary>
        /// Constructs SetIsCopperOnlyCommand the first time its field is found null.
        /// </summary>
        IPCBSetIsCopperOnlyCommand IPCBCommands.SetIsCopperOnly
        {
            get
            {
                if (setIsCopperOnlyCommand == null)
                {
                    setIsCopperOnlyCommand = new SetIsCopperOnlyCommand(commandManager);
                }
                return setIsCopperOnlyCommand;
            }
        }

        /// <summary>
        /// Cached in setIsFixNetCommand and returned as is on later reads.
        /// </summary>
        IPCBSetIsFixNetCommand IPCBCommands.SetIsFixNet
        {
            get
            {
                if (setIsFixNetCommand == null)
                {
                    setIsFixNetCommand = new SetIsFixNetCommand(commandManager);
                }
                return setIsFixNetCommand;
            }
        }

        /// <summary>
        /// Builds the houndstooth-check-pattern command on first access; later accesses skip the
        /// constructor.
        /// </summary>
        IPCBSetIsHoundstoothCheckPatternCommand IPCBCommands.SetIsHoundstoothCheckPattern
        {
            get
            {
                if (setIsHoundstoothCheckPatternCommand == null)
                {
                    setIsHoundstoothCheckPatternCommand = new SetIsHoundstoothCheckPatternCommand(commandManager);
                }
                return setIsHoundstoothCheckPatternCommand;
            }
        }

        /// <summary>
        /// Lazily created lock command held in setIsLockedCommand.
        /// </summary>
        IPCBSetIsLockedCommand IPCBCommands.SetIsLocked
        {
            get
            {
                if (setIsLockedCommand == null)
                {
                    setIsLockedCommand = new SetIsLockedCommand(commandManager);
                }
                return setIsLockedCommand;
            }
        }

        /// <summary>
        /// One of several "to library" flag commands (mechanism element, no mount, output BOM,
        /// unannotate reference), each cached in its own field.
        /// </summary>
        IPCBSetIsMecanismElementToLibraryCommand IPCBCommands.SetIsMecanismElementToLibrary
        {
            get
            {
                if (setIsMecanismElementToLibraryCommand == null)
                {
                    setIsMecanismElementToLibraryCommand = new SetIsMecanismElementToLibraryCommand(commandManager);
                }
                return setIsMecanismElementToLibraryCommand;
            }
        }

        /// <summary>
        /// Created on first read; mirror and bottom-footprint commands use separate fields and
        /// separate instances.
        /// </summary>
        IPCBSetIsMirrorCommand IPCBCommands.SetIsMirror
        {
            get
            {
                if (setIsMirrorCommand == null)
                {
                    setIsMirrorCommand = new SetIsMirrorCommand(commandManager);
                }
                return setIsMirrorCommand;
            }
        }

        /// <summary>
        /// Lazily built no-mount-to-library command, independent of the other library flag
        /// commands.
        /// </summary>
        IPCBSetIsNoMountToLibraryCommand IPCBCommands.SetIsNoMountToLibrary
        {
            get
            {
                if (setIsNoMountToLibraryCommand == null)
                {
                    setIsNoMountToLibraryCommand = new SetIsNoMountToLibraryCommand(commandManager);
                }
                return setIsNoMountToLibraryCommand;
            }
        }

        /// <summary>
        /// Cached in setIsOutputBomToLibraryCommand and constructed only while that field is null.
        /// </summary>
        IPCBSetIsOutputBomToLibraryCommand IPCBCommands.SetIsOutputBomToLibrary
        {
            get
            {
                if (setIsOutputBomToLibraryCommand == null)
                {
                    setIsOutputBomToLibraryCommand = new SetIsOutputBomToLibraryCommand(commandManager);
                }
                return setIsOutputBomToLibraryCommand;
            }
        }

        /// <summary>
        /// Builds SetIsStaticCommand once and returns the same object afterwards.
        /// </summary>
        IPCBSetIsStaticCommand IPCBCommands.SetIsStatic
        {
            get
            {
                if (setIsStaticCommand == null)
                {
                    setIsStaticCommand = new SetIsStaticCommand(commandManager);
                }
                return setIsStaticCommand;
            }
        }

        /// <summary>
        /// Lazily created unannotate-reference-to-library command, separate from the other library
        /// flag commands.
        /// </summary>
        IPCBSetIsUnAnnotateReferenceToLibraryCommand IPCBCommands.SetIsUnAnnotateReferenceToLibrary
        {
            get
            {
                if (setIsUnAnnotateReferenceToLibraryCommand == null)
                {
                    setIsUnAnnotateReferenceToLibraryCommand = new SetIsUnAnnotateReferenceToLibraryCommand(commandManager);
                }
                return setIsUnAnnotateReferenceToLibraryCommand;
            }
        }

        /// <summary>
        /// First access constructs the silk-visibility command with commandManager; later accesses
        /// reuse it.
        /// </summary>
        IPCBSetIsVisibleSilkCommand IPCBCommands.SetIsVisibleSilk
        {
            get
            {
                if (setIsVisibleSilkCommand == null)
                {
                    setIsVisibleSilkCommand = new SetIsVisibleSilkCommand(commandManager);
                }
                return setIsVisibleSilkCommand;
            }
        }

        /// <summary>
        /// Built on demand and held in setItalicCommand for reuse.
        /// </summary>
        IPCBSetItalicCommand IPCBCommands.SetItalic
        {
            get
            {
                if (setItalicCommand == null)
                {
                    setItalicCommand = new SetItalicCommand(commandManager);
                }
                return setItalicCommand;
            }
        }

        /// <summary>
        /// Constructs SetKeepAliveUnderUnconnectionCommand the first time it is needed and returns
        /// the cached object thereafter.
        /// </summary>
        IPCBSetKeepAliveUnderUnconnectionCommand IPCBCommands.SetKeepAliveUnderUnconnection
        {
            get
            {
                if (setKeepAliveUnderUnconnectionCommand == null)
                {
                    setKeepAliveUnderUnconnectionCommand = new SetKeepAliveUnderUnconnectionCommand(commandManager);
                }
                return setKeepAliveUnderUnconnectionCommand;
            }
        }

        /// <summary>
        /// Plain layer command, separate from both the current-layer and the creating-objects
        /// target-layer commands.
        /// </summary>
        IPCBSetLayerCommand IPCBCommands.SetLayer
        {
            get
            {
                if (setLayerCommand == null)
                {
                    setLayerCommand = new SetLayerCommand(commandManager);
                }
                return setLayerCommand;
            }
        }

        /// <summary>
        /// Separate from setCurrentLayerTypeCommand and setCreatingObjectsTargetLayerTypeCommand;
        /// this getter builds only the layer-type command.
        /// </summary>
        IPCBSetLayerTypeCommand IPCBCommands.SetLayerType
        {
            get
            {
                if (setLayerTypeCommand == null)
                {
                    setLayerTypeCommand = new SetLayerTypeCommand(commandManager);
                }
                return setLayerTypeCommand;
            }
        }

        /// <summary>
        /// Lazily creates the length-dimension-type command, which is separate from the
        /// pad-dimension-type commands.
        /// </summary>
        IPCBSetLengthDimensionTypeCommand IPCBCommands.SetLengthDimensionType
        {
            get
            {
                if (setLengthDimensionTypeCommand == null)
                {
                    setLengthDimensionTypeCommand = new SetLengthDimensionTypeCommand(commandManager);
                }
                return setLengthDimensionTypeCommand;
            }
        }

        /// <summary>
        /// The property is named SetLibraryID, but its field is setLibraryIdCommand; the cache
        /// check and the store both use that spelling.
        /// </summary>
        IPCBSetLibraryIDCommand IPCBCommands.SetLibraryID
        {
            get
            {
                if (setLibraryIdCommand == null)
                {
                    setLibraryIdCommand = new SetLibraryIDCommand(commandManager);
                }
                return setLibraryIdCommand;
            }
        }

        /// <summary>
        /// Backed by setLibraryInstanceIdCommand, which is separate from the library-ID and
        /// instance-ID fields, so each of the three ID getters returns its own object.
        /// </summary>
        IPCBSetLibraryInstanceIDCommand IPCBCommands.SetLibraryInstanceID
        {
            get
            {
                if (setLibraryInstanceIdCommand == null)
                {
                    setLibraryInstanceIdCommand = new SetLibraryInstanceIDCommand(commandManager);
                }
                return setLibraryInstanceIdCommand;
            }
        }

        /// <summary>
        /// General line-thickness command, cached apart from the dimension, inner-line and outline
        /// thickness commands.
        /// </summary>
        IPCBSetLineThicknessCommand IPCBCommands.SetLineThickness
        {
            get
            {
                if (setLineThicknessCommand == null)
                {
                    setLineThicknessCommand = new SetLineThicknessCommand(commandManager);
                }
                return setLineThicknessCommand;
            }
        }

        /// <summary>
        /// Non-creating counterpart of SetCreatingObjectsLineType, with its own field and instance.
        /// </summary>
        IPCBSetLineTypeCommand IPCBCommands.SetLineType
        {
            get
            {
                if (setLineTypeCommand == null)
                {
                    setLineTypeCommand = new SetLineTypeCommand(commandManager);
                }
                return setLineTypeCommand;
            }
        }

        /// <summary>
        /// Cached in setLowerToleranceCommand, separate from the creating-objects lower tolerance
        /// and the SetMinusTolrerance command.
        /// </summary>
        IPCBSetLowerToleranceCommand IPCBCommands.SetLowerTolerance
        {
            get
            {
                if (setLowerToleranceCommand == null)
                {
                    setLowerToleranceCommand = new SetLowerToleranceCommand(commandManager);
                }
                return setLowerToleranceCommand;
            }
        }

        /// <summary>
        /// The interface member, property, field and concrete class all use the spelling
        /// Tolrerance, so any rename must change all of them together to keep compiling.
        /// </summary>
        IPCBSetMinusTolreranceCommand IPCBCommands.SetMinusTolrerance
        {
            get
            {
                if (setMinusTolreranceCommand == null)
                {
                    setMinusTolreranceCommand = new SetMinusTolreranceCommand(commandManager);
                }
                return setMinusTolreranceCommand;
            }
        }

        /// <summary>
        /// Built on first read. It is separate from the command that sets whether net color applies
        /// to route copper.
        /// </summary>
        IPCBSetNetColorCommand IPCBCommands.SetNetColor
        {
            get
            {
                if (setNetColorCommand == null)
                {
                    setNetColorCommand = new SetNetColorCommand(commandManager);
                }
                return setNetColorCommand;
            }
        }

        /// <summary>
        /// Net-name and net-name-connection-point commands are cached separately. This getter fills
        /// only setNetNameCommand.
        /// </summary>
        IPCBSetNetNameCommand IPCBCommands.SetNetName
        {
            get
            {
                if (setNetNameCommand == null)
                {
                    setNetNameCommand = new SetNetNameCommand(commandManager);
                }
                return setNetNameCommand;
            }
        }

        /// <summary>
        /// Lazily constructs the connection-point variant and returns it on every later read.
        /// </summary>
        IPCBSetNetNameConnectionPointCommand IPCBCommands.SetNetNameConnectionPoint
        {
            get
            {
                if (setNetNameConnectionPointCommand == null)
                {
                    setNetNameConnectionPointCommand = new SetNetNameConnectionPointCommand(commandManager);
                }
                return setNetNameConnectionPointCommand;
            }
        }

        /// <summary>
        /// Object filter and object filter enable use separate fields, so one cannot stand in for
        /// the other.
        /// </summary>
        IPCBSetObjectFilterCommand IPCBCommands.SetObjectFilter
        {
            get
            {
                if (setObjectFilterCommand == null)
                {
                    setObjectFilterCommand = new SetObjectFilterCommand(commandManager);
                }
                return setObjectFilterCommand;
            }
        }

        /// <summary>
        /// Created when setObjectFilterEnableCommand is null and then returned from the cache.
        /// </summary>
        IPCBSetObjectFilterEnableCommand IPCBCommands.SetObjectFilterEnable
        {
            get
            {
                if (setObjectFilterEnableCommand == null)
                {
                    setObjectFilterEnableCommand = new SetObjectFilterEnableCommand(commandManager);
                }
                return setObjectFilterEnableCommand;
            }
        }

        /// <summary>
        /// Builds the object-snap-enable command on first access, separate from the grid-snap
        /// command.
        /// </summary>
        IPCBSetObjectSnapEnableCommand IPCBCommands.SetObjectSnapEnable
        {
            get
            {
                if (setObjectSnapEnableCommand == null)
                {
                    setObjectSnapEnableCommand = new SetObjectSnapEnableCommand(commandManager);
                }
                return setObjectSnapEnableCommand;
            }
        }

        /// <summary>
        /// Octagon variant of the pad-to-pad-stack family, with its own lazily filled field.
        /// </summary>
        IPCBSetOctagonPadToPadStackCommand IPCBCommands.SetOctagonPadToPadStack
        {
            get
            {
                if (setOctagonPadToPadStackCommand == null)
                {
                    setOctagonPadToPadStackCommand = new SetOctagonPadToPadStackCommand(commandManager);
                }
                return setOctagonPadToPadStackCommand;
            }
        }

        /// <summary>
        /// The origin, origin-mode and origin-to-center getters each keep their own instance. This
        /// one caches SetOriginCommand.
        /// </summary>
        IPCBSetOriginCommand IPCBCommands.SetOrigin
        {
            get
            {
                if (setOriginCommand == null)
                {
                    setOriginCommand = new SetOriginCommand(commandManager);
                }
                return setOriginCommand;
            }
        }

        /// <summary>
        /// Lazily created mode command, independent of the origin command itself.
        /// </summary>
        IPCBSetOriginModeCommand IPCBCommands.SetOriginMode
        {
            get
            {
                if (setOriginModeCommand == null)
                {
                    setOriginModeCommand = new SetOriginModeCommand(commandManager);
                }
                return setOriginModeCommand;
            }
        }

        /// <summary>
        /// Constructed on first read and cached in setOriginToCenterOfSelectedObjectsCommand for
        /// later reads.
        /// </summary>
        IPCBSetOriginToCenterOfSelectedObjectsCommand IPCBCommands.SetOriginToCenterOfSelectedObjects
        {
            get
            {
                if (setOriginToCenterOfSelectedObjectsCommand == null)
                {
                    setOriginToCenterOfSelectedObjectsCommand = new SetOriginToCenterOfSelectedObjectsCommand(commandManager);
                }
                return setOriginToCenterOfSelectedObjectsCommand;
            }
        }

        /// <summary>
        /// Plain outline-thickness command, not the one returned by
        /// SetCreatingObjectsOutlineThickness.
        /// </summary>
        IPCBSetOutlineThicknessCommand IPCBCommands.SetOutlineThickness
        {
            get
            {
                if (setOutlineThicknessCommand == null)
                {
                    setOutlineThicknessCommand = new SetOutlineThicknessCommand(commandManager);
                }
                return setOutlineThicknessCommand;
            }
        }

        /// <summary>
        /// Oval drill and oval pad each have their own field; reading this property builds only the
        /// drill variant.
        /// </summary>
        IPCBSetOvalDrillToPadStackCommand IPCBCommands.SetOvalDrillToPadStack
        {
            get
            {
                if (setOvalDrillToPadStackCommand == null)
                {
                    setOvalDrillToPadStackCommand = new SetOvalDrillToPadStackCommand(commandManager);
                }
                return setOvalDrillToPadStackCommand;
            }
        }

        /// <summary>
        /// Oval pad variant of the pad-to-pad-stack family, constructed once and reused.
        /// </summary>
        IPCBSetOvalPadToPadStackCommand IPCBCommands.SetOvalPadToPadStack
        {
            get
            {
                if (setOvalPadToPadStackCommand == null)
                {
                    setOvalPadToPadStackCommand = new SetOvalPadToPadStackCommand(commandManager);
                }
                return setOvalPadToPadStackCommand;
            }
        }

        /// <summary>
        /// Separate from setCreatingObjectsPadDimensionTypeCommand, so the two pad-dimension-type
        /// properties return different objects.
        /// </summary>
        IPCBSetPadDimensionTypeCommand IPCBCommands.SetPadDimensionType
        {
            get
            {
                if (setPadDimensionTypeCommand == null)
                {
                    setPadDimensionTypeCommand = new SetPadDimensionTypeCommand(commandManager);
                }
                return setPadDimensionTypeCommand;
            }
        }

        /// <summary>
        /// The pad name, number and swap-ID commands each have their own cache. This getter builds
        /// only the name command.
        /// </summary>
        IPCBSetPadNameCommand IPCBCommands.SetPadName
        {
            get
            {
                if (setPadNameCommand == null)
                {
                    setPadNameCommand = new SetPadNameCommand(commandManager);
                }
                return setPadNameCommand;
            }
        }

        /// <summary>
        /// Lazily constructed pad-number command, returned from setPadNumberCommand after the first
        /// read.
        /// </summary>
        IPCBSetPadNumberCommand IPCBCommands.SetPadNumber
        {
            get
            {
                if (setPadNumberCommand == null)
                {
                    setPadNumberCommand = new SetPadNumberCommand(commandManager);
                }
                return setPadNumberCommand;
            }
        }

        /// <summary>
        /// The property is named SetPadSwapID, but its backing field is spelled
        /// setPadSwapIdCommand.
        /// </summary>
        IPCBSetPadSwapIDCommand IPCBCommands.SetPadSwapID
        {
            get
            {
                if (setPadSwapIdCommand == null)
                {
                    setPadSwapIdCommand = new SetPadSwapIDCommand(commandManager);
                }
                return setPadSwapIdCommand;
            }
        }

        /// <summary>
        /// Non-creating pattern-diameter command, cached separately from the creating-objects one.
        /// </summary>
        IPCBSetPatternDiameterCommand IPCBCommands.SetPatternDiameter
        {
            get
            {
                if (setPatternDiameterCommand == null)
                {
                    setPatternDiameterCommand = new SetPatternDiameterCommand(commandManager);
                }
                return setPatternDiameterCommand;
            }
        }

        /// <summary>
        /// Plain X-offset command, separate from SetCreatingObjectsPatternOffsetX. As in every
        /// getter here, the first read constructs it and later reads reuse it.
        /// </summary>
        IPCBSetPatternOffsetXCommand IPCBCommands.SetPatternOffsetX
        {
            get
            {
                if (setPatternOffsetXCommand == null)
                {
                    setPatternOffsetXCommand = new SetPatternOffsetXCommand(commandManager);
                }
                return setPatternOffsetXCommand;
            }
        }
    }
}
