/*
 * Converts a route restricted area to and from its version-1 MessagePack schema object. The area
 * holds allowed net names, a flag for allowing no net and a supplemental clearance.
 * BaseRestrictedAreaConverter sends route areas here, and both directions return null for null
 * input.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using System.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface;

#region MessagePackSerializeSchemaRouteRestrictedArea

internal sealed class RouteRestrictedAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteRestrictedArea, RouteRestrictedArea>, ISchemaConverter
{
	private static readonly RouteRestrictedAreaConverter _uniqueConverterInstance = new RouteRestrictedAreaConverter();

	internal static RouteRestrictedAreaConverter GetInstance() => _uniqueConverterInstance;

	public MessagePackSerializeSchemaRouteRestrictedArea Convert(RouteRestrictedArea item)
	{
		if (item != null)
		{
			// AllowedNetNames is copied with ToArray, which throws if the list is null; the
			// collections below are null-guarded instead.
			var result = new MessagePackSerializeSchemaRouteRestrictedArea()
			{
				Version = 1,
				AllowedNetNames = item.AllowedNetNames.ToArray(),
				AllowNoneNet = item.AllowNoneNet,
				SupplementalClearance = item.SupplementalClearance,
			};
			// Null inner objects or path vertexes are written as null, and the reverse Convert
			// reads them back as empty lists.
			result.InnerObjects = item.InnerObjects?.Select(x => PcbAbstractDataConverter.GetInstance().Convert(x)).ToArray();
			result.Layer = item.Layer;
			result.PathVertexes = item.PathVertexes?.Select(x => AbstractPathVertexSchemaConverter.GetInstance().Convert(x)).ToArray();
			result.ID = item.ID;
			return result;
		}
		return null;
	}

	public RouteRestrictedArea Convert(MessagePackSerializeSchemaRouteRestrictedArea item)
	{
		if (item != null)
		{
			// The schema's Version is not checked here; fields are copied one to one.
			var result = new RouteRestrictedArea()
			{
				AllowedNetNames = new RaiseEventList<string>(item.AllowedNetNames),
				AllowNoneNet = item.AllowNoneNet,
				SupplementalClearance = item.SupplementalClearance,
			};
			// Each inner object is converted in order by PcbAbstractDataConverter.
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
