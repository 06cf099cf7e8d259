/*
 * Converts a polyline route between the PCB model and its MessagePack schema record, copying net
 * name, thickness, layer and ID along with the X and Y coordinate sequences.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class PolyRouteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPolyRoute, PolyRoute>
{
	private static readonly PolyRouteConverter instance = new PolyRouteConverter();
	internal static PolyRouteConverter GetInstance() => instance;

	public MessagePackSerializeSchemaPolyRoute Convert(PolyRoute item)
	{
		if (item is null) return null;
		return new MessagePackSerializeSchemaPolyRoute()
		{
			Version = 1,
			NetName = item.NetName,
			PointX = item.PointX.ToArray(),
			PointY = item.PointY.ToArray(),
			LineThickness = item.LineThickness,
			Layer = item.Layer,
			ID = item.ID,
		};
	}

	public PolyRoute Convert(MessagePackSerializeSchemaPolyRoute item)
	{
		if (item is null) return null;
		return new PolyRoute()
		{
			NetName = item.NetName,
			PointX = new RaiseEventList<long>(item.PointX),
			PointY = new RaiseEventList<long>(item.PointY),
			LineThickness = item.LineThickness,
			Layer = item.Layer,
			ID = item.ID,
		};
	}

}
