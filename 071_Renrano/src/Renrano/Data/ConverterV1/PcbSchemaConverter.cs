/*
 * Translates PCB environment mode settings between the in-memory PCB model types and the version 1
 * MessagePack schema types, with one private helper per mode and direction. Each helper takes a
 * source that may be null and returns null when it is. Otherwise it builds a new target object and
 * assigns each property from the source property of the same name, with no conversion or
 * validation. Helpers that build schema objects also set Version = 1, while helpers that build
 * model objects read no version at all. Where both directions of a mode appear in this file, the
 * two helpers copy the same property list. So when a property is added, both lists must gain it.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

	internal sealed partial class PcbSchemaConverter
		: ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCBEnvironment>
		, ISchemaConverter{
		/// <summary>
		/// Builds a corner dimension mode model from its schema form. A null schema object gives
		/// null rather than a mode filled with defaults. Unlike the other dimension modes in this
		/// file, it copies no TextHorizontalType. It takes 20 properties, from Thickness through
		/// Pitch.
		/// </summary>
		private PCBEnvironmentModeCornerDimensionMode ToPcbCornerDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode? source){
			// The target-typed new() takes the declared return type. Any schema property not
			// listed in the initializer is ignored when reading.
			return source != null
				? new() {
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Builds the schema form of the arrow text mode for saving. Unlike the dimension modes,
		/// this helper copies a Text property and copies no DisplayDigit or ZeroSuppressionType.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode? ToSchemaArrowTextMode(PCBEnvironmentModeArrowTextMode? source){
			// Version is always 1 for objects built here; it is a constant stamp and is not taken
			// from the source.
			return source != null
				? new(){
					Version = 1,
					ArrowAlignType = source.ArrowAlignType,
					ArrowType = source.ArrowType,
					ArrowSize = source.ArrowSize,
					TextAngleType = source.TextAngleType,
					TextAlignType = source.TextAlignType,
					Thickness = source.Thickness,
					Text = source.Text,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Reads an arrow text mode back from its schema form. It copies the same 19 properties
		/// that ToSchemaArrowTextMode writes, apart from Version.
		/// </summary>
		private PCBEnvironmentModeArrowTextMode? ToPcbArrowTextMode(MessagePackSerializeSchemaPcbEnvironmentModeArrowTextMode? source){
			// The schema's Version is not read, so this helper treats every input the same
			// whatever version number it holds.
			return source != null
				? new() {
					ArrowAlignType = source.ArrowAlignType,
					ArrowType = source.ArrowType,
					ArrowSize = source.ArrowSize,
					TextAngleType = source.TextAngleType,
					TextAlignType = source.TextAlignType,
					Thickness = source.Thickness,
					Text = source.Text,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a rectangle dimension mode to its schema form. Besides the 20 settings shared by
		/// the dimension modes, it carries PadDimensionType and TextHorizontalType, 22 properties
		/// in all.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode? ToSchemaRectangleDimensionMode(PCBEnvironmentModeRectangleDimensionMode? source){
			// Null in gives null out, so an absent mode stays null in the schema object instead of
			// becoming an empty one.
			return source != null
				? new(){
					Version = 1,
					PadDimensionType = source.PadDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a rectangle dimension mode. Its 22-property list matches
		/// ToSchemaRectangleDimensionMode.
		/// </summary>
		private PCBEnvironmentModeRectangleDimensionMode? ToPcbRectangleDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeRectangleDimensionMode? source){
			// A property added to the rectangle mode must be listed here and in the writer. If
			// only one side lists it, its value is lost on save, or left at the new object's
			// default on load.
			return source != null
				? new() {
					PadDimensionType = source.PadDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a free dimension mode. It differs from the rectangle mode only in carrying
		/// LengthDimensionType where the rectangle mode has PadDimensionType.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode? ToSchemaFreeDimensionMode(PCBEnvironmentModeFreeDimensionMode? source){
			// Each assignment is a plain property copy, so values pass through unchanged with no
			// range or consistency checks.
			return source != null
				? new(){
					Version = 1,
					LengthDimensionType = source.LengthDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a free dimension mode from its schema form, mirroring ToSchemaFreeDimensionMode
		/// without the Version stamp.
		/// </summary>
		private PCBEnvironmentModeFreeDimensionMode? ToPcbFreeDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeFreeDimensionMode? source){
			// Both branches of the conditional take the target type, so null is returned directly
			// without building anything.
			return source != null
				? new() {
					LengthDimensionType = source.LengthDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes an angle dimension mode. It has TextHorizontalType but no extra type selector
		/// such as LengthDimensionType or PadDimensionType. That leaves 21 copied properties plus
		/// Version.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode? ToSchemaAngleDimensionMode(PCBEnvironmentModeAngleDimensionMode? source){
			// The source object is only read, never assigned to, so the model mode is left as it
			// was after being written.
			return source != null
				? new(){
					Version = 1,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads an angle dimension mode, copying the same 21 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeAngleDimensionMode? ToPcbAngleDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeAngleDimensionMode? source){
			// When the source is non-null, every listed property is assigned, even one holding its
			// type's default. So the new object never keeps its own initial value for any of them.
			return source != null
				? new() {
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a distance dimension mode, the widest dimension mode in this file. Besides
		/// LengthDimensionType and TextHorizontalType, it carries two target point types plus a
		/// target layer and its layer type: 26 properties plus Version.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode? ToSchemaDistanceDimensionMode(PCBEnvironmentModeDistanceDimensionMode? source){
			// TargetPointType and TargetPointType2 each go to their counterpart of the same name.
			// Swapping them would exchange the two settings after a round trip, and nothing here
			// would notice.
			return source != null
				? new(){
					Version = 1,
					LengthDimensionType = source.LengthDimensionType,
					TargetPointType = source.TargetPointType,
					TargetPointType2 = source.TargetPointType2,
					TargetLayer = source.TargetLayer,
					TargetLayerType = source.TargetLayerType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a distance dimension mode with the same 26 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeDistanceDimensionMode? ToPcbDistanceDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeDistanceDimensionMode? source){
			// TargetLayer and TargetLayerType are copied independently. This helper does not
			// resolve the layer against anything in the loaded design.
			return source != null
				? new() {
					LengthDimensionType = source.LengthDimensionType,
					TargetPointType = source.TargetPointType,
					TargetPointType2 = source.TargetPointType2,
					TargetLayer = source.TargetLayer,
					TargetLayerType = source.TargetLayerType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a pad dimension mode. It carries PadDimensionType, TargetLayer and
		/// TargetLayerType, with TextHorizontalType and the 20 shared settings: 24 properties
		/// besides Version.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode? ToSchemaPadDimensionMode(PCBEnvironmentModePadDimensionMode? source){
			// Null in, null out, as with every helper in this file.
			return source != null
				? new(){
					Version = 1,
					PadDimensionType = source.PadDimensionType,
					TargetLayer = source.TargetLayer,
					TargetLayerType = source.TargetLayerType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a pad dimension mode with the same 24 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModePadDimensionMode? ToPcbPadDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModePadDimensionMode? source){
			// CreateLayer and CreateLayerType, like TargetLayer and TargetLayerType, are taken as
			// stored. This helper does not check them against each other.
			return source != null
				? new() {
					PadDimensionType = source.PadDimensionType,
					TargetLayer = source.TargetLayer,
					TargetLayerType = source.TargetLayerType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a circle dimension mode. CircleDimensionType is its only property not shared with
		/// other dimension modes; the rest are TextHorizontalType and the 20 shared settings.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode? ToSchemaCircleDimensionMode(PCBEnvironmentModeCircleDimensionMode? source){
			// Header and Footer are copied by plain assignment, along with the tolerance values
			// and ToleranceTextScale, with no formatting or trimming.
			return source != null
				? new(){
					Version = 1,
					CircleDimensionType = source.CircleDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a circle dimension mode with the 22 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeCircleDimensionMode? ToPcbCircleDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeCircleDimensionMode? source){
			// DisplayDigit and ZeroSuppressionType are carried over unchanged, with no clamping,
			// so the loaded mode keeps whatever digit settings were saved.
			return source != null
				? new() {
					CircleDimensionType = source.CircleDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes a length dimension mode. Its property list matches the free dimension mode
		/// exactly (LengthDimensionType, TextHorizontalType and the 20 shared settings), yet it
		/// maps to its own schema type.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode? ToSchemaLengthDimensionMode(PCBEnvironmentModeLengthDimensionMode? source){
			// The free and length modes have separate helpers, so changing one list does not
			// affect the other.
			return source != null
				? new(){
					Version = 1,
					LengthDimensionType = source.LengthDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Loads a length dimension mode with the same 22 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeLengthDimensionMode? ToPcbLengthDimensionMode(MessagePackSerializeSchemaPcbEnvironmentModeLengthDimensionMode? source){
			// Font and TextThickness are copied as they stand. A font value is not checked or
			// replaced with a default here.
			return source != null
				? new() {
					LengthDimensionType = source.LengthDimensionType,
					TextHorizontalType = source.TextHorizontalType,
					Thickness = source.Thickness,
					TextAlignType = source.TextAlignType,
					TextAngleType = source.TextAngleType,
					ArrowSize = source.ArrowSize,
					ArrowType = source.ArrowType,
					ArrowAlignType = source.ArrowAlignType,
					Header = source.Header,
					Footer = source.Footer,
					UpperTolerance = source.UpperTolerance,
					LowerTolerance = source.LowerTolerance,
					ToleranceTextScale = source.ToleranceTextScale,
					DisplayDigit = source.DisplayDigit,
					ZeroSuppressionType = source.ZeroSuppressionType,
					CreateLayer = source.CreateLayer,
					CreateLayerType = source.CreateLayerType,
					Font = source.Font,
					TextThickness = source.TextThickness,
					Width = source.Width,
					Height = source.Height,
					Pitch = source.Pitch,
				}
				: null;
		}
		/// <summary>
		/// Writes an assembly area mode. The area modes share LineBrokenType, CornerShapeType,
		/// ArcCornerRadius and IsSwapLineBrokenType; this one adds Height.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode? ToSchemaAssemblyAreaMode(PCBEnvironmentModeAssemblyAreaMode? source){
			// Version = 1 is stamped here too, so every schema object this file builds carries the
			// same version number.
			return source != null
				? new(){
					Version = 1,
					LineBrokenType = source.LineBrokenType,
					Height = source.Height,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads an assembly area mode, copying the five properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeAssemblyAreaMode? ToPcbAssemblyAreaMode(MessagePackSerializeSchemaPcbEnvironmentModeAssemblyAreaMode? source){
			// ArcCornerRadius is copied whatever CornerShapeType holds, so the stored radius
			// survives a round trip for every corner shape.
			return source != null
				? new() {
					LineBrokenType = source.LineBrokenType,
					Height = source.Height,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes a design rule area mode, which has only the four settings shared by the area
		/// modes.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode? ToSchemaDesignRuleAreaMode(PCBEnvironmentModeDesignRuleAreaMode? source){
			// IsSwapLineBrokenType is copied separately from LineBrokenType; neither one is
			// derived from the other.
			return source != null
				? new(){
					Version = 1,
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads a design rule area mode. The restricted area and cutout modes use the same
		/// four-property list with their own types.
		/// </summary>
		private PCBEnvironmentModeDesignRuleAreaMode? ToPcbDesignRuleAreaMode(MessagePackSerializeSchemaPcbEnvironmentModeDesignRuleAreaMode? source){
			// A null schema object leaves the mode null rather than filling the four settings with
			// defaults.
			return source != null
				? new() {
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes a height limit area mode: the four shared area settings plus HeightLimit.
		/// HeightLimit is a property apart from the Height of the assembly area mode.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode? ToSchemaHeightLimitAreaMode(PCBEnvironmentModeHeightLimitAreaMode? source){
			// That is five properties plus Version; HeightLimit is copied with no bound check.
			return source != null
				? new(){
					Version = 1,
					LineBrokenType = source.LineBrokenType,
					HeightLimit = source.HeightLimit,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads a height limit area mode with the same five properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeHeightLimitAreaMode? ToPcbHeightLimitAreaMode(MessagePackSerializeSchemaPcbEnvironmentModeHeightLimitAreaMode? source){
			// Each call returns a fresh object, so setting properties on the result does not write
			// back to the schema object it came from.
			return source != null
				? new() {
					LineBrokenType = source.LineBrokenType,
					HeightLimit = source.HeightLimit,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes a restricted area mode with the four shared area settings.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode? ToSchemaRestrictedAreaMode(PCBEnvironmentModeRestrictedAreaMode? source){
			return source != null
				? new(){
					Version = 1,
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads a restricted area mode, with the same four properties as the writer.
		/// </summary>
		private PCBEnvironmentModeRestrictedAreaMode? ToPcbRestrictedAreaMode(MessagePackSerializeSchemaPcbEnvironmentModeRestrictedAreaMode? source){
			return source != null
				? new() {
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes a cutout mode with the four shared area settings. Its list matches the restricted
		/// area and design rule area modes.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode? ToSchemaCutoutMode(PCBEnvironmentModeCutoutMode? source){
			return source != null
				? new(){
					Version = 1,
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads a cutout mode from its schema form, copying the four properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeCutoutMode? ToPcbCutoutMode(MessagePackSerializeSchemaPcbEnvironmentModeCutoutMode? source){
			return source != null
				? new() {
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes a copper mode: inner and outer thickness, IsStatic, the four shared line and
		/// corner settings, and the plane fill and pattern settings. That is 17 properties plus
		/// Version.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeCopperMode? ToSchemaCopperMode(PCBEnvironmentModeCopperMode? source){
			// GridPitch and the pattern values are copied whatever UseMesh, PlaneFilledType,
			// PlaneGridType or PlanePatternType hold. No setting here is made to depend on
			// another.
			return source != null
				? new(){
					Version = 1,
					InnerThickness = source.InnerThickness,
					OuterThickness = source.OuterThickness,
					LineBrokenType = source.LineBrokenType,
					IsStatic = source.IsStatic,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					UseMesh = source.UseMesh,
					PlaneFilledType = source.PlaneFilledType,
					PlaneGridType = source.PlaneGridType,
					PlanePatternType = source.PlanePatternType,
					GridPitch = source.GridPitch,
					PatternDiameter = source.PatternDiameter,
					PatternPitch = source.PatternPitch,
					PatternOffsetX = source.PatternOffsetX,
					PatternOffsetY = source.PatternOffsetY,
					IsHoundstoothCheckPattern = source.IsHoundstoothCheckPattern,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Loads a copper mode with the 17 properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeCopperMode? ToPcbCopperMode(MessagePackSerializeSchemaPcbEnvironmentModeCopperMode? source){
			// PatternOffsetX and PatternOffsetY go to their properties of the same name. Nothing
			// here converts units or swaps axes.
			return source != null
				? new() {
					InnerThickness = source.InnerThickness,
					OuterThickness = source.OuterThickness,
					LineBrokenType = source.LineBrokenType,
					IsStatic = source.IsStatic,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					UseMesh = source.UseMesh,
					PlaneFilledType = source.PlaneFilledType,
					PlaneGridType = source.PlaneGridType,
					PlanePatternType = source.PlanePatternType,
					GridPitch = source.GridPitch,
					PatternDiameter = source.PatternDiameter,
					PatternPitch = source.PatternPitch,
					PatternOffsetX = source.PatternOffsetX,
					PatternOffsetY = source.PatternOffsetY,
					IsHoundstoothCheckPattern = source.IsHoundstoothCheckPattern,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
		/// <summary>
		/// Writes the net length tuning mode: MaximumAmplitude, Gap, TrimmingLength and
		/// TuningShapeType.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode? ToSchemaTuningNetLengthsMode(PCBEnvironmentModeTuningNetLengthsMode? source){
			// None of the four is checked against the others, so a zero gap or amplitude is
			// written as it is.
			return source != null
				? new(){
					Version = 1,
					MaximumAmplitude = source.MaximumAmplitude,
					Gap = source.Gap,
					TrimmingLength = source.TrimmingLength,
					TuningShapeType = source.TuningShapeType,
				}
				: null;
		}
		/// <summary>
		/// Loads the net length tuning mode with the same four properties the writer stores.
		/// </summary>
		private PCBEnvironmentModeTuningNetLengthsMode? ToPcbTuningNetLengthsMode(MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode? source){
			return source != null
				? new() {
					MaximumAmplitude = source.MaximumAmplitude,
					Gap = source.Gap,
					TrimmingLength = source.TrimmingLength,
					TuningShapeType = source.TuningShapeType,
				}
				: null;
		}
		/// <summary>
		/// Writes a differential pair route mode. It carries OnSnapFollowingRoutes and
		/// StartWithStreetRoutingFromPadStack; Thickness, ThicknessHistory and IsAutoThickness; and
		/// the four line and corner settings shared with the area modes.
		/// </summary>
		private MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode? ToSchemaDifferentialPairRouteMode(PCBEnvironmentModeDifferentialPairRouteMode? source){
			// ThicknessHistory is assigned as one property like the others, with no handling of
			// its entries in this helper.
			return source != null
				? new(){
					Version = 1,
					OnSnapFollowingRoutes = source.OnSnapFollowingRoutes,
					StartWithStreetRoutingFromPadStack = source.StartWithStreetRoutingFromPadStack,
					ThicknessHistory = source.ThicknessHistory,
					Thickness = source.Thickness,
					IsAutoThickness = source.IsAutoThickness,
					LineBrokenType = source.LineBrokenType,
					CornerShapeType = source.CornerShapeType,
					ArcCornerRadius = source.ArcCornerRadius,
					IsSwapLineBrokenType = source.IsSwapLineBrokenType,
				}
				: null;
		}
	}
