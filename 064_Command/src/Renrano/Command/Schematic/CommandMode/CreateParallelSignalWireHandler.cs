/*
 * Turns a left-mouse release, made while no creation is in progress, into the start of a parallel
 * signal wire copy. A plain click gathers the free pins on the same side of a symbol as the
 * clicked pin. A drag gathers every unconnected pin and free wire end inside the dragged
 * rectangle. Either path passes its candidates to BuildParallelWireInfo, which accepts them only
 * if they all face one direction, sorts them along that side and returns them with a first point
 * and an axis flag. On success the result goes into DocConfig.ParallelSignalInfo and Handle
 * switches the document to InterpolationCopy mode.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PinDirection = Renrano.Type.VectorType;

namespace Renrano.Command.Schematic.CommandMode
{
	/// <summary>
	/// Holds no per-operation state of its own; everything a search produces is written into the
	/// document's DocConfig.
	/// </summary>
	internal sealed class CreateParallelSignalWireHandler : FreeLineHandlerBase
	{
		private CreateParallelSignalWireHandler()
		{
		}

		/// <summary>
		/// Creates the shared instance on the first call and returns that same object afterwards;
		/// the private constructor leaves this as the only way to get one.
		/// </summary>
		public static CreateParallelSignalWireHandler GetInstance()
		{
			bool flag = CreateParallelSignalWireHandler.instance == null;
			if (flag)
			{
				CreateParallelSignalWireHandler.instance = new CreateParallelSignalWireHandler();
			}
			return CreateParallelSignalWireHandler.instance;
		}

		public override DetailCmdExecuteType CommandType
		{
			get
			{
				return DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE;
			}
		}

		/// <summary>
		/// Acts only when DocConfig.CreatingMode is None; in any other mode it does nothing and
		/// still returns Success.
		/// </summary>
		public override OperationResult Handle(IDataCore data, int screenX, int screenY, DetailCommandModeManager manager)
		{
			CreatingMode creatingMode = data.DocConfig.CreatingMode;
			if (creatingMode == CreatingMode.None)
			{
				// Document coordinates of the release point, used only by the rectangle search;
				// the Y input is measured up from the bottom of the drawing area (DrawHeight minus
				// screenY) and uses the negated vertical offset.
				long pointX = CoordinatesConverter.Instance.ScreenToPoint((long)screenX, data.DocConfig.OffsetX, data.DocConfig.Scale);
				long pointY = CoordinatesConverter.Instance.ScreenToPoint((long)(((IDrawingDocument)data.ActiveDocument).DrawHeight - screenY), -data.DocConfig.OffsetY, data.DocConfig.Scale);
				Point screenPoint = new Point(screenX, screenY);
				PointL pointL = data.GetLogicPoint(screenPoint);
				// The release counts as a click when the left button is not held, or when the
				// logic point has not moved since the press; only a real drag selects by
				// rectangle.
				bool flag3 = !data.DocConfig.IsLeftMouseDown || (data.DocConfig.LeftMouseDownDuPoint.X == pointL.X && data.DocConfig.LeftMouseDownDuPoint.Y == pointL.Y);
				bool flag4;
				if (flag3)
				{
					flag4 = this.FindTargetsAtPoint(data, manager);
				}
				else
				{
					flag4 = this.FindTargetsInRange(data, pointX, pointY, manager);
				}
				bool flag5 = flag4;
				if (flag5)
				{
					// The current MoveWireInterpolationDatas becomes the single entry of the
					// parallel wire data. The mouse move is then replayed at the same screen
					// position, so the new mode starts from where the pointer already is.
					data.DocConfig.CreateParallelSignalWireDatas = new List<MoveWireInterpolationDatas>
					{
						data.DocConfig.MoveWireInterpolationDatas
					};
					data.DocConfig.CreatingMode = CreatingMode.InterpolationCopy;
					data.CommandManager.Commands.MouseMove.Exucecute(screenX, screenY);
				}
				// These three steps run whether or not a target was found, so the press state is
				// always cleared, temporary connection lines recomputed and the view redrawn.
				ReleaseLeftMouseCommand.GetInstance().Execute(data);
				new UpdateConnectionLineCommand().UpdateTempConnectionLinesForCreateSignalWireMode(data);
				ViewRefreshCommand.GetInstance().Execute(data);
			}
			return OperationResult.Success;
		}

		/// <summary>
		/// Searches at the stored pointer position from GetOldPoint rather than at the release
		/// point.
		/// </summary>
		private bool FindTargetsAtPoint(IDataCore data, DetailCommandModeManager manager)
		{
			PointL oldPoint = data.GetOldPoint();
			IEnumerable<string> netNames = ((NetNameLogic)data.NetNameLogic).GetPointNetNames(oldPoint, false);
			// No net, or several overlapping nets, at the point both cancel; the click must fall
			// on exactly one net.
			if (netNames.Count<string>() != 1)
			{
				return false;
			}
			string netName = netNames.First<string>();
			// Only visible pins of that net at the point are candidates, and the first of them is
			// taken as the clicked pin.
			IEnumerable<AbstractData> pins = from p in (IEnumerable<AbstractData>)Renrano.Command.Schematic.NetLogic.Instance.GetNetObjectsFromPoint(data.DataManager.Objects, netName, oldPoint, null)
			where p.ObjectType.Equals(ItemType.PinItem) && p.SharedVisible
			select p;
			if (!pins.Any<AbstractData>())
			{
				return false;
			}
			List<AbstractPin> list = new List<AbstractPin>();
			Pin pin = pins.First<AbstractData>() as Pin;
			// A pin that is already wired cannot start a parallel wire.
			bool flag = Renrano.Command.Schematic.NetLogic.Instance.IsConnectedPin(data.DataManager.Objects, (AbstractPin)pin);
			if (flag)
			{
				return false;
			}
			if (!pin.SharedVisible)
			{
				return false;
			}
			AbstractData parent = pin.GetParentObject();
			// A pin without a symbol parent is used on its own; for a symbol pin, its neighbours
			// on the same side are collected as well.
			bool flag2 = parent == null || !parent.ObjectType.Equals(ItemType.SymbolItem);
			if (flag2)
			{
				list.Add(pin);
			}
			else
			{
				Symbol symbol = parent as Symbol;
				// Pin numbers whose pin point is marked connected in the library definition. An
				// instance pin with such a number whose own first pin point is unconnected is
				// excluded, both the clicked pin here and its neighbours below.
				HashSet<string> value = CreateParallelSignalWireHandler.GetConnectedPinNumbers(data, symbol);
				bool flag3 = value.Contains(pin.SharedPinNo);
				if (flag3)
				{
					PinPoint pinPoint = pin.InnerObjects.GetObjects<PinPoint>().FirstOrDefault<PinPoint>();
					bool flag4 = pinPoint != null && !pinPoint.IsConnected;
					if (flag4)
					{
						return false;
					}
				}
				// Symbol body area, used below to judge whether two pins lie on the same side of
				// the symbol.
				RectangleLClass area = symbol.GetArea(AbstractData.AreaStates.ReducedClampingVisibleArea);
				foreach (int key in symbol.SharedInnerObjects.AllPinIDs)
				{
					AbstractPin pin2 = symbol.SharedInnerObjects[key] as AbstractPin;
					// A neighbour must share the clicked pin's X or its Y, so it sits in the same
					// column or row.
					bool flag5 = pin2.PointX == pin.PointX || pin2.PointY == pin.PointY;
					if (flag5)
					{
						MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
						maximalAreaBuilder.AddPoint(pin2.GetPinPointPoint());
						maximalAreaBuilder.AddPoint(pin.GetPinPointPoint());
						RectangleL rectangleL = maximalAreaBuilder.Build();
						// The box spanned by the two pin points is accepted when the pins
						// coincide, so the clicked pin passes its own test, or when the box
						// neither overlaps nor lies inside the body area. Two pins on one edge
						// pass this way, while a pin on the opposite edge at the same Y spans a
						// box across the body and is dropped.
						bool flag6 = (pin2.PointX == pin.PointX && pin2.PointY == pin.PointY) || (!area.IsHit(rectangleL) && !area.Contains(rectangleL));
						if (flag6)
						{
							bool flag7 = !Renrano.Command.Schematic.NetLogic.Instance.IsConnectedPin(data.DataManager.Objects, pin2) && pin2.SharedVisible;
							if (flag7)
							{
								bool flag8 = value.Contains(pin2.SharedPinNo);
								if (flag8)
								{
									PinPoint pinPoint2 = pin2.InnerObjects.GetObjects<PinPoint>().FirstOrDefault<PinPoint>();
									bool flag9 = pinPoint2 != null && !pinPoint2.IsConnected;
									if (flag9)
									{
										continue;
									}
								}
								list.Add(pin2);
							}
						}
					}
				}
			}
			// The sort direction is chosen by where the click lies relative to the centre of the
			// collected pins. A click above the centre (greater Y) sorts Y descending, and a click
			// to its right sorts X descending, so the order starts on the side nearest the click.
			// Example: pins at Y 10, 50 and 90 give a centre of 50; a click at Y 80 sets isTop,
			// and the order becomes 90, 50, 10.
			MaximalAreaBuilder maximalAreaBuilder2 = new MaximalAreaBuilder();
			foreach (AbstractPin ap in list)
			{
				maximalAreaBuilder2.AddPoint(ap.CenterPoint());
			}
			PointL centerPoint = maximalAreaBuilder2.Build().GetCenterPoint();
			bool isTop = oldPoint.Y > centerPoint.Y;
			bool isRight = oldPoint.X > centerPoint.X;
			// The click search supplies no wire ends, so only the pin directions decide the
			// result.
			Pair<List<Pair<AbstractData, PointL>>, PointL, bool> pair = this.BuildParallelWireInfo(list, new List<Pair<AbstractData, PointL>>(), isTop, isRight);
			bool flag10 = pair != null;
			if (flag10)
			{
				// The third element is true for the vertical buckets and is passed negated.
				data.DocConfig.ParallelSignalInfo = WireMoveInterpolator.GetInstance().GetParallelSignalInfo(data, pair.Type1, pair.Type2, !pair.Type3);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns an empty set when the symbol has no library instance ID or when no project or
		/// library is found for it. Otherwise it collects the pin numbers of every gate-linked
		/// symbol pin in the library whose first pin point is connected.
		/// </summary>
		private static HashSet<string> GetConnectedPinNumbers(IDataCore data, Symbol symbol)
		{
			HashSet<string> hashSet = new HashSet<string>();
			bool flag = string.IsNullOrEmpty(symbol.LibraryInstanceID);
			HashSet<string> result;
			if (flag)
			{
				result = hashSet;
			}
			else
			{
				IProjectManager parentProject = data.ParentProject;
				Library library = (parentProject != null) ? ((IProjectManagerData)parentProject).GetLibrary(symbol.LibraryInstanceID) : null;
				bool flag2 = library == null;
				if (flag2)
				{
					result = hashSet;
				}
				else
				{
					foreach (LibraryHasSymbolGroup sg in library.SymbolGroups)
					{
						foreach (LibraryHasGate gate in sg.Gates)
						{
							// A gate without a linked symbol contributes nothing.
							bool flag3 = gate.SymbolLink == null;
							if (!flag3)
							{
								foreach (int pinID in gate.SymbolLink.InnerObjects.PinShapeIDs)
								{
									AbstractData pin = gate.SymbolLink.InnerObjects[pinID];
									bool flag4 = pin != null;
									if (flag4)
									{
										PinPoint pinPoint = pin.SharedInnerObjects.GetObjects<PinPoint>().FirstOrDefault<PinPoint>();
										bool flag5 = pinPoint != null && pinPoint.IsConnected;
										if (flag5)
										{
											hashSet.Add(pin.SharedPinNo);
										}
									}
								}
							}
						}
					}
					result = hashSet;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the press point and the release point as opposite corners of a rectangle, then
		/// gathers the pins and free wire ends inside it.
		/// </summary>
		private bool FindTargetsInRange(IDataCore data, long pointX, long pointY, DetailCommandModeManager manager)
		{
			long num = data.DocConfig.LeftMouseDownDuPoint.Y;
			long num2 = pointY;
			long num3 = data.DocConfig.LeftMouseDownDuPoint.X;
			long num4 = pointX;
			bool isLeft = true;
			bool isTop = true;
			// The corners are swapped into ascending order. isLeft becomes false when the press X
			// is the larger one, and isTop becomes false when the press Y is the larger one; these
			// flags later set the X and Y sort directions. Example: press at X=100 and release at
			// X=40 give a span from 40 to 100 with isLeft false, so X sorts ascending.
			bool flag = num3 > num4;
			if (flag)
			{
				isLeft = false;
				long num6 = num3;
				num3 = num4;
				num4 = num6;
			}
			bool flag2 = num > num2;
			if (flag2)
			{
				isTop = false;
				long num7 = num;
				num = num2;
				num2 = num7;
			}
			// Width and height cannot be negative after the swaps.
			RectangleL rectangleL = new RectangleL(num3, num, num4 - num3, num2 - num);
			List<AbstractPin> list = new List<AbstractPin>();
			Dictionary<string, HashSet<string>> dictionary = new Dictionary<string, HashSet<string>>();
			foreach (int key in data.DataManager.Objects.AllPinIDs)
			{
				AbstractPin pin = data.DataManager.Objects[key] as AbstractPin;
				bool flag3 = pin.SharedVisible;
				if (flag3)
				{
					PinPoint pinPoint = pin.SharedInnerObjects.GetObjects<PinPoint>().FirstOrDefault<PinPoint>();
					// A pin qualifies only if it is visible and has a first pin point that exists,
					// is unconnected and has its centre inside the rectangle.
					bool flag4 = pinPoint != null && !pinPoint.IsConnected && rectangleL.Contains(pinPoint.CenterPoint());
					if (flag4)
					{
						Symbol symbol = pin.GetParentObject() as Symbol;
						bool flag5 = symbol != null && symbol.LibraryInstanceID != null;
						if (flag5)
						{
							// Connected pin numbers are cached per library instance ID, so each ID
							// is looked up only once per drag. This pin's point is already known
							// to be unconnected, so membership alone is enough to exclude it. Pins
							// without a symbol parent, or whose symbol has a null ID, are added
							// directly.
							bool flag6 = !dictionary.ContainsKey(symbol.LibraryInstanceID);
							if (flag6)
							{
								dictionary[symbol.LibraryInstanceID] = CreateParallelSignalWireHandler.GetConnectedPinNumbers(data, symbol);
							}
							bool flag7 = dictionary[symbol.LibraryInstanceID].Contains(pin.SharedPinNo);
							if (flag7)
							{
								continue;
							}
						}
						list.Add(pin);
					}
				}
			}
			List<Pair<AbstractData, PointL>> list2 = new List<Pair<AbstractData, PointL>>();
			// Each wire contributes at most one end. It takes the start if the start lies in the
			// rectangle and no other object of the wire's net sits there; otherwise it takes the
			// end under the same test.
			foreach (int key2 in data.DataManager.Objects.AllSignalWireIDs)
			{
				SignalWire signalWire = data.DataManager.Objects[key2] as SignalWire;
				bool flag8 = rectangleL.Contains(signalWire.GetStartPoint());
				bool flag9 = rectangleL.Contains(signalWire.GetEndPoint());
				bool flag10 = !flag8 && !flag9;
				if (!flag10)
				{
					bool flag11 = flag8;
					if (flag11)
					{
						PointL startPoint = signalWire.GetStartPoint();
						bool flag12 = !Renrano.Command.Schematic.NetLogic.Instance.GetNetObjectsFromPoint(data.DataManager.Objects, signalWire.SharedNetName, startPoint, signalWire).Any<AbstractData>();
						if (flag12)
						{
							list2.Add(new Pair<AbstractData, PointL>(signalWire, startPoint));
							continue;
						}
					}
					bool flag13 = flag9;
					if (flag13)
					{
						PointL endPoint = signalWire.GetEndPoint();
						bool flag14 = !Renrano.Command.Schematic.NetLogic.Instance.GetNetObjectsFromPoint(data.DataManager.Objects, signalWire.SharedNetName, endPoint, signalWire).Any<AbstractData>();
						if (flag14)
						{
							list2.Add(new Pair<AbstractData, PointL>(signalWire, endPoint));
						}
					}
				}
			}
			Pair<List<Pair<AbstractData, PointL>>, PointL, bool> pair = this.BuildParallelWireInfo(list, list2, isTop, isLeft);
			bool flag15 = pair == null;
			if (flag15)
			{
				return false;
			}
			data.DocConfig.ParallelSignalInfo = WireMoveInterpolator.GetInstance().GetParallelSignalInfo(data, pair.Type1, pair.Type2, !pair.Type3);
			return true;
		}

		/// <summary>
		/// Puts each pin's first pin point and each wire end into one of four direction buckets. It
		/// returns null when no bucket, or more than one bucket, has entries. Otherwise it returns
		/// the filled bucket sorted along its side, the first sorted point, and false for the right
		/// or left bucket or true for bottom or top.
		/// </summary>
		private Pair<List<Pair<AbstractData, PointL>>, PointL, bool> BuildParallelWireInfo(IEnumerable<AbstractPin> pins, List<Pair<AbstractData, PointL>> wireEnds, bool sortYDescending, bool sortXDescending)
		{
			List<Pair<AbstractData, PointL>> list = new List<Pair<AbstractData, PointL>>();
			List<Pair<PointL, AbstractData>> list2 = new List<Pair<PointL, AbstractData>>();
			List<Pair<PointL, AbstractData>> list3 = new List<Pair<PointL, AbstractData>>();
			List<Pair<PointL, AbstractData>> list4 = new List<Pair<PointL, AbstractData>>();
			List<Pair<PointL, AbstractData>> list5 = new List<Pair<PointL, AbstractData>>();
			foreach (AbstractPin abstractPin in pins)
			{
				// Only the first pin point of each pin is used, because the break after the switch
				// leaves this inner loop after one pass; a pin whose direction is none of the four
				// cases lands in no bucket.
				foreach (int key in abstractPin.SharedInnerObjects.PinPointIDs)
				{
					PointL pointL = abstractPin.SharedInnerObjects[key].CenterPoint();
					PinDirection pinDirection = abstractPin.GetPinDirection();
					VectorType.BitType bitType = pinDirection.ToBitType();
					switch (bitType)
					{
					case VectorType.BitType.ToRight:
						list2.Add(new Pair<PointL, AbstractData>(pointL, abstractPin));
						break;
					case VectorType.BitType.ToLeft:
						list3.Add(new Pair<PointL, AbstractData>(pointL, abstractPin));
						break;
					case VectorType.BitType.ToTop:
						list4.Add(new Pair<PointL, AbstractData>(pointL, abstractPin));
						break;
					case VectorType.BitType.ToBottom:
						list5.Add(new Pair<PointL, AbstractData>(pointL, abstractPin));
						break;
					}
					break;
				}
			}
			foreach (Pair<AbstractData, PointL> pair in wireEnds)
			{
				AbstractData type = pair.Type1;
				PointL type2 = pair.Type2;
				// Wire ends are bucketed by exact line angle: 0 goes to bottom, 90000000000 to
				// right, 180000000000 to top and 270000000000 to left. Any other value is skipped.
				long num = type.LineAngle();
				bool flag = num <= 90000000000L;
				if (flag)
				{
					bool flag2 = num != 0L;
					if (flag2)
					{
						bool flag3 = num != 90000000000L;
						if (flag3)
						{
							continue;
						}
						list2.Add(new Pair<PointL, AbstractData>(type2, type));
					}
					else
					{
						list5.Add(new Pair<PointL, AbstractData>(type2, type));
					}
				}
				else
				{
					bool flag4 = num == 180000000000L;
					if (!flag4)
					{
						bool flag5 = num == 270000000000L;
						if (flag5)
						{
							list3.Add(new Pair<PointL, AbstractData>(type2, type));
						}
					}
					else
					{
						list4.Add(new Pair<PointL, AbstractData>(type2, type));
					}
				}
			}
			bool right = list2.Any<Pair<PointL, AbstractData>>();
			bool left = list3.Any<Pair<PointL, AbstractData>>();
			bool bottom = list5.Any<Pair<PointL, AbstractData>>();
			bool top = list4.Any<Pair<PointL, AbstractData>>();
			// No candidates at all, such as a drag over empty space, yields null.
			bool flag7 = !right && !left && !bottom && !top;
			Pair<List<Pair<AbstractData, PointL>>, PointL, bool> result;
			if (flag7)
			{
				result = null;
			}
			else
			{
				int num2 = 0;
				bool flag8 = right;
				if (flag8)
				{
					num2++;
				}
				bool flag9 = left;
				if (flag9)
				{
					num2++;
				}
				bool flag10 = bottom;
				if (flag10)
				{
					num2++;
				}
				bool flag11 = top;
				if (flag11)
				{
					num2++;
				}
				// Mixed directions, for example one right-facing pin with one left-facing pin,
				// also yield null, so the caller reports that no target was found.
				bool flag12 = num2 > 1;
				if (flag12)
				{
					result = null;
				}
				else
				{
					bool flag13 = right;
					if (flag13)
					{
						// The right and left buckets sort by X, the bottom and top buckets by Y.
						// List.Sort is not stable, so entries with equal coordinates may come out
						// in any order.
						LambdaComparer<Pair<PointL, AbstractData>> comparer = new LambdaComparer<Pair<PointL, AbstractData>>(this.CreateXComparer(sortXDescending));
						list2.Sort(comparer);
						foreach (Pair<PointL, AbstractData> pair2 in list2)
						{
							list.Add(new Pair<AbstractData, PointL>(pair2.Type2, pair2.Type1));
						}
						PointL type3 = list.First<Pair<AbstractData, PointL>>().Type2;
						result = new Pair<List<Pair<AbstractData, PointL>>, PointL, bool>(list, type3, false);
					}
					else
					{
						bool flag14 = left;
						if (flag14)
						{
							LambdaComparer<Pair<PointL, AbstractData>> comparer2 = new LambdaComparer<Pair<PointL, AbstractData>>(this.CreateXComparer(sortXDescending));
							list3.Sort(comparer2);
							foreach (Pair<PointL, AbstractData> pair3 in list3)
							{
								list.Add(new Pair<AbstractData, PointL>(pair3.Type2, pair3.Type1));
							}
							PointL type4 = list.First<Pair<AbstractData, PointL>>().Type2;
							result = new Pair<List<Pair<AbstractData, PointL>>, PointL, bool>(list, type4, false);
						}
						else
						{
							bool flag15 = bottom;
							if (flag15)
							{
								LambdaComparer<Pair<PointL, AbstractData>> comparer3 = new LambdaComparer<Pair<PointL, AbstractData>>(this.CreateYComparer(sortYDescending));
								list5.Sort(comparer3);
								foreach (Pair<PointL, AbstractData> pair4 in list5)
								{
									list.Add(new Pair<AbstractData, PointL>(pair4.Type2, pair4.Type1));
								}
								PointL type5 = list.First<Pair<AbstractData, PointL>>().Type2;
								// true marks the vertical buckets, bottom here and top below.
								result = new Pair<List<Pair<AbstractData, PointL>>, PointL, bool>(list, type5, true);
							}
							else
							{
								LambdaComparer<Pair<PointL, AbstractData>> comparer4 = new LambdaComparer<Pair<PointL, AbstractData>>(this.CreateYComparer(sortYDescending));
								list4.Sort(comparer4);
								foreach (Pair<PointL, AbstractData> pair5 in list4)
								{
									list.Add(new Pair<AbstractData, PointL>(pair5.Type2, pair5.Type1));
								}
								PointL type6 = list.First<Pair<AbstractData, PointL>>().Type2;
								result = new Pair<List<Pair<AbstractData, PointL>>, PointL, bool>(list, type6, true);
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Compares by Y, and descending flips the sign. Example: Y 10 against 20 gives -1
		/// ascending, so 10 comes first; descending gives 1, so 20 comes first. Equal Y gives 0.
		/// </summary>
		private Func<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>, int> CreateYComparer(bool descending)
		{
			return delegate(Pair<PointL, AbstractData> first, Pair<PointL, AbstractData> second)
			{
				int num4;
				if (descending)
				{
					num4 = -1;
				}
				else
				{
					num4 = 1;
				}
				int num5 = num4;
				bool flag = first.Type1.Y == second.Type1.Y;
				int result;
				if (flag)
				{
					result = 0;
				}
				else
				{
					result = num5 * ((first.Type1.Y < second.Type1.Y) ? -1 : 1);
				}
				return result;
			};
		}

		/// <summary>
		/// Works like CreateYComparer but on the X coordinate.
		/// </summary>
		private Func<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>, int> CreateXComparer(bool descending)
		{
			return delegate(Pair<PointL, AbstractData> first, Pair<PointL, AbstractData> second)
			{
				int num4;
				if (descending)
				{
					num4 = -1;
				}
				else
				{
					num4 = 1;
				}
				int num5 = num4;
				bool flag = first.Type1.X == second.Type1.X;
				int result;
				if (flag)
				{
					result = 0;
				}
				else
				{
					result = num5 * ((first.Type1.X < second.Type1.X) ? -1 : 1);
				}
				return result;
			};
		}

		/// <summary>
		/// Backing field for GetInstance, shared by all callers.
		/// </summary>
		private static CreateParallelSignalWireHandler instance;
	}
}
