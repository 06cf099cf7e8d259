/*
 * Lazily creates and caches one command object per schematic command, handed out through explicit
 * ISchematicCommands properties. The commands run from scale and screen offset, through the
 * selected-object setters, settings, display toggles and wire commands, to line-broken-type
 * swapping. Every getter follows one pattern: if its backing field is null, it constructs the
 * matching nested command class with this object's commandManager, stores it in that field, and
 * returns the field, so repeated reads yield the same instance. The cached fields are the only
 * state these getters touch, and within them each field is written only by its own property. No
 * call order is needed between properties, but commandManager must already hold the intended
 * manager before a command is first read, because later reads reuse the object built then.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
	public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
	{
		/// <summary>
		/// As an explicit interface implementation, this property can be reached only through an
		/// ISchematicCommands-typed reference, not through a SchematicCommands variable without a
		/// cast. The same holds for every property below, and none of them implements
		/// ISchematicCommandsExpansion.
		/// </summary>
		ISchematicSetScaleCommand ISchematicCommands.SetScale
		{
			get
			{
				// Trace: the first read finds setScaleCommand null, so ?? evaluates the
				// constructor with commandManager M and stores instance A. A second read finds A,
				// ?? skips construction, the assignment writes A back to itself, and A is
				// returned. If the constructor throws, nothing is stored and the next read tries
				// again.
				this.setScaleCommand = (this.setScaleCommand ?? new SchematicCommands.SetScaleCommand(this.commandManager));
				// The field is returned rather than a local, so this read and every later read
				// give the same reference.
				return this.setScaleCommand;
			}
		}

		ISchematicSetScreenOffsetCommand ISchematicCommands.SetScreenOffset
		{
			get
			{
				// If commandManager is replaced after this first read, the cached screen-offset
				// command is still the one constructed with the earlier manager, because nothing
				// in this getter rebuilds it.
				this.setScreenOffsetCommand = (this.setScreenOffsetCommand ?? new SchematicCommands.SetScreenOffsetCommand(this.commandManager));
				return this.setScreenOffsetCommand;
			}
		}

		ISchematicSetSelectedObjectsAlignCommand ISchematicCommands.SetSelectedObjectsAlign
		{
			get
			{
				// This is the first of the selected-object setters. Each has its own field, so
				// obtaining one never creates or touches another.
				this.setSelectedObjectsAlignCommand = (this.setSelectedObjectsAlignCommand ?? new SchematicCommands.SetSelectedObjectsAlignCommand(this.commandManager));
				return this.setSelectedObjectsAlignCommand;
			}
		}

		ISchematicSetSelectedObjectsAngleCommand ISchematicCommands.SetSelectedObjectsAngle
		{
			get
			{
				// The selected-object angle command is separate from SumCreatingObjectsAngle and
				// SetStartAngle further down, and each caches its own instance.
				this.setSelectedObjectsAngleCommand = (this.setSelectedObjectsAngleCommand ?? new SchematicCommands.SetSelectedObjectsAngleCommand(this.commandManager));
				return this.setSelectedObjectsAngleCommand;
			}
		}

		ISchematicSetSelectedObjectsAttributeCommand ISchematicCommands.SetSelectedObjectsAttribute
		{
			get
			{
				// Attribute, AttributeToLibrary and AttributeVisibleToLibrary are three distinct
				// command types with three fields. Reading one leaves the other two null until
				// their own first read.
				this.setSelectedObjectsAttributeCommand = (this.setSelectedObjectsAttributeCommand ?? new SchematicCommands.SetSelectedObjectsAttributeCommand(this.commandManager));
				return this.setSelectedObjectsAttributeCommand;
			}
		}

		ISchematicSetSelectedObjectsAttributeToLibraryCommand ISchematicCommands.SetSelectedObjectsAttributeToLibrary
		{
			get
			{
				this.setSelectedObjectsAttributeToLibraryCommand = (this.setSelectedObjectsAttributeToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsAttributeToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsAttributeToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsAttributeVisibleToLibraryCommand ISchematicCommands.SetSelectedObjectsAttributeVisibleToLibrary
		{
			get
			{
				// The visibility variant that targets the library is built on demand like its two
				// neighbours and is never derived from them.
				this.setSelectedObjectsAttributeVisibleToLibraryCommand = (this.setSelectedObjectsAttributeVisibleToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsAttributeVisibleToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsAttributeVisibleToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsBoldCommand ISchematicCommands.SetSelectedObjectsBold
		{
			get
			{
				// Bold, Italic and Underline for selected objects are cached separately from the
				// plain SetUnderline and SetStrikeout commands lower in the file.
				this.setSelectedObjectsBoldCommand = (this.setSelectedObjectsBoldCommand ?? new SchematicCommands.SetSelectedObjectsBoldCommand(this.commandManager));
				return this.setSelectedObjectsBoldCommand;
			}
		}

		ISchematicSetSelectedObjectsBusRuleVisibleCommand ISchematicCommands.SetSelectedObjectsBusRuleVisible
		{
			get
			{
				// The ?? null check on the field is the only guard here. commandManager itself is
				// not checked, so a null manager reaches the constructor unchanged.
				this.setSelectedObjectsBusRuleVisibleCommand = (this.setSelectedObjectsBusRuleVisibleCommand ?? new SchematicCommands.SetSelectedObjectsBusRuleVisibleCommand(this.commandManager));
				return this.setSelectedObjectsBusRuleVisibleCommand;
			}
		}

		ISchematicSetSelectedObjectsCircleTypeCommand ISchematicCommands.SetSelectedObjectsCircleType
		{
			get
			{
				// Construction runs on the calling thread at the moment of first read, so
				// whichever caller reads this property first bears the cost of the constructor.
				this.setSelectedObjectsCircleTypeCommand = (this.setSelectedObjectsCircleTypeCommand ?? new SchematicCommands.SetSelectedObjectsCircleTypeCommand(this.commandManager));
				return this.setSelectedObjectsCircleTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsDrawingOrderCommand ISchematicCommands.SetSelectedObjectsDrawingOrder
		{
			get
			{
				// One instance is shared by every caller of this SchematicCommands object, so any
				// state held inside the command object is seen by all later readers.
				this.setSelectedObjectsDrawingOrderCommand = (this.setSelectedObjectsDrawingOrderCommand ?? new SchematicCommands.SetSelectedObjectsDrawingOrderCommand(this.commandManager));
				return this.setSelectedObjectsDrawingOrderCommand;
			}
		}

		ISchematicSetSelectedObjectsElectricTypeCommand ISchematicCommands.SetSelectedObjectsElectricType
		{
			get
			{
				// Every property here pairs interface ISchematicXCommand with nested class
				// SchematicCommands.XCommand and a field named xCommand. A new entry should keep
				// all three in step with the existing ones.
				this.setSelectedObjectsElectricTypeCommand = (this.setSelectedObjectsElectricTypeCommand ?? new SchematicCommands.SetSelectedObjectsElectricTypeCommand(this.commandManager));
				return this.setSelectedObjectsElectricTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsEnableCommand ISchematicCommands.SetSelectedObjectsEnable
		{
			get
			{
				// The enable setter is built on demand like the rest, and reading it has no effect
				// on the visibility command SetSelectedObjectsVisible.
				this.setSelectedObjectsEnableCommand = (this.setSelectedObjectsEnableCommand ?? new SchematicCommands.SetSelectedObjectsEnableCommand(this.commandManager));
				return this.setSelectedObjectsEnableCommand;
			}
		}

		ISchematicSetSelectedObjectsEndAngleCommand ISchematicCommands.SetSelectedObjectsEndAngle
		{
			get
			{
				// End angle has a counterpart in SetSelectedObjectsStartAngle, and the two are
				// distinct instances, so building one does not build the other.
				this.setSelectedObjectsEndAngleCommand = (this.setSelectedObjectsEndAngleCommand ?? new SchematicCommands.SetSelectedObjectsEndAngleCommand(this.commandManager));
				return this.setSelectedObjectsEndAngleCommand;
			}
		}

		ISchematicSetSelectedObjectsEndPointCommand ISchematicCommands.SetSelectedObjectsEndPoint
		{
			get
			{
				// End point and SetSelectedObjectsStartPoint are likewise two lazily built
				// commands with two fields.
				this.setSelectedObjectsEndPointCommand = (this.setSelectedObjectsEndPointCommand ?? new SchematicCommands.SetSelectedObjectsEndPointCommand(this.commandManager));
				return this.setSelectedObjectsEndPointCommand;
			}
		}

		ISchematicSetSelectedObjectsFilledColorCommand ISchematicCommands.SetSelectedObjectsFilledColor
		{
			get
			{
				// Fill colour and fill type, just below, are two commands with two fields, not one
				// command with a mode.
				this.setSelectedObjectsFilledColorCommand = (this.setSelectedObjectsFilledColorCommand ?? new SchematicCommands.SetSelectedObjectsFilledColorCommand(this.commandManager));
				return this.setSelectedObjectsFilledColorCommand;
			}
		}

		ISchematicSetSelectedObjectsFilledTypeCommand ISchematicCommands.SetSelectedObjectsFilledType
		{
			get
			{
				this.setSelectedObjectsFilledTypeCommand = (this.setSelectedObjectsFilledTypeCommand ?? new SchematicCommands.SetSelectedObjectsFilledTypeCommand(this.commandManager));
				return this.setSelectedObjectsFilledTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsFontCommand ISchematicCommands.SetSelectedObjectsFont
		{
			get
			{
				// The font command is separate from the bold, italic and underline commands, each
				// cached on its own.
				this.setSelectedObjectsFontCommand = (this.setSelectedObjectsFontCommand ?? new SchematicCommands.SetSelectedObjectsFontCommand(this.commandManager));
				return this.setSelectedObjectsFontCommand;
			}
		}

		ISchematicSetSelectedObjectsGroupNameCommand ISchematicCommands.SetSelectedObjectsGroupName
		{
			get
			{
				// The group-name command is created on first read and then reused for every later
				// read.
				this.setSelectedObjectsGroupNameCommand = (this.setSelectedObjectsGroupNameCommand ?? new SchematicCommands.SetSelectedObjectsGroupNameCommand(this.commandManager));
				return this.setSelectedObjectsGroupNameCommand;
			}
		}

		ISchematicSetSelectedObjectsHeightCommand ISchematicCommands.SetSelectedObjectsHeight
		{
			get
			{
				// Height and the selected-object Width command are separate from the general
				// SetWidth command near the end of the file.
				this.setSelectedObjectsHeightCommand = (this.setSelectedObjectsHeightCommand ?? new SchematicCommands.SetSelectedObjectsHeightCommand(this.commandManager));
				return this.setSelectedObjectsHeightCommand;
			}
		}

		ISchematicSetSelectedObjectsImagePathCommand ISchematicCommands.SetSelectedObjectsImagePath
		{
			get
			{
				// The image-path command follows the same null-then-construct step, with no extra
				// argument beyond commandManager.
				this.setSelectedObjectsImagePathCommand = (this.setSelectedObjectsImagePathCommand ?? new SchematicCommands.SetSelectedObjectsImagePathCommand(this.commandManager));
				return this.setSelectedObjectsImagePathCommand;
			}
		}

		ISchematicSetSelectedObjectsIsCheckedCommand ISchematicCommands.SetSelectedObjectsIsChecked
		{
			get
			{
				// IsChecked and IsClockwise below are independent boolean-named commands, each
				// with its own cached instance.
				this.setSelectedObjectsIsCheckedCommand = (this.setSelectedObjectsIsCheckedCommand ?? new SchematicCommands.SetSelectedObjectsIsCheckedCommand(this.commandManager));
				return this.setSelectedObjectsIsCheckedCommand;
			}
		}

		ISchematicSetSelectedObjectsIsClockwiseCommand ISchematicCommands.SetSelectedObjectsIsClockwise
		{
			get
			{
				this.setSelectedObjectsIsClockwiseCommand = (this.setSelectedObjectsIsClockwiseCommand ?? new SchematicCommands.SetSelectedObjectsIsClockwiseCommand(this.commandManager));
				return this.setSelectedObjectsIsClockwiseCommand;
			}
		}

		ISchematicSetSelectedObjectsIsHiddenGateNumberToLibraryCommand ISchematicCommands.SetSelectedObjectsIsHiddenGateNumberToLibrary
		{
			get
			{
				// The ToLibrary group, from here through IsVariationComponentToLibrary, consists
				// of independent lazily built commands. None of them shares a field with the
				// setters that lack the ToLibrary suffix.
				this.setSelectedObjectsIsHiddenGateNumberToLibraryCommand = (this.setSelectedObjectsIsHiddenGateNumberToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsHiddenGateNumberToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsHiddenGateNumberToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsIsMecanismElementToLibraryCommand ISchematicCommands.SetSelectedObjectsIsMecanismElementToLibrary
		{
			get
			{
				this.setSelectedObjectsIsMecanismElementToLibraryCommand = (this.setSelectedObjectsIsMecanismElementToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsMecanismElementToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsMecanismElementToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsIsNoMountToLibraryCommand ISchematicCommands.SetSelectedObjectsIsNoMountToLibrary
		{
			get
			{
				this.setSelectedObjectsIsNoMountToLibraryCommand = (this.setSelectedObjectsIsNoMountToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsNoMountToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsNoMountToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsIsNoneCheckConnectionCommand ISchematicCommands.SetSelectedObjectsIsNoneCheckConnection
		{
			get
			{
				// This one has no ToLibrary suffix, although it sits among those commands in the
				// listing, and it keeps its own field like the rest.
				this.setSelectedObjectsIsNoneCheckConnectionCommand = (this.setSelectedObjectsIsNoneCheckConnectionCommand ?? new SchematicCommands.SetSelectedObjectsIsNoneCheckConnectionCommand(this.commandManager));
				return this.setSelectedObjectsIsNoneCheckConnectionCommand;
			}
		}

		ISchematicSetSelectedObjectsIsOutputBomToLibraryCommand ISchematicCommands.SetSelectedObjectsIsOutputBomToLibrary
		{
			get
			{
				this.setSelectedObjectsIsOutputBomToLibraryCommand = (this.setSelectedObjectsIsOutputBomToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsOutputBomToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsOutputBomToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand ISchematicCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary
		{
			get
			{
				this.setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand = (this.setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsIsVariationComponentToLibraryCommand ISchematicCommands.SetSelectedObjectsIsVariationComponentToLibrary
		{
			get
			{
				this.setSelectedObjectsIsVariationComponentToLibraryCommand = (this.setSelectedObjectsIsVariationComponentToLibraryCommand ?? new SchematicCommands.SetSelectedObjectsIsVariationComponentToLibraryCommand(this.commandManager));
				return this.setSelectedObjectsIsVariationComponentToLibraryCommand;
			}
		}

		ISchematicSetSelectedObjectsItalicCommand ISchematicCommands.SetSelectedObjectsItalic
		{
			get
			{
				// The italic command is cached apart from bold and underline, so the three may be
				// created at different times.
				this.setSelectedObjectsItalicCommand = (this.setSelectedObjectsItalicCommand ?? new SchematicCommands.SetSelectedObjectsItalicCommand(this.commandManager));
				return this.setSelectedObjectsItalicCommand;
			}
		}

		ISchematicSetSelectedObjectsLayerCommand ISchematicCommands.SetSelectedObjectsLayer
		{
			get
			{
				// The layer command is constructed with the same commandManager as its neighbours,
				// and only when first requested.
				this.setSelectedObjectsLayerCommand = (this.setSelectedObjectsLayerCommand ?? new SchematicCommands.SetSelectedObjectsLayerCommand(this.commandManager));
				return this.setSelectedObjectsLayerCommand;
			}
		}

		ISchematicSetSelectedObjectsLineColorCommand ISchematicCommands.SetSelectedObjectsLineColor
		{
			get
			{
				// Line colour and line type, just below, are two separate cached commands.
				// SetSelectedObjectsFilledColor is a third, unrelated instance.
				this.setSelectedObjectsLineColorCommand = (this.setSelectedObjectsLineColorCommand ?? new SchematicCommands.SetSelectedObjectsLineColorCommand(this.commandManager));
				return this.setSelectedObjectsLineColorCommand;
			}
		}

		ISchematicSetSelectedObjectsLineTypeCommand ISchematicCommands.SetSelectedObjectsLineType
		{
			get
			{
				this.setSelectedObjectsLineTypeCommand = (this.setSelectedObjectsLineTypeCommand ?? new SchematicCommands.SetSelectedObjectsLineTypeCommand(this.commandManager));
				return this.setSelectedObjectsLineTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsPCBImageTypeCommand ISchematicCommands.SetSelectedObjectsPCBImageType
		{
			get
			{
				// The three PCB-prefixed setters, image type, library name and scale, are each
				// built on demand. Reading one leaves the other two unbuilt.
				this.setSelectedObjectsPCBImageTypeCommand = (this.setSelectedObjectsPCBImageTypeCommand ?? new SchematicCommands.SetSelectedObjectsPCBImageTypeCommand(this.commandManager));
				return this.setSelectedObjectsPCBImageTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsPCBLibraryNameCommand ISchematicCommands.SetSelectedObjectsPCBLibraryName
		{
			get
			{
				this.setSelectedObjectsPCBLibraryNameCommand = (this.setSelectedObjectsPCBLibraryNameCommand ?? new SchematicCommands.SetSelectedObjectsPCBLibraryNameCommand(this.commandManager));
				return this.setSelectedObjectsPCBLibraryNameCommand;
			}
		}

		ISchematicSetSelectedObjectsPCBScaleCommand ISchematicCommands.SetSelectedObjectsPCBScale
		{
			get
			{
				this.setSelectedObjectsPCBScaleCommand = (this.setSelectedObjectsPCBScaleCommand ?? new SchematicCommands.SetSelectedObjectsPCBScaleCommand(this.commandManager));
				return this.setSelectedObjectsPCBScaleCommand;
			}
		}

		ISchematicSetSelectedObjectsPinNameCommand ISchematicCommands.SetSelectedObjectsPinName
		{
			get
			{
				// The value setter and the visibility setter are distinct commands. For pin name
				// and pin number alike, each of the four has its own field.
				this.setSelectedObjectsPinNameCommand = (this.setSelectedObjectsPinNameCommand ?? new SchematicCommands.SetSelectedObjectsPinNameCommand(this.commandManager));
				return this.setSelectedObjectsPinNameCommand;
			}
		}

		ISchematicSetSelectedObjectsPinNameVisibleCommand ISchematicCommands.SetSelectedObjectsPinNameVisible
		{
			get
			{
				this.setSelectedObjectsPinNameVisibleCommand = (this.setSelectedObjectsPinNameVisibleCommand ?? new SchematicCommands.SetSelectedObjectsPinNameVisibleCommand(this.commandManager));
				return this.setSelectedObjectsPinNameVisibleCommand;
			}
		}

		ISchematicSetSelectedObjectsPinNoCommand ISchematicCommands.SetSelectedObjectsPinNo
		{
			get
			{
				// The pin-number command is separate from PinNoVisible just below, mirroring the
				// pin-name pair above.
				this.setSelectedObjectsPinNoCommand = (this.setSelectedObjectsPinNoCommand ?? new SchematicCommands.SetSelectedObjectsPinNoCommand(this.commandManager));
				return this.setSelectedObjectsPinNoCommand;
			}
		}

		ISchematicSetSelectedObjectsPinNoVisibleCommand ISchematicCommands.SetSelectedObjectsPinNoVisible
		{
			get
			{
				this.setSelectedObjectsPinNoVisibleCommand = (this.setSelectedObjectsPinNoVisibleCommand ?? new SchematicCommands.SetSelectedObjectsPinNoVisibleCommand(this.commandManager));
				return this.setSelectedObjectsPinNoVisibleCommand;
			}
		}

		ISchematicSetSelectedObjectsPointCommand ISchematicCommands.SetSelectedObjectsPoint
		{
			get
			{
				// The single-point setter is separate from the start-point and end-point commands
				// and from the general SetStartPoint.
				this.setSelectedObjectsPointCommand = (this.setSelectedObjectsPointCommand ?? new SchematicCommands.SetSelectedObjectsPointCommand(this.commandManager));
				return this.setSelectedObjectsPointCommand;
			}
		}

		ISchematicSetSelectedObjectsPortAlignCommand ISchematicCommands.SetSelectedObjectsPortAlign
		{
			get
			{
				// The five port setters, align, IO type, auto-fit, auto-fit align and length, are
				// five separate instances. PortIsAutoFit and PortIsAutoFitAlign do not share an
				// object.
				this.setSelectedObjectsPortAlignCommand = (this.setSelectedObjectsPortAlignCommand ?? new SchematicCommands.SetSelectedObjectsPortAlignCommand(this.commandManager));
				return this.setSelectedObjectsPortAlignCommand;
			}
		}

		ISchematicSetSelectedObjectsPortIOTypeCommand ISchematicCommands.SetSelectedObjectsPortIOType
		{
			get
			{
				this.setSelectedObjectsPortIOTypeCommand = (this.setSelectedObjectsPortIOTypeCommand ?? new SchematicCommands.SetSelectedObjectsPortIOTypeCommand(this.commandManager));
				return this.setSelectedObjectsPortIOTypeCommand;
			}
		}

		ISchematicSetSelectedObjectsPortIsAutoFitCommand ISchematicCommands.SetSelectedObjectsPortIsAutoFit
		{
			get
			{
				this.setSelectedObjectsPortIsAutoFitCommand = (this.setSelectedObjectsPortIsAutoFitCommand ?? new SchematicCommands.SetSelectedObjectsPortIsAutoFitCommand(this.commandManager));
				return this.setSelectedObjectsPortIsAutoFitCommand;
			}
		}

		ISchematicSetSelectedObjectsPortIsAutoFitAlignCommand ISchematicCommands.SetSelectedObjectsPortIsAutoFitAlign
		{
			get
			{
				this.setSelectedObjectsPortIsAutoFitAlignCommand = (this.setSelectedObjectsPortIsAutoFitAlignCommand ?? new SchematicCommands.SetSelectedObjectsPortIsAutoFitAlignCommand(this.commandManager));
				return this.setSelectedObjectsPortIsAutoFitAlignCommand;
			}
		}

		ISchematicSetSelectedObjectsPortLengthCommand ISchematicCommands.SetSelectedObjectsPortLength
		{
			get
			{
				this.setSelectedObjectsPortLengthCommand = (this.setSelectedObjectsPortLengthCommand ?? new SchematicCommands.SetSelectedObjectsPortLengthCommand(this.commandManager));
				return this.setSelectedObjectsPortLengthCommand;
			}
		}

		ISchematicSetSelectedObjectsRadiusCommand ISchematicCommands.SetSelectedObjectsRadius
		{
			get
			{
				// The radius command is built lazily with no dependence on the circle-type command
				// above.
				this.setSelectedObjectsRadiusCommand = (this.setSelectedObjectsRadiusCommand ?? new SchematicCommands.SetSelectedObjectsRadiusCommand(this.commandManager));
				return this.setSelectedObjectsRadiusCommand;
			}
		}

		ISchematicSetSelectedObjectsReferenceCommand ISchematicCommands.SetSelectedObjectsReference
		{
			get
			{
				// The selected-object reference command is distinct from SetSwapDuplicateReference
				// further down, each with its own field.
				this.setSelectedObjectsReferenceCommand = (this.setSelectedObjectsReferenceCommand ?? new SchematicCommands.SetSelectedObjectsReferenceCommand(this.commandManager));
				return this.setSelectedObjectsReferenceCommand;
			}
		}

		ISchematicSetSelectedObjectsStartAngleCommand ISchematicCommands.SetSelectedObjectsStartAngle
		{
			get
			{
				// The start-angle setter for selected objects is a different instance from the
				// general SetStartAngle command below.
				this.setSelectedObjectsStartAngleCommand = (this.setSelectedObjectsStartAngleCommand ?? new SchematicCommands.SetSelectedObjectsStartAngleCommand(this.commandManager));
				return this.setSelectedObjectsStartAngleCommand;
			}
		}

		ISchematicSetSelectedObjectsStartPointCommand ISchematicCommands.SetSelectedObjectsStartPoint
		{
			get
			{
				this.setSelectedObjectsStartPointCommand = (this.setSelectedObjectsStartPointCommand ?? new SchematicCommands.SetSelectedObjectsStartPointCommand(this.commandManager));
				return this.setSelectedObjectsStartPointCommand;
			}
		}

		ISchematicSetSelectedObjectsTextCommand ISchematicCommands.SetSelectedObjectsText
		{
			get
			{
				// Selected-object text is a separate command from SetText and SetTextSilent later
				// in the file, giving three fields and three instances.
				this.setSelectedObjectsTextCommand = (this.setSelectedObjectsTextCommand ?? new SchematicCommands.SetSelectedObjectsTextCommand(this.commandManager));
				return this.setSelectedObjectsTextCommand;
			}
		}

		ISchematicSetSelectedObjectsTextColorCommand ISchematicCommands.SetSelectedObjectsTextColor
		{
			get
			{
				// The selected-object text colour and the general SetTextColor are two commands,
				// cached independently.
				this.setSelectedObjectsTextColorCommand = (this.setSelectedObjectsTextColorCommand ?? new SchematicCommands.SetSelectedObjectsTextColorCommand(this.commandManager));
				return this.setSelectedObjectsTextColorCommand;
			}
		}

		ISchematicSetSelectedObjectsTextSizeCommand ISchematicCommands.SetSelectedObjectsTextSize
		{
			get
			{
				// Text size exists three ways, here, in SetTextSize and in
				// SumCreatingObjectsTextSize, and each is built only on its own first read.
				this.setSelectedObjectsTextSizeCommand = (this.setSelectedObjectsTextSizeCommand ?? new SchematicCommands.SetSelectedObjectsTextSizeCommand(this.commandManager));
				return this.setSelectedObjectsTextSizeCommand;
			}
		}

		ISchematicSetSelectedObjectsThicknessCommand ISchematicCommands.SetSelectedObjectsThickness
		{
			get
			{
				// Thickness for selected objects is separate from SetThickness below.
				this.setSelectedObjectsThicknessCommand = (this.setSelectedObjectsThicknessCommand ?? new SchematicCommands.SetSelectedObjectsThicknessCommand(this.commandManager));
				return this.setSelectedObjectsThicknessCommand;
			}
		}

		ISchematicSetSelectedObjectsTitleCommand ISchematicCommands.SetSelectedObjectsTitle
		{
			get
			{
				// The selected-object title command is separate from SetTitle, which appears
				// later.
				this.setSelectedObjectsTitleCommand = (this.setSelectedObjectsTitleCommand ?? new SchematicCommands.SetSelectedObjectsTitleCommand(this.commandManager));
				return this.setSelectedObjectsTitleCommand;
			}
		}

		ISchematicSetSelectedObjectsUnderlineCommand ISchematicCommands.SetSelectedObjectsUnderline
		{
			get
			{
				this.setSelectedObjectsUnderlineCommand = (this.setSelectedObjectsUnderlineCommand ?? new SchematicCommands.SetSelectedObjectsUnderlineCommand(this.commandManager));
				return this.setSelectedObjectsUnderlineCommand;
			}
		}

		ISchematicSetSelectedObjectsUseBottomFootprintCommand ISchematicCommands.SetSelectedObjectsUseBottomFootprint
		{
			get
			{
				// This command has a counterpart, SetUseBottomFootprintToLibrary, near the end of
				// the file, and the two do not share an instance.
				this.setSelectedObjectsUseBottomFootprintCommand = (this.setSelectedObjectsUseBottomFootprintCommand ?? new SchematicCommands.SetSelectedObjectsUseBottomFootprintCommand(this.commandManager));
				return this.setSelectedObjectsUseBottomFootprintCommand;
			}
		}

		ISchematicSetSelectedObjectsVisibleCommand ISchematicCommands.SetSelectedObjectsVisible
		{
			get
			{
				// Selected-object visibility is separate from the general SetVisible and from the
				// grid and snap visibility commands.
				this.setSelectedObjectsVisibleCommand = (this.setSelectedObjectsVisibleCommand ?? new SchematicCommands.SetSelectedObjectsVisibleCommand(this.commandManager));
				return this.setSelectedObjectsVisibleCommand;
			}
		}

		ISchematicSetSelectedObjectsWidthCommand ISchematicCommands.SetSelectedObjectsWidth
		{
			get
			{
				this.setSelectedObjectsWidthCommand = (this.setSelectedObjectsWidthCommand ?? new SchematicCommands.SetSelectedObjectsWidthCommand(this.commandManager));
				return this.setSelectedObjectsWidthCommand;
			}
		}

		ISchematicSetSnapCommand ISchematicCommands.SetSnap
		{
			get
			{
				// SetSnap, SetVisibleSnap and SetVisibleGrid are unrelated instances, so reading
				// SetSnap does not build either visibility command.
				this.setSnapCommand = (this.setSnapCommand ?? new SchematicCommands.SetSnapCommand(this.commandManager));
				return this.setSnapCommand;
			}
		}

		ISchematicSetStartAngleCommand ISchematicCommands.SetStartAngle
		{
			get
			{
				this.setStartAngleCommand = (this.setStartAngleCommand ?? new SchematicCommands.SetStartAngleCommand(this.commandManager));
				return this.setStartAngleCommand;
			}
		}

		ISchematicSetStartPointCommand ISchematicCommands.SetStartPoint
		{
			get
			{
				// The general start-point command is cached in setStartPointCommand, not in the
				// selected-object start-point field.
				this.setStartPointCommand = (this.setStartPointCommand ?? new SchematicCommands.SetStartPointCommand(this.commandManager));
				return this.setStartPointCommand;
			}
		}

		ISchematicSetStrikeoutCommand ISchematicCommands.SetStrikeout
		{
			get
			{
				// Strikeout appears only in this general form. There is no selected-object
				// strikeout property among these getters.
				this.setStrikeoutCommand = (this.setStrikeoutCommand ?? new SchematicCommands.SetStrikeoutCommand(this.commandManager));
				return this.setStrikeoutCommand;
			}
		}

		ISchematicSetSwapDuplicateReferenceCommand ISchematicCommands.SetSwapDuplicateReference
		{
			get
			{
				this.setSwapDuplicateReferenceCommand = (this.setSwapDuplicateReferenceCommand ?? new SchematicCommands.SetSwapDuplicateReferenceCommand(this.commandManager));
				return this.setSwapDuplicateReferenceCommand;
			}
		}

		ISchematicSetSymbolHasAttributeCommand ISchematicCommands.SetSymbolHasAttribute
		{
			get
			{
				// The symbol-attribute command is constructed only when this property is first
				// read.
				this.setSymbolHasAttributeCommand = (this.setSymbolHasAttributeCommand ?? new SchematicCommands.SetSymbolHasAttributeCommand(this.commandManager));
				return this.setSymbolHasAttributeCommand;
			}
		}

		ISchematicSetSystemColorToAllObjectsCommand ISchematicCommands.SetSystemColorToAllObjects
		{
			get
			{
				// Although its name targets all objects rather than the selection, this command is
				// cached the same way as the selection setters.
				this.setSystemColorToAllObjectsCommand = (this.setSystemColorToAllObjectsCommand ?? new SchematicCommands.SetSystemColorToAllObjectsCommand(this.commandManager));
				return this.setSystemColorToAllObjectsCommand;
			}
		}

		ISchematicSetTextCommand ISchematicCommands.SetText
		{
			get
			{
				this.setTextCommand = (this.setTextCommand ?? new SchematicCommands.SetTextCommand(this.commandManager));
				return this.setTextCommand;
			}
		}

		ISchematicSetTextColorCommand ISchematicCommands.SetTextColor
		{
			get
			{
				this.setTextColorCommand = (this.setTextColorCommand ?? new SchematicCommands.SetTextColorCommand(this.commandManager));
				return this.setTextColorCommand;
			}
		}

		ISchematicSetTextSilentCommand ISchematicCommands.SetTextSilent
		{
			get
			{
				// SetTextSilent and SetText are separate cached commands, so obtaining one does
				// not construct the other.
				this.setTextSilentCommand = (this.setTextSilentCommand ?? new SchematicCommands.SetTextSilentCommand(this.commandManager));
				return this.setTextSilentCommand;
			}
		}

		ISchematicSetTextSizeCommand ISchematicCommands.SetTextSize
		{
			get
			{
				this.setTextSizeCommand = (this.setTextSizeCommand ?? new SchematicCommands.SetTextSizeCommand(this.commandManager));
				return this.setTextSizeCommand;
			}
		}

		ISchematicSetThicknessCommand ISchematicCommands.SetThickness
		{
			get
			{
				this.setThicknessCommand = (this.setThicknessCommand ?? new SchematicCommands.SetThicknessCommand(this.commandManager));
				return this.setThicknessCommand;
			}
		}

		ISchematicSettingCommand ISchematicCommands.Setting
		{
			get
			{
				// Setting and SettingAlternate are independent, and the first read of either
				// creates only that one.
				this.settingCommand = (this.settingCommand ?? new SchematicCommands.SettingCommand(this.commandManager));
				return this.settingCommand;
			}
		}

		ISchematicSettingAlternateCommand ISchematicCommands.SettingAlternate
		{
			get
			{
				this.settingAlternateCommand = (this.settingAlternateCommand ?? new SchematicCommands.SettingAlternateCommand(this.commandManager));
				return this.settingAlternateCommand;
			}
		}

		ISchematicSettingBOMCommand ISchematicCommands.SettingBOM
		{
			get
			{
				// The BOM settings command is one more independent cached instance, alongside the
				// rule-check settings below.
				this.settingBOMCommand = (this.settingBOMCommand ?? new SchematicCommands.SettingBOMCommand(this.commandManager));
				return this.settingBOMCommand;
			}
		}

		ISchematicSettingDRCCommand ISchematicCommands.SettingDRC
		{
			get
			{
				// The DRC, SOLDAFEN, FRC and RuleCheck settings commands are four separate cached
				// instances. Each is created only when its own property is first read.
				this.settingDRCCommand = (this.settingDRCCommand ?? new SchematicCommands.SettingDRCCommand(this.commandManager));
				return this.settingDRCCommand;
			}
		}

		ISchematicSettingSOLDAFENCommand ISchematicCommands.SettingSOLDAFEN
		{
			get
			{
				this.settingSOLDAFENCommand = (this.settingSOLDAFENCommand ?? new SchematicCommands.SettingSOLDAFENCommand(this.commandManager));
				return this.settingSOLDAFENCommand;
			}
		}

		ISchematicSettingFRCCommand ISchematicCommands.SettingFRC
		{
			get
			{
				this.settingFRCCommand = (this.settingFRCCommand ?? new SchematicCommands.SettingFRCCommand(this.commandManager));
				return this.settingFRCCommand;
			}
		}

		ISchematicSettingRuleCheckCommand ISchematicCommands.SettingRuleCheck
		{
			get
			{
				// SettingRuleCheck is cached apart from the specific DRC, SOLDAFEN and FRC settings
				// commands.
				this.settingRuleCheckCommand = (this.settingRuleCheckCommand ?? new SchematicCommands.SettingRuleCheckCommand(this.commandManager));
				return this.settingRuleCheckCommand;
			}
		}

		ISchematicSetTitleCommand ISchematicCommands.SetTitle
		{
			get
			{
				// The general title command, built lazily with the shared commandManager.
				this.setTitleCommand = (this.setTitleCommand ?? new SchematicCommands.SetTitleCommand(this.commandManager));
				return this.setTitleCommand;
			}
		}

		ISchematicSetUnderlineCommand ISchematicCommands.SetUnderline
		{
			get
			{
				this.setUnderlineCommand = (this.setUnderlineCommand ?? new SchematicCommands.SetUnderlineCommand(this.commandManager));
				return this.setUnderlineCommand;
			}
		}

		ISchematicSetUnitCommand ISchematicCommands.SetUnit
		{
			get
			{
				// The unit command follows the same lazy creation, and the instance persists
				// across reads.
				this.setUnitCommand = (this.setUnitCommand ?? new SchematicCommands.SetUnitCommand(this.commandManager));
				return this.setUnitCommand;
			}
		}

		ISchematicSetUseBottomFootprintToLibraryCommand ISchematicCommands.SetUseBottomFootprintToLibrary
		{
			get
			{
				// This library-targeted footprint command is unrelated to the selected-object
				// footprint command earlier in the file.
				this.setUseBottomFootprintToLibraryCommand = (this.setUseBottomFootprintToLibraryCommand ?? new SchematicCommands.SetUseBottomFootprintToLibraryCommand(this.commandManager));
				return this.setUseBottomFootprintToLibraryCommand;
			}
		}

		ISchematicSetVisibleCommand ISchematicCommands.SetVisible
		{
			get
			{
				this.setVisibleCommand = (this.setVisibleCommand ?? new SchematicCommands.SetVisibleCommand(this.commandManager));
				return this.setVisibleCommand;
			}
		}

		ISchematicSetVisibleGridCommand ISchematicCommands.SetVisibleGrid
		{
			get
			{
				// Grid visibility and snap visibility are separate commands, each created on its
				// own first read.
				this.setVisibleGridCommand = (this.setVisibleGridCommand ?? new SchematicCommands.SetVisibleGridCommand(this.commandManager));
				return this.setVisibleGridCommand;
			}
		}

		ISchematicSetVisibleSnapCommand ISchematicCommands.SetVisibleSnap
		{
			get
			{
				this.setVisibleSnapCommand = (this.setVisibleSnapCommand ?? new SchematicCommands.SetVisibleSnapCommand(this.commandManager));
				return this.setVisibleSnapCommand;
			}
		}

		ISchematicSetWidthCommand ISchematicCommands.SetWidth
		{
			get
			{
				// The general width command differs from SetSelectedObjectsWidth, and the two
				// fields are independent.
				this.setWidthCommand = (this.setWidthCommand ?? new SchematicCommands.SetWidthCommand(this.commandManager));
				return this.setWidthCommand;
			}
		}

		ISchematicShowCcm2CommentListCommand ISchematicCommands.ShowCcm2CommentList
		{
			get
			{
				// Created on first read with commandManager and then returned unchanged on every
				// later read.
				this.showCcm2CommentListCommand = (this.showCcm2CommentListCommand ?? new SchematicCommands.ShowCcm2CommentListCommand(this.commandManager));
				return this.showCcm2CommentListCommand;
			}
		}

		ISchematicShowPortAddressCommand ISchematicCommands.ShowPortAddress
		{
			get
			{
				// The port-address display command is cached apart from the port setters above.
				this.showPortAddressCommand = (this.showPortAddressCommand ?? new SchematicCommands.ShowPortAddressCommand(this.commandManager));
				return this.showPortAddressCommand;
			}
		}

		ISchematicSignalWireCommand ISchematicCommands.SignalWire
		{
			get
			{
				// The signal-wire command is built lazily like every other command here, with no
				// extra setup.
				this.signalWireCommand = (this.signalWireCommand ?? new SchematicCommands.SignalWireCommand(this.commandManager));
				return this.signalWireCommand;
			}
		}

		ISchematicSplitSelectedObjectsCommand ISchematicCommands.SplitSelectedObjects
		{
			get
			{
				// The split command, created once and reused.
				this.splitSelectedObjectsCommand = (this.splitSelectedObjectsCommand ?? new SchematicCommands.SplitSelectedObjectsCommand(this.commandManager));
				return this.splitSelectedObjectsCommand;
			}
		}

		ISchematicSumCreatingObjectsAngleCommand ISchematicCommands.SumCreatingObjectsAngle
		{
			get
			{
				// Both Sum commands are constructed with the same commandManager as every other
				// command here.
				this.sumCreatingObjectsAngleCommand = (this.sumCreatingObjectsAngleCommand ?? new SchematicCommands.SumCreatingObjectsAngleCommand(this.commandManager));
				return this.sumCreatingObjectsAngleCommand;
			}
		}

		ISchematicSumCreatingObjectsTextSizeCommand ISchematicCommands.SumCreatingObjectsTextSize
		{
			get
			{
				this.sumCreatingObjectsTextSizeCommand = (this.sumCreatingObjectsTextSizeCommand ?? new SchematicCommands.SumCreatingObjectsTextSizeCommand(this.commandManager));
				return this.sumCreatingObjectsTextSizeCommand;
			}
		}

		ISchematicSwapLineBrokenTypeCommand ISchematicCommands.SwapLineBrokenType
		{
			get
			{
				// Like every getter above, this one never sets its field back to null, so once
				// built, the instance is returned for every later read of this property.
				this.swapLineBrokenTypeCommand = (this.swapLineBrokenTypeCommand ?? new SchematicCommands.SwapLineBrokenTypeCommand(this.commandManager));
				return this.swapLineBrokenTypeCommand;
			}
		}
	}
}
