/*
 * Converts a general restricted area to and from its version-1 MessagePack schema object. The area
 * carries component, electric and drill restriction flags, a height limit, allowed net names and a
 * fill type. Both directions copy fields one to one and return null for null input. Nested inner
 * objects and path vertexes go through the shared converters.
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

#region MessagePackSerializeSchemaRestrictedArea

internal sealed class RestrictedAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRestrictedArea, RestrictedArea>, ISchemaConverter
{
	private static readonly RestrictedAreaConverter _uniqueConverterInstance = new RestrictedAreaConverter();

	internal static RestrictedAreaConverter GetInstance() => _uniqueConverterInstance;

	public MessagePackSerializeSchemaRestrictedArea Convert(RestrictedArea item)
	{
		if (item != null)
		{
			// AllowedNetNames has no null guard, so ToArray throws ArgumentNullException if the
			// area's list is null, unlike InnerObjects and PathVertexes below, which may be null.
			var result = new MessagePackSerializeSchemaRestrictedArea()
			{
				Version = 1,
				ComponentRestriction = item.ComponentRestriction,
				ElectricRestriction = item.ElectricRestriction,
				DrillRestriction = item.DrillRestriction,
				HeightLimit = item.HeightLimit,
				SupplementalClearance = item.SupplementalClearance,
				AllowedNetNames = item.AllowedNetNames.ToArray(),
				FilledType = item.FilledType,
				AllowNoneNet = item.AllowNoneNet,
			};
			// A null InnerObjects list is written as null, and reading it back yields an empty
			// list.
			result.InnerObjects = item.InnerObjects?.Select(x => PcbAbstractDataConverter.GetInstance().Convert(x)).ToArray();
			result.Layer = item.Layer;
			result.PathVertexes = item.PathVertexes?.Select(x => AbstractPathVertexSchemaConverter.GetInstance().Convert(x)).ToArray();
			result.ID = item.ID;
			return result;
		}
		return null;
	}

	public RestrictedArea Convert(MessagePackSerializeSchemaRestrictedArea item)
	{
		if (item != null)
		{
			// Net names are passed straight into a new RaiseEventList and need no element
			// converter, since they are plain strings.
			var result = new RestrictedArea()
			{
				ComponentRestriction = item.ComponentRestriction,
				ElectricRestriction = item.ElectricRestriction,
				DrillRestriction = item.DrillRestriction,
				HeightLimit = item.HeightLimit,
				SupplementalClearance = item.SupplementalClearance,
				AllowedNetNames = new RaiseEventList<string>(item.AllowedNetNames),
				FilledType = item.FilledType,
				AllowNoneNet = item.AllowNoneNet,
			};
			// Each schema inner object is turned back into model data by the shared
			// PcbAbstractDataConverter, and a missing array gives an empty list.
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
