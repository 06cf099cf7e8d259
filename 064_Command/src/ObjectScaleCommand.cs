/*
 * Scales the inner objects of a symbol about a base point, on the chosen axes only. Every change
 * goes through the window's point, radius and origin commands inside one multi-entry sheet
 * section. ScaleObject returns NG for a non-finite scale, a scale at or below -1.9, a target that
 * is not a symbol with inner objects, or an empty area. CalcPoint does the arithmetic for each
 * coordinate. A pin is scaled by the far edge of its area and then shifted back, so the pin's
 * length stays the same.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Linq;

internal sealed class ObjectScaleCommand
{
	private static ObjectScaleCommand _instance;
	private ObjectScaleCommand()
	{
	}
	public static ObjectScaleCommand Instance()
	{
		if (_instance == null)
		{
			_instance = new ObjectScaleCommand();
		}
		return _instance;
	}
	/// <summary>
	/// Pushes cp2 away from cp1 by half of ratio times their offset, per axis. For example, cp1.X
	/// 0, cp2.X 100 and ratio 1 give 100 + 50 = 150. isYaxis governs X and isXaxis governs Y. The
	/// product is truncated to long before the integer halving. At ratio -2 every point would land
	/// on cp1.
	/// </summary>
	private PointL CalcPoint(PointL cp1, PointL cp2, double ratio, bool isXaxis, bool isYaxis)
	{
		long x2	= (isYaxis ? cp2.X + (long)((cp2.X - cp1.X) * ratio) / 2 : cp2.X);
		long y2	= (isXaxis ? cp2.Y + (long)((cp2.Y - cp1.Y) * ratio) / 2 : cp2.Y);
		return new PointL(x2, y2);
	}
	public CommandResult ScaleObject(IDataCore window, AbstractData target, double scale, bool isXaxis, bool isYaxis)
	{
		if (Double.IsNaN(scale))
		{
			return CommandResult.NG;
		}
		if (Double.IsInfinity(scale))
		{
			return CommandResult.NG;
		}
		if (scale <= -1.9)
		{
			return CommandResult.NG;
		}
		if (!(target is Symbol symbol) || symbol.SharedInnerObjects == null)
		{
			return CommandResult.NG;
		}
		var bd = target.GetArea(AbstractData.AreaStates.VISIBLE | AbstractData.AreaStates.SELECTABLE | AbstractData.AreaStates.TEXT);
		if (bd.IsEmpty)
		{
			return CommandResult.NG;
		}
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			var areaCenter = bd.GetCenterPoint();
			var center = target.CenterPoint();
			var basePoint = center;
			double r = scale;
			{
				// When the symbol's centre lies outside its area, the base point is clamped to the
				// nearest edge on each axis, so scaling starts from the area border.
				if (bd.Contains(center) == false)
				{
					if (center.X < bd.Left)
					{
						basePoint.X = bd.Left;
					}
					else if (center.X > bd.Right)
					{
						basePoint.X = bd.Right;
					}
					if (center.Y < bd.Top)
					{
						basePoint.Y = bd.Top;
					}
					else if (center.Y > bd.Bottom)
					{
						basePoint.Y = bd.Bottom;
					}
				}
				var d1 = ((Symbol)target).InnerObjects;
				for (int i = 0; i < d1.Objects.Count(); i++)
				{
					var data = d1.Objects.At(i);
					// Null entries and pin point items are not scaled directly.
					if (data == null || data.ObjectType.Equals(ItemType.PinPointItem))
					{
						continue;
					}
					PointL p;
					if (data.ObjectType.Equals(ItemType.PinItem))
					{
						var oldPos = new PointL(data.SharedPointX, data.SharedPointY);
						var hotPos = new PointL(data.SharedPointX, data.SharedPointY);
						if (data.SharedInnerObjects != null)
						{
							var pp = data.SharedInnerObjects.GetObjects<PinPoint>().FirstOrDefault();
							if (pp != null)
							{
								PointL ppos = new PointL(data.SharedPointX, data.SharedPointY);
								ppos = pp.CenterPoint();
								// The far edge is used as the anchor only when the pin point sits
								// on the pin's own position. For example, an area from left 0 to
								// right 10 with the pin point at x 0 gives hotPos.X 10.
								if (ppos == oldPos)
								{
									var tArea = data.GetArea(AbstractData.AreaStates.VISIBLE | AbstractData.AreaStates.SELECTABLE);
									/*Left-Right*/
									if (tArea.Left == ppos.X)
									{
										hotPos.X = tArea.Right;
									}
									else if (tArea.Right == ppos.X)
									{
										hotPos.X = tArea.Left;
									}
									//Top-Bottom
									if (tArea.Top == ppos.Y)
									{
										hotPos.Y = tArea.Bottom;
									}
									else if (tArea.Bottom == ppos.Y)
									{
										hotPos.Y = tArea.Top;
									}
								}
							}
						}
						p = CalcPoint(basePoint, new PointL(hotPos.X, hotPos.Y), r, isXaxis, isYaxis);
						// Adding oldPos - hotPos moves the pin position by the same amount the
						// anchor moved, so the pin keeps its length.
						window.CommandManager.Commands.SetPoint.Exucecute(data.ID, p.X + (oldPos.X - hotPos.X), p.Y + (oldPos.Y - hotPos.Y));
					}
					else
					{
						var k = CalcPoint(basePoint, new PointL(data.SharedPointX, data.SharedPointY), scale, isXaxis, isYaxis);
						window.CommandManager.Commands.SetPoint.Exucecute(data.ID, k.X, k.Y);
					}

					// Start and end points are scaled for every object that was not skipped, pins
					// included.
					var k2 = CalcPoint(basePoint, new PointL(data.SharedStartPointX, data.SharedStartPointY), scale, isXaxis, isYaxis);
					window.CommandManager.Commands.SetStartPoint.Exucecute(data.ID, k2.X, k2.Y);
					var k3 = CalcPoint(basePoint, new PointL(data.SharedEndPointX, data.SharedEndPointY), scale, isXaxis, isYaxis);
					window.CommandManager.Commands.SetEndPoint.Exucecute(data.ID, k3.X, k3.Y);

					if (data.SharedPointXs != null)
					{
						for (int j = 0; j < data.SharedPointXs.Count; ++j)
						{
							var p2 = CalcPoint(basePoint, new PointL(data.SharedPointXs[j], data.SharedPointYs[j]), scale, isXaxis, isYaxis);
							window.CommandManager.Commands.SetPoint.Exucecute(data.ID, j, p2.X, p2.Y);
						}
					}

					if (data.SharedRadius > 0)
					{
						// The radius grows by half the scale, matching CalcPoint. For example,
						// radius 10 with scale 1 gives 15, truncated to long.
						var newRadius = data.SharedRadius + data.SharedRadius * scale / 2;
						window.CommandManager.Commands.SetRadius.Exucecute(data.ID, (long)newRadius);
					}
				}
				// With cp1 equal to cp2 the offset is zero, so the origin is set to the symbol's
				// own centre, unchanged.
				var p3 = CalcPoint(center, center, scale, isXaxis, isYaxis);
				window.CommandManager.Commands.SetObjectOrigin.Exucecute(target.ID, p3.X, p3.Y);
			}
		}
		return CommandResult.OK;
	}
}
