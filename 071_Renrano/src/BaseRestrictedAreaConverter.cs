/*
 * Maps restricted areas between the PCB model and the version-1 MessagePack schema in both
 * directions. Each Convert first checks the runtime type and hands the known subtypes (height
 * limit, drill, component, route) to their own singleton converters. Only an object of none of
 * those types is copied here as a plain base area. Inner objects and path vertexes are converted
 * element by element through the shared data and vertex converters.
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

#region MessagePackSerializeSchemaBaseRestrictedArea

internal sealed class BaseRestrictedAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaBaseRestrictedArea,BaseRestrictedArea>, ISchemaConverter
{
	/// <summary>
	/// One stateless instance is shared by every caller through GetInstance.
	/// </summary>
	private static readonly BaseRestrictedAreaConverter _uniqueConverterInstance = new BaseRestrictedAreaConverter();

	internal static BaseRestrictedAreaConverter GetInstance() => _uniqueConverterInstance;

	public MessagePackSerializeSchemaBaseRestrictedArea Convert(BaseRestrictedArea item)
	{
		// The first matching case wins, so a listed subtype is never written as a bare base area;
		// null matches no type pattern and falls through to the null check below.
		switch(item)
		{
			case HeightLimitArea ha:
				{
					return HeightLimitAreaConverter.GetInstance().Convert(ha);
				}
			case DrillRestrictedArea da:
				{
					return DrillRestrictedAreaConverter.GetInstance().Convert(da);
				}
			case ComponentRestrictedArea ca:
				{
					return ComponentRestrictedAreaConverter.GetInstance().Convert(ca);
				}
			case RouteRestrictedArea ra:
				{
					return RouteRestrictedAreaConverter.GetInstance().Convert(ra);
				}
			default:
				break;
		}
		if (item != null)
		{
			var result = new MessagePackSerializeSchemaBaseRestrictedArea()
			{
				Version = 1,
				SupplementalClearance = item.SupplementalClearance,
			};
			// A null list stays null in the schema, while the reverse Convert turns a missing list
			// into an empty one, so null and empty both read back as empty.
			result.InnerObjects = item.InnerObjects?.Select(x => PcbAbstractDataConverter.GetInstance().Convert(x)).ToArray();
			result.Layer = item.Layer;
			result.PathVertexes = item.PathVertexes?.Select(x => AbstractPathVertexSchemaConverter.GetInstance().Convert(x)).ToArray();
			result.ID = item.ID;
			return result;
		}
		// Reached only for null input: Setting.Break is called and null is returned instead of
		// throwing.
		Renrano.Utility.Debug.Setting.Break();
		return null;
	}

	public BaseRestrictedArea Convert(MessagePackSerializeSchemaBaseRestrictedArea item)
	{
		switch(item)
		{
			case MessagePackSerializeSchemaHeightLimitArea ha:
				{
					return HeightLimitAreaConverter.GetInstance().Convert(ha);
				}
			case MessagePackSerializeSchemaDrillRestrictedArea da:
				{
					return DrillRestrictedAreaConverter.GetInstance().Convert(da);
				}
			case MessagePackSerializeSchemaComponentRestrictedArea ca:
				{
					return ComponentRestrictedAreaConverter.GetInstance().Convert(ca);
				}
			case MessagePackSerializeSchemaRouteRestrictedArea ra:
				{
					return RouteRestrictedAreaConverter.GetInstance().Convert(ra);
				}
			default:
				break;
		}
		if (item != null)
		{
			// Version is not read back here; only the field values are copied into the new base
			// area.
			var result = new BaseRestrictedArea()
			{
				SupplementalClearance = item.SupplementalClearance,
			};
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
		Renrano.Utility.Debug.Setting.Break();
		return null;
	}
}

#endregion
