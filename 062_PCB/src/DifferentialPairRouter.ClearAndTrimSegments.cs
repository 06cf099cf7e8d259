/*
 * Adds helpers to the differential-pair routing command, all working on the shared
 * data.Environment.TempEnv.RouteDifferentialPairInfo and data.TempDataManager.Objects.
 * ComputeOffsetPoints moves two end points onto lines through reference points, so paired track
 * ends line up for a given mouse direction. ClearDifferentialPairSegments takes the temporary
 * segments and tail vias of the last left and right nodes out of the temp object set.
 * RouteSelectedObjects wraps the result objects in a temporary route node, trims them with
 * RouteLogic.StopAtFirstObstacle, and writes the trimmed routes back into result under the
 * original net name.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Renrano.Type;
using Renrano.Resources;
using Renrano.Interface;
using Renrano.Utility.Log;
using Renrano.Interface.Manager;

using Data = Renrano.Data;
using Utility = Renrano.Utility;

/// <summary>
/// Routeコマンド
/// </summary>
internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
		public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE;

		private Utility.Pair<PointL, PointL> ComputeOffsetPoints(Data.PCB.DifferentialPairMultipleInfo info, long angle, long mouseAngle, PointL rp, PointL r, PointL hp, PointL h)
		{
			PointL retP = rp;
			PointL headP = r;

			// With angle ±1, c and rc are the intercepts of lines of slope angle through hp and h;
			// e.g. angle 1, hp=(10,20) gives c=10, and mouseAngle 0 with rp.Y=30 gives retP.X=20.
			if (angle == 1 || angle == -1)
			{
				long c = hp.Y - angle * hp.X;
				long rc = h.Y - angle * h.X;
				if (mouseAngle == 0 || mouseAngle == 180000000000L)
				{
					retP.X = (rp.Y - c) / angle;
					headP.X = (r.Y - rc) / angle;
				}
				else if (mouseAngle == 90000000000L || mouseAngle == 270000000000L)
				{
					retP.Y = angle * rp.X + c;
					headP.Y = angle * r.X + rc;
				}
				return new Utility.Pair<PointL, PointL>(retP, headP);
			}
			// Here the lines through rp and r have slope 1 (Y−X=d); angle 0 takes Y from hp or h
			// and solves X, while angle −2 takes X and solves Y.
			if (mouseAngle == 45000000000L || mouseAngle == 225000000000L)
			{
				long d = rp.Y - rp.X;
				long rd = r.Y - r.X;
				if (angle == 0)
				{
					retP.X = (hp.Y - d);
					retP.Y = hp.Y;
					headP.X = h.Y - rd;
					headP.Y = h.Y;
				}
				else if (angle == -2)
				{
					retP.X = hp.X;
					retP.Y = hp.X + d;
					headP.X = h.X;
					headP.Y = h.X + rd;
				}
			}
			else if (mouseAngle == 135000000000L || mouseAngle == 315000000000L)
			{
				// Same as above but on slope −1 lines (Y+X=d).
				long d = rp.Y + rp.X;
				long rd = r.Y + r.X;
				if (angle == 0)
				{
					retP.X = d - hp.Y;
					retP.Y = hp.Y;
					headP.X = rd - h.Y;
					headP.Y = h.Y;
				}
				else if (angle == -2)
				{
					retP.X = hp.X;
					retP.Y = d - hp.X;
					headP.X = h.X;
					headP.Y = rd - h.X;
				}
			}
			// Combinations not matched above return rp and r unchanged.
			return new Utility.Pair<PointL, PointL>(retP, headP);
		}

		private void ClearDifferentialPairSegments(IPCBDataCore data)
		{
			var info = data.Environment.TempEnv.RouteDifferentialPairInfo;

			info.AxisRoutes.TailNode.EditingSegments.Clear();

			foreach (var route in Enumerable.Concat(Enumerable.Last(info.NodesL).EditingSegments, Enumerable.Last(info.NodesR).EditingSegments))
			{
				if (route == null)
					continue;

				foreach (var item in route)
					data.TempDataManager.Objects.Remove(item);

				route.Clear();
			}

			// Keeps only the first, now emptied, segment list, so the next draw starts from one
			// entry.
			while (Enumerable.Last(info.NodesL).EditingSegments.Count > 1)
				Enumerable.Last(info.NodesL).EditingSegments.Remove(Enumerable.Last(Enumerable.Last(info.NodesL).EditingSegments)); //一つだけ残す

			while (Enumerable.Last(info.NodesR).EditingSegments.Count > 1)
				Enumerable.Last(info.NodesR).EditingSegments.Remove(Enumerable.Last(Enumerable.Last(info.NodesR).EditingSegments)); //一つだけ残す

			// Only removes the via from the temp objects; the node still references it.
			if (Enumerable.Last(info.NodesL).TailVia != null)
				data.TempDataManager.Objects.Remove(Enumerable.Last(info.NodesL).TailVia);

			if (Enumerable.Last(info.NodesR).TailVia != null)
				data.TempDataManager.Objects.Remove(Enumerable.Last(info.NodesR).TailVia);
		}

		private void RouteSelectedObjects(IPCBDataCore data, List<Data.PCB.AbstractData> result)
		{
			var node = new Data.PCB.PCBTempDataManager.RouteNode(data.Environment.TempEnv.RouteDifferentialPairInfo.AxisRoutes.TailNode.Layer);

			// result must be non-empty, because its first element supplies the net name and start
			// point.
			var startVia = result.FirstOrDefault();
			var netName = startVia.SharedNetName;
			Data.PCB.PCBTempDataManager.RouteSegment start = new Data.PCB.PCBTempDataManager.RouteSegment(new Data.PCB.Route(startVia.SharedNetName, startVia.SharedStartPointX, startVia.SharedStartPointY, startVia.SharedStartPointX, startVia.SharedStartPointY, startVia.SharedLineThickness, LineCapType.Circle, startVia.SharedLayer));
			node.EditingSegments.Add(start);

			foreach (var item in result)
			{
				item.SharedNetName = "TEMP";
				node.EditingSegments.Add(new Data.PCB.PCBTempDataManager.RouteSegment(item));
			}
			Renrano.Command.PCB.RouteLogic.StopAtFirstObstacle(data, node, data.Environment.OldMousePoint.X, data.Environment.OldMousePoint.Y);
			// result is refilled from every node segment, including the zero-length start segment.
			result.Clear();

			foreach (var n in node.EditingSegments)
			{
				var route = n.TailRoute as Data.PCB.Route;
				route.SharedNetName = netName;
				result.Add(route);
			}
		}
}
