/*
 * Converts a tangent route between the PCB model and its MessagePack schema record. It copies the
 * base route fields plus LineEndThickness field by field, and a null input gives null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class TangentRouteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTangentRoute, TangentRoute>
{
	private static readonly TangentRouteConverter instance = new TangentRouteConverter();
	internal static TangentRouteConverter GetInstance() => instance;

	public MessagePackSerializeSchemaTangentRoute Convert(TangentRoute item)
	{
		if (item is null) return null;
		// Writes Version 1; RouteConverter returns this record wherever a TangentRoute reaches it.
		return new MessagePackSerializeSchemaTangentRoute()
		{
			Version = 1,
			LineEndThickness = item.LineEndThickness,

			NetName = item.NetName,
			StartPointX = item.StartPointX,
			StartPointY = item.StartPointY,
			EndPointX = item.EndPointX,
			EndPointY = item.EndPointY,
			LineThickness = item.LineThickness,
			Layer = item.Layer,
			ID = item.ID,
		};
	}

	public TangentRoute Convert(MessagePackSerializeSchemaTangentRoute item)
	{
		if (item is null) return null;
		// RouteConverter sends schema tangent records here too, and the stored Version is not
		// read.
		return new TangentRoute()
		{
			LineEndThickness = item.LineEndThickness,

			NetName = item.NetName,
			StartPointX = item.StartPointX,
			StartPointY = item.StartPointY,
			EndPointX = item.EndPointX,
			EndPointY = item.EndPointY,
			LineThickness = item.LineThickness,
			Layer = item.Layer,
			ID = item.ID,
		};
	}

}
