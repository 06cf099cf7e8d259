/*
 * Converts the routing setting to and from its Version 1 schema type. It has eleven properties,
 * named for obstacle handling, snapping, net-length tuning, loop routes, pad-angle starts,
 * auto-connection, the multiple-via pattern and keeping connections while objects move. Each
 * property is copied directly under the same name on both sides, and null input gives null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbRouteSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbRouteSetting, PCBRouteSetting>
{
	public MessagePackSerializeSchemaPcbRouteSetting Convert(PCBRouteSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbRouteSetting()
		{
			Version = 1,
			StopAtFirstObstacleDuringRouting = item.StopAtFirstObstacleDuringRouting,
			WalkAroundObstacles = item.WalkAroundObstacles,
			KeepOnSnapDuringInterpolation = item.KeepOnSnapDuringInterpolation,
			TuningNetLengthDuringRouting = item.TuningNetLengthDuringRouting,
			StopByDesiredLength = item.StopByDesiredLength,
			IsAllowLoopRoute = item.IsAllowLoopRoute,
			IsShowConfirmLoopDialog = item.IsShowConfirmLoopDialog,
			IsStartRouteFollowToPadAngle = item.IsStartRouteFollowToPadAngle,
			IsAutoConnectRouteToSnapedNetPoint = item.IsAutoConnectRouteToSnapedNetPoint,
			RouteMultipleViaPatten = item.RouteMultipleViaPatten,
			IsKeepRoutingConnectionWhenMovingObject = item.IsKeepRoutingConnectionWhenMovingObject,
		};
	}

	/// <summary>
	/// Decoding must list the same eleven properties as encoding. Any property left out here comes
	/// back, after a save and load, at whatever value a new PCBRouteSetting starts with.
	/// </summary>
	public PCBRouteSetting Convert(MessagePackSerializeSchemaPcbRouteSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new PCBRouteSetting()
		{
			StopAtFirstObstacleDuringRouting = item.StopAtFirstObstacleDuringRouting,
			WalkAroundObstacles = item.WalkAroundObstacles,
			KeepOnSnapDuringInterpolation = item.KeepOnSnapDuringInterpolation,
			TuningNetLengthDuringRouting = item.TuningNetLengthDuringRouting,
			StopByDesiredLength = item.StopByDesiredLength,
			IsAllowLoopRoute = item.IsAllowLoopRoute,
			IsShowConfirmLoopDialog = item.IsShowConfirmLoopDialog,
			IsStartRouteFollowToPadAngle = item.IsStartRouteFollowToPadAngle,
			IsAutoConnectRouteToSnapedNetPoint = item.IsAutoConnectRouteToSnapedNetPoint,
			RouteMultipleViaPatten = item.RouteMultipleViaPatten,
			IsKeepRoutingConnectionWhenMovingObject = item.IsKeepRoutingConnectionWhenMovingObject,
		};
	}

	/// <summary>
	/// Callers share one instance created at static initialization, and it carries no state between
	/// calls.
	/// </summary>
	internal static PcbRouteSettingConverter GetInstance() => _msgpackSerializeSchemaPcbRouteSettingConverter;

	private static readonly PcbRouteSettingConverter _msgpackSerializeSchemaPcbRouteSettingConverter = new PcbRouteSettingConverter();
}
