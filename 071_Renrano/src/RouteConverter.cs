/*
 * Converts routes between the PCB model and MessagePack schema records, sending Bezier and tangent
 * routes to their own converters and handling plain routes itself. The same dispatch runs in both
 * directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;

internal sealed class RouteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRoute, Route>
{
	private static readonly RouteConverter instance = new RouteConverter();
	internal static RouteConverter GetInstance() => instance;

	public MessagePackSerializeSchemaRoute Convert(Route item)
	{
		// Subtypes are tested first, in their own switch. A BezierRoute also matches Route, so
		// checking it before the Route case is what keeps its extra fields.
		switch (item)
		{
			case BezierRoute valueBezierRoute: return BezierRouteConverter.GetInstance().Convert(valueBezierRoute);
			case TangentRoute valueTangentRoute: return TangentRouteConverter.GetInstance().Convert(valueTangentRoute);
		}
		switch (item)
		{
			// Any Route not caught above, including other subtypes, is written with only the base
			// route fields.
			case Route valueRoute:
				return new MessagePackSerializeSchemaRoute()
				{
					Version = 1,

					NetName = valueRoute.NetName,
					StartPointX = valueRoute.StartPointX,
					StartPointY = valueRoute.StartPointY,
					EndPointX = valueRoute.EndPointX,
					EndPointY = valueRoute.EndPointY,
					LineThickness = valueRoute.LineThickness,
					Layer = valueRoute.Layer,
					ID = valueRoute.ID,
				};
			// This branch is reached only for a null item, because type patterns never match null.
			// Setting.Break is called and null is returned.
			default:
				Setting.Break();
				return null;
		}
	}

	public Route Convert(MessagePackSerializeSchemaRoute item)
	{
		switch (item)
		{
			case MessagePackSerializeSchemaBezierRoute value: return BezierRouteConverter.GetInstance().Convert(value);
			case MessagePackSerializeSchemaTangentRoute value: return TangentRouteConverter.GetInstance().Convert(value);
		}
		switch (item)
		{
			case MessagePackSerializeSchemaRoute valueRoute:
				return new Route()
				{
					NetName = valueRoute.NetName,
					StartPointX = valueRoute.StartPointX,
					StartPointY = valueRoute.StartPointY,
					EndPointX = valueRoute.EndPointX,
					EndPointY = valueRoute.EndPointY,
					LineThickness = valueRoute.LineThickness,
					Layer = valueRoute.Layer,
					ID = valueRoute.ID,
				};
			default:
				Setting.Break();
				return null;
		}
	}
}
