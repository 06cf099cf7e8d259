/*
 * Converts PCB layer objects and their dimension annotations between the in-memory model types and
 * the MessagePack schema types, in both directions. Each direction dispatches in two levels: the
 * layer-data method picks a converter by runtime type, and any dimension goes on to a dimension
 * dispatcher that picks a per-kind converter. Each per-kind converter copies properties one by one
 * into a new object and keeps no state between calls. The to-schema side writes Version = 1 on
 * every object it builds, and the to-model side never reads it. A property survives a save and
 * reload only if both paired converters copy it.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;

internal sealed partial class PcbSchemaConverter2
{
	/// <summary>
	/// Entry point for turning one model layer object into its schema form. Dimensions take the
	/// first case, so a dimension of any kind is routed through ToSchemaDimension. Other kinds go
	/// to converters defined elsewhere in the class.
	/// </summary>
	MessagePackSerializeSchemaAbstractLayerData ToSchemaLayerData(AbstractLayerData a)
	{
		// Cases are tried from top to bottom, and the first one that matches wins. C# rejects a
		// case that an earlier case already covers, so a derived type must stay above its base
		// type. A null argument matches no type pattern and falls through to default.
		switch (a)
		{
			case AbstractDimension b:
				return ToSchemaDimension(b);
			case ArcRoute c:
				return ToSchemaArcRoute(c);
			case Image c:
				return ToSchemaPcbImage(c);
			case Text c:
				return ToSchemaPcbText(c);
			case Circle c:
				return ToSchemaPcbCircle(c);
			case Rectangle c:
				return ToSchemaPcbRectangle(c);
			case Line c:
				return ToSchemaPcbLine(c);
			// The default case is reached by null and by any subtype without its own case.
			default:
				if(a != null)
				{
					// For a non-null subtype with no dedicated case, only the base fields are kept
					// (Version, Layer, LayerType and ID). Every property the subtype adds is
					// dropped from the saved data.
					return new MessagePackSerializeSchemaAbstractLayerData() { Version = 1,
					Layer  = a.Layer,
					LayerType  = a.LayerType,
					ID  = a.ID
					};
				}
				else
				{
					// Null input goes through the Setting.Break hook before the method returns
					// null. The leaf converters below return null without that call.
					Setting.Break();
					return null;
				}
		}
	}

	/// <summary>
	/// Second level of the to-schema dispatch, reached from ToSchemaLayerData for every
	/// AbstractDimension. It returns the dimension-specific schema type, and the caller can return
	/// that as layer data.
	/// </summary>
	MessagePackSerializeSchemaAbstractDimension ToSchemaDimension(AbstractDimension a)
	{
		// As in ToSchemaLayerData, a type pattern never matches null. Each leaf converter called
		// from here therefore gets a non-null argument.
		switch (a)
		{
			case ArrowText b:
				return ToSchemaArrowText(b);
			case RectangleDimension c:
				return ToSchemaRectangleDimension(c);
			case FreeDimension c:
				return ToSchemaFreeDimension(c);
			case PadDimension c:
				return ToSchemaPadDimension(c);
			case LengthDimension c:
				return ToSchemaLengthDimension(c);
			case AngleDimension c:
				return ToSchemaAngleDimension(c);
			case CornerRDimension c:
				return ToSchemaCornerRDimension(c);
			case CornerCDimension c:
				return ToSchemaCornerCDimension(c);
			case CircleDimension c:
				return ToSchemaCircleDimension(c);
			case DistanceDimension c:
				return ToSchemaDistanceDimension(c);
			// Reached by null or by an AbstractDimension subtype with no case above.
			default:
				if(a != null)
				{
					// The fallback keeps the common dimension styling: font, text size and pitch,
					// line thicknesses, relative point, alignment, arrow settings, digits, zero
					// suppression, header and footer, and tolerances. It also keeps the layer
					// identity. Fields that belong only to a subtype, such as targets or points,
					// are lost.
					return new MessagePackSerializeSchemaAbstractDimension() { Version = 1,
					FontName  = a.FontName,
					TextSizeX  = a.TextSizeX,
					TextSizeY  = a.TextSizeY,
					TextPitch  = a.TextPitch,
					TextLineThickness  = a.TextLineThickness,
					DimensionLineThickness  = a.DimensionLineThickness,
					RelativePointX  = a.RelativePointX,
					RelativePointY  = a.RelativePointY,
					TextAlignType  = a.TextAlignType,
					TextAngleType  = a.TextAngleType,
					ArrowAlignType  = a.ArrowAlignType,
					ArrowType  = a.ArrowType,
					DisplayDigit  = a.DisplayDigit,
					ZeroSuppressionType  = a.ZeroSuppressionType,
					Header  = a.Header,
					Footer  = a.Footer,
					ArrowSize  = a.ArrowSize,
					UpperTolerance  = a.UpperTolerance,
					LowerTolerance  = a.LowerTolerance,
					ToleranceTextScale  = a.ToleranceTextScale,
					Layer  = a.Layer,
					LayerType  = a.LayerType,
					ID  = a.ID
					};
				}
				else
				{
					// Same null handling as in ToSchemaLayerData: Setting.Break is called, then
					// null is returned.
					Setting.Break();
					return null;
				}
		}
	}

	/// <summary>
	/// Besides the shared dimension fields, ArrowText carries a start point and a Text string. The
	/// same set of fields must appear in ToModelArrowText to survive a round trip.
	/// </summary>
	MessagePackSerializeSchemaArrowText ToSchemaArrowText(ArrowText a)
	{
		// The null guard matters only for direct calls. Through ToSchemaDimension, a is always
		// non-null.
		if(a != null)
		{
			return new MessagePackSerializeSchemaArrowText() { Version = 1,
			StartPointX  = a.StartPointX,
			StartPointY  = a.StartPointY,
			Text  = a.Text,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		// Null in gives null out here, without the Setting.Break call that the dispatchers make.
		return null;
	}

	/// <summary>
	/// Adds PadDimensionType and TargetID to the shared fields. TargetID is copied as a plain
	/// value, so whatever it refers to must be present in the loaded data for the reference to
	/// resolve. ToModelRectangleDimension reads back the same set of fields.
	/// </summary>
	MessagePackSerializeSchemaRectangleDimension ToSchemaRectangleDimension(RectangleDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaRectangleDimension() { Version = 1,
			PadDimensionType  = a.PadDimensionType,
			TargetID  = a.TargetID,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// Copies LengthDimensionType and two free points (start and end X/Y) with no target ID. The
	/// geometry lives entirely in these coordinates, so all four must be copied in both directions.
	/// </summary>
	MessagePackSerializeSchemaFreeDimension ToSchemaFreeDimension(FreeDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaFreeDimension() { Version = 1,
			LengthDimensionType  = a.LengthDimensionType,
			StartPointX  = a.StartPointX,
			StartPointY  = a.StartPointY,
			EndPointX  = a.EndPointX,
			EndPointY  = a.EndPointY,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// The only dimension here that stores TargetLayer and TargetLayerType as well as TargetID,
	/// alongside PadDimensionType. Leaving either target-layer field out of this method or
	/// ToModelPadDimension would lose it on reload.
	/// </summary>
	MessagePackSerializeSchemaPadDimension ToSchemaPadDimension(PadDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaPadDimension() { Version = 1,
			PadDimensionType  = a.PadDimensionType,
			TargetID  = a.TargetID,
			TargetLayer  = a.TargetLayer,
			TargetLayerType  = a.TargetLayerType,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// Copies LengthDimensionType and a single TargetID on top of the shared fields. It has no
	/// stored points, unlike FreeDimension.
	/// </summary>
	MessagePackSerializeSchemaLengthDimension ToSchemaLengthDimension(LengthDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaLengthDimension() { Version = 1,
			LengthDimensionType  = a.LengthDimensionType,
			TargetID  = a.TargetID,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// An angle is defined by two targets, each an ID paired with a point type. The pairs are kept
	/// in order 1 and 2, and swapping them would change which target is the first reference.
	/// </summary>
	MessagePackSerializeSchemaAngleDimension ToSchemaAngleDimension(AngleDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaAngleDimension() { Version = 1,
			TargetID1  = a.TargetID1,
			TargetPointType1  = a.TargetPointType1,
			TargetID2  = a.TargetID2,
			TargetPointType2  = a.TargetPointType2,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// Copies one TargetID on top of the shared fields. It is the smallest of the target-based
	/// dimension converters in this file.
	/// </summary>
	MessagePackSerializeSchemaCornerRDimension ToSchemaCornerRDimension(CornerRDimension a)
	{
		if(a != null)
		{
			return new MessagePackSerializeSchemaCornerRDimension() { Version = 1,
			TargetID  = a.TargetID,
			FontName  = a.FontName,
			TextSizeX  = a.TextSizeX,
			TextSizeY  = a.TextSizeY,
			TextPitch  = a.TextPitch,
			TextLineThickness  = a.TextLineThickness,
			DimensionLineThickness  = a.DimensionLineThickness,
			RelativePointX  = a.RelativePointX,
			RelativePointY  = a.RelativePointY,
			TextAlignType  = a.TextAlignType,
			TextAngleType  = a.TextAngleType,
			ArrowAlignType  = a.ArrowAlignType,
			ArrowType  = a.ArrowType,
			DisplayDigit  = a.DisplayDigit,
			ZeroSuppressionType  = a.ZeroSuppressionType,
			Header  = a.Header,
			Footer  = a.Footer,
			ArrowSize  = a.ArrowSize,
			UpperTolerance  = a.UpperTolerance,
			LowerTolerance  = a.LowerTolerance,
			ToleranceTextScale  = a.ToleranceTextScale,
			Layer  = a.Layer,
			LayerType  = a.LayerType,
			ID  = a.ID
			};
		}
		return null;
	}

	/// <summary>
	/// Entry point for turning a schema layer object back into a model object; it mirrors
	/// ToSchemaLayerData. Schema dimensions go first to ToModelDimension. The other kinds go to
	/// FromSchema converters defined elsewhere in the class.
	/// </summary>
	AbstractLayerData ToModelLayerData(MessagePackSerializeSchemaAbstractLayerData a)
	{
		// Cases are tried from top to bottom, so the abstract schema dimension type catches every
		// dimension before the later cases are checked.
		switch (a)
		{
			case MessagePackSerializeSchemaAbstractDimension b:
				return ToModelDimension(b);
			case MessagePackSerializeSchemaArcRoute c:
				return FromSchemaArcRoute(c);
			case MessagePackSerializeSchemaPcbImage c:
				return FromSchemaPcbImage(c);
			case MessagePackSerializeSchemaPcbText c:
				return FromSchemaPcbText(c);
			case MessagePackSerializeSchemaPcbCircle c:
				return FromSchemaPcbCircle(c);
			case MessagePackSerializeSchemaPcbRectangle c:
				return FromSchemaPcbRectangle(c);
			case MessagePackSerializeSchemaPcbLine c:
				return FromSchemaPcbLine(c);
			// Unlike the to-schema side, nothing here rebuilds a plain base object. A bare
			// MessagePackSerializeSchemaAbstractLayerData, such as the fallback ToSchemaLayerData
			// builds, matches no case. It therefore goes through Setting.Break and comes back as
			// null, just like a null input.
			default:
				Setting.Break();
				return null;
		}
	}

	/// <summary>
	/// Second level of the to-model dispatch, reached from ToModelLayerData for every schema
	/// dimension. Each case hands the value to the matching per-kind converter.
	/// </summary>
	AbstractDimension ToModelDimension(MessagePackSerializeSchemaAbstractDimension a)
	{
		switch (a)
		{
			case MessagePackSerializeSchemaArrowText b:
				return ToModelArrowText(b);
			case MessagePackSerializeSchemaRectangleDimension c:
				return ToModelRectangleDimension(c);
			case MessagePackSerializeSchemaFreeDimension c:
				return ToModelFreeDimension(c);
			case MessagePackSerializeSchemaPadDimension c:
				return ToModelPadDimension(c);
			case MessagePackSerializeSchemaLengthDimension c:
				return ToModelLengthDimension(c);
			case MessagePackSerializeSchemaAngleDimension c:
				return ToModelAngleDimension(c);
			case MessagePackSerializeSchemaCornerRDimension c:
				return ToModelCornerRDimension(c);
			case MessagePackSerializeSchemaCornerCDimension c:
				return FromSchemaCornerCDimension(c);
			case MessagePackSerializeSchemaCircleDimension c:
				return FromSchemaCircleDimension(c);
			case MessagePackSerializeSchemaDistanceDimension c:
				return FromSchemaDistanceDimension(c);
			// A plain MessagePackSerializeSchemaAbstractDimension, as written by the
			// ToSchemaDimension fallback, ends here and yields null, as does null input.
			default:
				Setting.Break();
				return null;
		}
	}

	/// <summary>
	/// Inverse of ToSchemaArrowText: it copies the same properties back into a new ArrowText. The
	/// schema Version is ignored, so any version number gives the same model.
	/// </summary>
	ArrowText ToModelArrowText(MessagePackSerializeSchemaArrowText a)
	{
		if(a != null)
		{
			return new ArrowText() { 
			StartPointX = a.StartPointX, 
			StartPointY = a.StartPointY, 
			Text = a.Text, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		// Reached only when called directly with null, because the dispatcher never passes null.
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaRectangleDimension. PadDimensionType and TargetID come back as stored,
	/// and no check is made that the target exists.
	/// </summary>
	RectangleDimension ToModelRectangleDimension(MessagePackSerializeSchemaRectangleDimension a)
	{
		if(a != null)
		{
			return new RectangleDimension() { 
			PadDimensionType = a.PadDimensionType, 
			TargetID = a.TargetID, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaFreeDimension. Start and end points are restored exactly as saved, with
	/// no change to their values.
	/// </summary>
	FreeDimension ToModelFreeDimension(MessagePackSerializeSchemaFreeDimension a)
	{
		if(a != null)
		{
			return new FreeDimension() { 
			LengthDimensionType = a.LengthDimensionType, 
			StartPointX = a.StartPointX, 
			StartPointY = a.StartPointY, 
			EndPointX = a.EndPointX, 
			EndPointY = a.EndPointY, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaPadDimension, including TargetLayer and TargetLayerType. A new field
	/// added to one of these two methods must be added to the other as well.
	/// </summary>
	PadDimension ToModelPadDimension(MessagePackSerializeSchemaPadDimension a)
	{
		if(a != null)
		{
			return new PadDimension() { 
			PadDimensionType = a.PadDimensionType, 
			TargetID = a.TargetID, 
			TargetLayer = a.TargetLayer, 
			TargetLayerType = a.TargetLayerType, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaLengthDimension. LengthDimensionType and TargetID are copied back along
	/// with the shared fields.
	/// </summary>
	LengthDimension ToModelLengthDimension(MessagePackSerializeSchemaLengthDimension a)
	{
		if(a != null)
		{
			return new LengthDimension() { 
			LengthDimensionType = a.LengthDimensionType, 
			TargetID = a.TargetID, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaAngleDimension. Target 1 and target 2 keep their order, each with its own
	/// point type.
	/// </summary>
	AngleDimension ToModelAngleDimension(MessagePackSerializeSchemaAngleDimension a)
	{
		if(a != null)
		{
			return new AngleDimension() { 
			TargetID1 = a.TargetID1, 
			TargetPointType1 = a.TargetPointType1, 
			TargetID2 = a.TargetID2, 
			TargetPointType2 = a.TargetPointType2, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}

	/// <summary>
	/// Inverse of ToSchemaCornerRDimension. It restores TargetID and the shared dimension fields,
	/// and returns null for null input.
	/// </summary>
	CornerRDimension ToModelCornerRDimension(MessagePackSerializeSchemaCornerRDimension a)
	{
		if(a != null)
		{
			return new CornerRDimension() { 
			TargetID = a.TargetID, 
			FontName = a.FontName, 
			TextSizeX = a.TextSizeX, 
			TextSizeY = a.TextSizeY, 
			TextPitch = a.TextPitch, 
			TextLineThickness = a.TextLineThickness, 
			DimensionLineThickness = a.DimensionLineThickness, 
			RelativePointX = a.RelativePointX, 
			RelativePointY = a.RelativePointY, 
			TextAlignType = a.TextAlignType, 
			TextAngleType = a.TextAngleType, 
			ArrowAlignType = a.ArrowAlignType, 
			ArrowType = a.ArrowType, 
			DisplayDigit = a.DisplayDigit, 
			ZeroSuppressionType = a.ZeroSuppressionType, 
			Header = a.Header, 
			Footer = a.Footer, 
			ArrowSize = a.ArrowSize, 
			UpperTolerance = a.UpperTolerance, 
			LowerTolerance = a.LowerTolerance, 
			ToleranceTextScale = a.ToleranceTextScale, 
			Layer = a.Layer, 
			LayerType = a.LayerType, 
			ID = a.ID 
			};
		}
		return null;
	}
}
