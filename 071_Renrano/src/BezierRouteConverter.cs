/*
 * Maps a Bezier route between its in-memory PCB object and its MessagePack schema record, copying
 * the start and end points, the two contact points, net name, line thickness, layer and ID field
 * by field in both directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class BezierRouteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaBezierRoute, BezierRoute>
{
	private static readonly BezierRouteConverter instance = new BezierRouteConverter();
	/// <summary>
	/// Returns the one shared instance; the converter has no fields besides this instance, so every
	/// caller can reuse it.
	/// </summary>
	internal static BezierRouteConverter GetInstance() => instance;

	public MessagePackSerializeSchemaBezierRoute Convert(BezierRoute item)
	{
		if (item is null) return null;
		// Stamps Version 1 on the record; the reverse Convert below never reads Version back.
		return new MessagePackSerializeSchemaBezierRoute()
		{
			Version = 1,
			ContactPointX1 = item.ContactPointX1,
			ContactPointY1 = item.ContactPointY1,
			ContactPointY2 = item.ContactPointY2,
			ContactPointX2 = item.ContactPointX2,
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

	public BezierRoute Convert(MessagePackSerializeSchemaBezierRoute item)
	{
		if (item is null) return null;
		return new BezierRoute()
		{
			ContactPointX1 = item.ContactPointX1,
			ContactPointY1 = item.ContactPointY1,
			ContactPointY2 = item.ContactPointY2,
			ContactPointX2 = item.ContactPointX2,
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
