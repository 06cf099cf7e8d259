/*
 * Copies a copper polygon to and from its version-1 MessagePack schema object, field by field,
 * with null input giving null output and no debug break. Layer type, net name, outline and inner
 * line thicknesses and inner offset are copied directly. Inner objects and path vertexes go
 * through the shared data and vertex converters one element at a time.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using System.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Polygon = Renrano.Data.PCB.Polygon;

#region MessagePackSerializeSchemaPcbPolygon

/// <summary>
/// Converts a copper polygon. Polygon here means Renrano.Data.PCB.Polygon, set by the using alias
/// above, and not the WPF shape class.
/// </summary>
internal sealed class PolygonConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbPolygon, Polygon>, ISchemaConverter
{
	private static readonly PolygonConverter2 _uniqueConverterInstance = new PolygonConverter2();

	internal static PolygonConverter2 GetInstance() => _uniqueConverterInstance;

	public MessagePackSerializeSchemaPcbPolygon Convert(Polygon item)
	{
		if (item != null)
		{
			// Version is stamped as 1 on write and ignored on read.
			var result = new MessagePackSerializeSchemaPcbPolygon()
			{
				Version = 1,
				LayerType = item.LayerType,
				NetName = item.NetName,
				OutlineThickness = item.OutlineThickness,
				InnerlineThickness = item.InnerlineThickness,
				InnerOffset = item.InnerOffset,
			};
			result.InnerObjects = item.InnerObjects?.Select(x => PcbAbstractDataConverter.GetInstance().Convert(x)).ToArray();
			result.Layer = item.Layer;
			// A polygon with three path vertexes writes a three-element array in the same order; a
			// null list is written as null rather than as an empty array.
			result.PathVertexes = item.PathVertexes?.Select(x => AbstractPathVertexSchemaConverter.GetInstance().Convert(x)).ToArray();
			result.ID = item.ID;
			return result;
		}
		return null;
	}

	public Polygon Convert(MessagePackSerializeSchemaPcbPolygon item)
	{
		if (item != null)
		{
			var result = new Polygon()
			{
				LayerType = item.LayerType,
				NetName = item.NetName,
				OutlineThickness = item.OutlineThickness,
				InnerlineThickness = item.InnerlineThickness,
				InnerOffset = item.InnerOffset,
			};
			// Missing arrays in the schema become empty RaiseEventLists, so the rebuilt polygon
			// never holds null InnerObjects or PathVertexes.
			result.InnerObjects = new RaiseEventList<AbstractData>(item.InnerObjects?.Select(x => PcbAbstractDataConverter.GetInstance().Convert(x)) ?? Enumerable.Empty<AbstractData>())
			{
			};
			result.Layer = item.Layer;
			result.PathVertexes = new RaiseEventList<AbstractPathVertex>(item.PathVertexes?.Select(x => AbstractPathVertexSchemaConverter.GetInstance().Convert(x)) ?? Enumerable.Empty<AbstractPathVertex>())
			{
			};
			result.ID = item.ID;
			return result;
		}
		return null;
	}
}

#endregion
