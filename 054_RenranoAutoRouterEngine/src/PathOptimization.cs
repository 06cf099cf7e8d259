/*
 * Builds and reshapes wire paths for a Route as lists of PointL corners. PreAutoRoute tries cheap
 * straight, L- and Z-shaped routes, and TemplateAutoRoute replays a matching template path.
 * GetShortestPath instead walks back along the predecessor links that a search left in
 * route.Nodes. PreAutoRoute and GetShortestPath list the goal end first, while TemplateAutoRoute
 * begins at the real start, and an empty list from any of the three means no route. Candidates are
 * checked with the route's HasErrorFor... and barricade methods. Optimaize, Simplnize,
 * Verticalnize and BondPoint then reshape a finished list, using the cross- and dot-product
 * helpers at the end to classify each corner.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace Renrano.AutoRouter.Engine
{
    public class PathOptimization
    {

		/// <summary>
		/// TemplateAutoRoute takes a parameter of the same name, which hides this field inside that
		/// method.
		/// </summary>
		public static bool isCompactTyp = false;//配線方式をコンパクトにするかどうか判定

		/// <summary>
		/// Decides whether template segment vS–vE can stand in for the route sPt–ePt. The template
		/// ends are first ordered so vS is nearer sPt; then each end must share an X or a Y with
		/// its own endpoint. Finally the two direction vectors must both be vertical, both be
		/// horizontal, or have slopes of the same sign. Example: sPt (0,0), ePt (10,10), vS (0,5),
		/// vE (10,20) gives aligned ends and slopes 1 and 1.5, so the result is true.
		/// </summary>
		public static bool IsSimilar(PointL sPt, PointL ePt, PointL vS, PointL vE)
		{
			double length;
			double length2;
			double length3;
			double length4;
			// These are the absolute X and Y offsets from sPt to vS; they are squared below to
			// compare distances without a square root.
			if (vS.X - sPt.X >= 0)
			{
				length = vS.X - sPt.X;
			} 
			else
			{
				length = sPt.X - vS.X;
			}
			if (vS.Y - sPt.Y >= 0)
			{
				length2 = vS.Y - sPt.Y;
			}
			else
			{
				length2 = sPt.Y - vS.Y;
			}
			double num1 = length * length + length2 * length2;
			if (vE.X - sPt.X >= 0)
			{
				length3 = vE.X - sPt.X;
			}
			else
			{
				length3 = sPt.X - vE.X;
			}
			if (vE.Y - sPt.Y >= 0)
			{
				length4 = vE.Y - sPt.Y;
			}
			else
			{
				length4 = sPt.Y - vE.Y;
			}
			double num2 = length3 * length3 + length4 * length4;
				// Swap so vS is always the template end nearer sPt, because the alignment tests
				// below pair vS with sPt and vE with ePt.
				if (num1 > num2)
				{
					PointL swap = vS;
					vS = vE;
					vE = swap;
				}
			bool first = false;
			bool second = false;
			if (vS.X == sPt.X)
			{
				first = true;
			}
			else if (vS.Y == sPt.Y)
			{
				first = true;
			}
			if (vE.X == ePt.X)
			{
				second = true;
			}
			else if (vE.Y == ePt.Y)
			{
				second = true;
			}
			if (!first || !second)
			{
				return false;
			}
			length = ePt.X - sPt.X;
			length2 = ePt.Y - sPt.Y;
			length3 = vE.X - vS.X;
			length4 = vE.Y - vS.Y;

			// Both pairs vertical, or both horizontal, counts as similar. One vertical and the
			// other horizontal does not. Otherwise the sign of the product of the two slopes
			// decides, so a rising route cannot match a falling template.
			if (length == 0 && length3 == 0)
			{
				return true;
			}
			else if (length2 == 0 && length4 == 0)
			{
				return true;
			}
			else if (length == 0 && length4 == 0 || length2 == 0 && length3 == 0 || length2 / length * length4 / length3 < 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Replays the corner sequence of path between the route's real start and real goal when
		/// IsSimilar accepts path's ends for sPt and ePt. Each turn is placed one snapStep before
		/// or past the template corner. The side is chosen by whether the previous output corner
		/// lies within the span of the following template segment, and isCompactTyp flips every
		/// such choice. Returns empty when path has fewer than two points, the ends are not
		/// similar, or HasErrorForWire rejects the result.
		/// </summary>
		public static List<PointL> TemplateAutoRoute(Route route, List<PointL> path, PointL sPt, PointL ePt, bool isCompactTyp)
		{
			List<PointL> newPts = new List<PointL>();
			int count = path.Count;
			if (count >= 2)
			{
						PointL vS = path.First();
						PointL vE = path[count - 1];
						if (IsSimilar(sPt, ePt, vS, vE))
						{
							long snapStep = route.SnapStep;
							// IsSimilar above was checked with the caller's sPt and ePt; from here
							// on the real start and goal are used.
							sPt = route.RealStart;
							ePt = route.RealGoal;
							PointL prev;
							PointL current;
							PointL swap = path[0];
							double length;
							double length2;
							double length3;
							double length4;
							if (swap.X - sPt.X >= 0)
							{
								length = swap.X - sPt.X;
							}
							else
							{
								length = sPt.X - swap.X;
							}
							if (swap.Y - sPt.Y >= 0)
							{
								length2 = swap.Y - sPt.Y;
							}
							else
							{
								length2 = sPt.Y - swap.Y;
							}
							double sLength = length * length + length2 * length2;
							if (swap.X - sPt.X >= 0)
							{
								length3 = swap.X - ePt.X;
							}
							else
							{
								length3 = ePt.X - swap.X;
							}
							if (swap.Y - sPt.Y >= 0)
							{
								length4 = swap.Y - ePt.Y;
							}
							else
							{
								length4 = ePt.Y - swap.Y;
							}
							// eLength is the squared distance from path[0] to ePt. The sign tests
							// on sPt only decide the sign of length3 and length4, and squaring
							// removes it.
							double eLength = length3 * length3 + length4 * length4;
							// List.Reverse works in place, so the caller's list changes order when
							// its first point is nearer the goal.
							if (sLength > eLength) path.Reverse();
							// prev is the corner not yet emitted and current the corner being
							// built. current keeps the coordinate set by the earlier turn, so each
							// turn changes only one axis.
							prev = current = sPt;
							newPts.Add(sPt);
							int pCount = path.Count;
							if(isCompactTyp == true)
							{
								// Example: RealStart (2,0), RealGoal (12,12), snapStep 2, path
								// (0,0),(0,10),(10,10). On the vertical step the next span is X
								// 0..10 and prev.X 2 lies inside, so current.Y becomes 12 and prev
								// moves to (2,12). The final horizontal step sets prev.Y to 12 and
								// closes with (2,12) and (12,12).
								for (int n = 1; n < pCount; n++)
								{
									PointL p = path[n - 1];
									PointL cur = path[n];
									// Segments whose ends differ in both X and Y, and zero-length
									// segments, fall through both branches and add nothing.
									if (p.X == cur.X)
									{
										if (p.Y != cur.Y)
										{
											// The final template segment gets no offset: prev is
											// aligned with ePt on X and the route ends there. ePt
											// is appended only from this branch or its horizontal
											// twin.
											if (n == pCount - 1)
											{
												prev.X = ePt.X;
												newPts.Add(prev);
												newPts.Add(ePt);
												break;
											}
											// This is the span of the following template segment,
											// path[n] to path[n+1]; n is below pCount-1 here, so
											// path[n+1] exists.
											long min = path[n].X;
											long max = path[n + 1].X;
											if (min > max)
											{
												min = path[n + 1].X;
												max = path[n].X;
											}
											if (p.Y < cur.Y)
											{
												if (prev.X < min || prev.X > max)
												{
													current.Y = cur.Y - snapStep;
												}
												else
												{
													current.Y = cur.Y + snapStep;
												}
											}
											else
											{
												if (prev.X < min || prev.X > max)
												{
													current.Y = cur.Y + snapStep;
												}
												else
												{
													current.Y = cur.Y - snapStep;
												}
											}
											newPts.Add(prev);
											prev = current;
										}
									}
									else if (p.Y == cur.Y)
									{
										if (n == pCount - 1)
										{
											prev.Y = ePt.Y;
											newPts.Add(prev);
											newPts.Add(ePt);
											break;
										}
										long min = path[n].Y;
										long max = path[n + 1].Y;
										if (min > max)
										{
											min = path[n + 1].Y;
											max = path[n].Y;
										}
										if (p.X < cur.X)
										{
											if (prev.Y < min || prev.Y > max)
											{
												current.X = cur.X - snapStep;
											}
											else
											{
												current.X = cur.X + snapStep;
											}
										}
										else
										{
											if (prev.Y < min || prev.Y > max)
											{
												current.X = cur.X + snapStep;
											}
											else
											{
												current.X = cur.X - snapStep;
											}
										}
										newPts.Add(prev);
										prev = current;
									}
								}
							} else
							{
								// Same walk as the compact branch, with every plus and minus
								// snapStep choice swapped.
								for (int n = 1; n < pCount; n++)
								{
									PointL p = path[n - 1];
									PointL cur = path[n];
									if (p.X == cur.X)
									{
										if (p.Y != cur.Y)
										{
											if (n == pCount - 1)
											{
												prev.X = ePt.X;
												newPts.Add(prev);
												newPts.Add(ePt);
												break;
											}
											long min = path[n].X;
											long max = path[n + 1].X;
											if (min > max)
											{
												min = path[n + 1].X;
												max = path[n].X;
											}
											if (p.Y < cur.Y)
											{
												if (prev.X < min || prev.X > max)
												{
													current.Y = cur.Y + snapStep;
												}
												else
												{
													current.Y = cur.Y - snapStep;
												}
											}
											else
											{
												if (prev.X < min || prev.X > max)
												{
													current.Y = cur.Y - snapStep;
												}
												else
												{
													current.Y = cur.Y + snapStep;
												}
											}
											newPts.Add(prev);
											prev = current;
										}
									}
									else if (p.Y == cur.Y)
									{
										if (n == pCount - 1)
										{
											prev.Y = ePt.Y;
											newPts.Add(prev);
											newPts.Add(ePt);
											break;
										}
										long min = path[n].Y;
										long max = path[n + 1].Y;
										if (min > max)
										{
											min = path[n + 1].Y;
											max = path[n].Y;
										}
										if (p.X < cur.X)
										{
											if (prev.Y < min || prev.Y > max)
											{
												current.X = cur.X + snapStep;
											}
											else
											{
												current.X = cur.X - snapStep;
											}
										}
										else
										{
											if (prev.Y < min || prev.Y > max)
											{
												current.X = cur.X - snapStep;
											}
											else
											{
												current.X = cur.X + snapStep;
											}
										}
										newPts.Add(prev);
										prev = current;
									}
								}
							}
							// A result that HasErrorForWire rejects is returned empty, the same as
							// no match.
							if (route.HasErrorForWire(newPts)) newPts.Clear();
						}
			}
			return newPts;
		}
		/// <summary>
		/// Tries a cheap route before any search, listed from real goal to real start, and returns
		/// the first candidate taken. The order is: a direct segment when the real ends are within
		/// snapStep on one axis, then a straight segment between logic and real ends, then an L
		/// with one corner, then a Z whose crossbar is scanned one snapStep at a time. An empty
		/// list means none fitted. It can rewrite route.LogicStart, route.LogicGoal and
		/// route.SnapStep.
		/// </summary>
		public static List<PointL> PreAutoRoute(Route route, PointL start, PointL gole)
		{
			PointL realStart = route.RealStart;
			PointL realGoal = route.RealGoal;
			PointL logicStart = route.LogicStart;
			PointL logicGole = route.LogicGoal;
			// When the logic start sits on the real start, it is moved to the snap start and saved
			// back to route; the goal gets the same rule below.
			if (realStart == logicStart && logicStart != route.SnapStart)
			{
				logicStart = route.SnapStart;
				route.LogicStart = logicStart;
			}
			if (realGoal == logicGole && logicGole != route.SnapGoal)
			{
				logicGole = route.SnapGoal;
				route.LogicGoal = logicGole;
			}
			// These overrides are local only. If either logic end already lines up with the other
			// end's snap point, or the snap points line up with each other, the snap points are
			// used, which lets the straight checks below match.
			if (logicGole.X == route.SnapStart.X || logicGole.Y == route.SnapStart.Y)
			{
				logicStart = route.SnapStart;
			}
			if (logicStart.X == route.SnapGoal.X || logicStart.Y == route.SnapGoal.Y)
			{
				logicGole = route.SnapGoal;
			}
			if (route.SnapStart.X == route.SnapGoal.X || route.SnapStart.Y == route.SnapGoal.Y)
			{
				logicStart = route.SnapStart;
				logicGole = route.SnapGoal;
			}
			long snapStep = route.SnapStep;
			// A non-positive step is replaced on route with twice the signal line width; the local
			// snapStep keeps the value read above.
			if (snapStep <= 0)
			{
				route.SnapStep = route.SigLineWidth * 2;
			}
			List<PointL> newPts = new List<PointL>();
			// Real ends on one horizontal or vertical line, no farther apart than snapStep, are
			// joined directly with no wire check.
			if(realStart.Y == realGoal.Y)
			{
				long num1 = realGoal.X - realStart.X;
				if (num1 < 0) num1 *= -1;
				if(num1 <= snapStep)
				{
					newPts.Add(realGoal);
					newPts.Add(realStart);
					return newPts;
				}
            } else if (realStart.X == realGoal.X)
            {
				long num1 = realGoal.Y - realStart.Y;
				if (num1 < 0) num1 *= -1;
				if(num1 <= snapStep)
                {
					newPts.Add(realGoal);
					newPts.Add(realStart);
					return newPts;
				}
            }
			// Six straight candidates are tried in order: logic to logic, logic goal to real
			// start, then real goal to logic start. The three vertical ones come first, then the
			// three horizontal ones.
			if (logicGole.X == logicStart.X && !route.HasErrorForVWire(logicGole, logicStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(logicStart);
				newPts.Add(realStart);
				return newPts;
			}
			else if (logicGole.X == realStart.X && !route.HasErrorForVWire(logicGole, realStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(realStart);
				return newPts;
			}
			else if (realGoal.X == logicStart.X && !route.HasErrorForVWire(realGoal, logicStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicStart);
				newPts.Add(realStart);
				return newPts;
			} 
			else if (logicGole.Y == logicStart.Y && !route.HasErrorForHWire(logicGole, logicStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(logicStart);
				newPts.Add(realStart);
				return newPts;
			} 
			else if (logicGole.Y == realStart.Y && !route.HasErrorForHWire(logicGole, realStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(realStart);
				return newPts;
			}
			else if (realGoal.Y == logicStart.Y && !route.HasErrorForHWire(realGoal, logicStart, true, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicStart);
				newPts.Add(realStart);
				return newPts;
			}
			// Aligned logic ends whose straight wire was rejected above get no L or Z attempt.
			if (logicGole.X == logicStart.X || logicGole.Y == logicStart.Y)
            {
				return newPts;
            }
			// point and point2 are the two corners of an L between the logic ends. The branches
			// below choose which is tried first from how the real goal sits relative to the logic
			// goal.
			PointL point = new PointL();
			PointL point2 = new PointL();

			// rate times snapStep is the largest sideways gap for which the single-bend shortcut
			// below is taken.
			int rate = 3;     //(仮決め)
			point.X = logicGole.X;
			point.Y = logicStart.Y;
			point2.X = logicStart.X;
			point2.Y = logicGole.Y;
			if (realGoal.X == logicGole.X && realGoal.Y == logicGole.Y)
			{
				if (realStart.Y == logicStart.Y)
				{
					if (realStart.X != logicStart.X)
					{                                       //始点と配線方法を同じに
						point.X = logicGole.X;
						point.Y = logicStart.Y;
					}
				}
				else
				{
					point.Y = logicGole.Y;
					point.X = logicStart.X;
				}
			}
			else if (realGoal.X == logicGole.X)
			{
				point.X = realGoal.X;         //始点終点が横方向に並んで始めている場合も始点終点の方向に合わせる                                     
				point.Y = logicStart.Y;
				point2.X = realStart.X;
				point2.Y = logicGole.Y;
				// Worked case: realGoal (10,14), logicGoal (10,18), logicStart (12,16), realStart
				// (12,20), snapStep 2. The checks 20>16, 18>16 and 18<=20 hold, and the X gap of 2
				// is within 6. The route is therefore (10,14),(10,20),(12,20), with one bend.
				if (realGoal.Y < logicGole.Y)
				{
					if (realStart.Y > logicStart.Y && logicGole.Y > logicStart.Y && logicGole.Y <= realStart.Y)
					{
						long min = (logicGole.X - logicStart.X);
						if (min < 0) min *= -1;//比較するためにabsをとる
						if (min <= rate * snapStep)
						{
							point.Y = realStart.Y;
							newPts.Add(realGoal);
							newPts.Add(point);
							newPts.Add(realStart);
							return newPts;
						}
					}
					if (point.Y < realGoal.Y)
					{
						point.Y=(logicGole.Y);//始点終点が縦に並んで始めた場合にう方向に伸ばすために 
						point.X = logicStart.X;
					}
				}
				else
				{
					if (realStart.Y < logicStart.Y && logicGole.Y < logicStart.Y && logicGole.Y >= realStart.Y)
					{
						long min = (logicGole.X - logicStart.X);
						if (min < 0) min *= -1;
						if (min <= rate * snapStep)
						{
							point.Y = realStart.Y;
							newPts.Add(realGoal);
							newPts.Add(point);
							newPts.Add(realStart);
							return newPts;
						}

					}
					if (point.Y > realGoal.Y)
					{
						point.Y=(logicGole.Y);
						// Here logicStart itself is shifted to realStart.X for the L check and
						// list below; the change is local to this call.
						if (logicStart.X < realStart.X && logicStart.X < logicGole.X)
						{
							point.X=(realStart.X);
							logicStart.X=realStart.X;
						}
						else
						{
							point.X=(logicStart.X);
						}
					}
				}
			}
			else
			{
				// The real goal differs from the logic goal in X, so this is the mirror of the
				// branch above with X and Y swapped.
				point.X = logicStart.X;
				point.Y = logicGole.Y;
				point2.X = logicGole.X;
				point2.Y = logicStart.Y;
				if (realGoal.X < logicGole.X)
				{
					if (realStart.X > logicStart.X && logicGole.X > logicStart.X && logicGole.X <= realStart.X)
					{
						long min = (logicGole.Y - logicStart.Y);
						if (min < 0) min *= -1;
						if (min <= rate * snapStep)
						{
							point.X = realStart.X;
							newPts.Add(realGoal);
							newPts.Add(point);
							newPts.Add(realStart);
							return newPts;
						}
					}
					if (point.X < realGoal.X)
					{
						point.X=(logicGole.X);
						point.Y=(logicStart.Y);          //終点始点が横に並んで初めた時も縦に伸ばす.
						point2.X=(logicStart.X);
						point2.Y=(logicGole.Y);
					}
				}
				else
				{
					if (realStart.X < logicStart.X && logicGole.X < logicStart.X && logicGole.X >= realStart.X)
					{
						long min = (logicGole.Y - logicStart.Y);
						if (min < 0) min *= -1;
						if (min <= rate * snapStep)
						{
							point.X = realStart.X;
							newPts.Add(realGoal);
							newPts.Add(point);
							newPts.Add(realStart);
							return newPts;
						}
					}
					if (point.X > realGoal.X)
					{
						point.X=(logicGole.X);
						point.Y=(logicStart.Y);
						point2.X=(logicStart.X);
						point2.Y=(logicGole.Y);
					}

				}
			}//↑の例外処理をエラーで上手くいかなかった場合のエラー

			// The L goal→point→logicStart is tried first, and point2 only if it fails; a success
			// returns five points.
			if (!route.HasErrorForWire(logicGole, point, logicStart, true, false, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(point);
				newPts.Add(logicStart);
				newPts.Add(realStart);
			}
			else if(!route.HasErrorForWire(logicGole, point2, logicStart, true, false, true))
			{
				newPts.Add(realGoal);
				newPts.Add(logicGole);
				newPts.Add(point2);
				newPts.Add(logicStart);
				newPts.Add(realStart);
			}
			if (newPts.Count >= 1)
			{
				return newPts;
			}

			// Z routes are tried only when the shorter distance between the logic ends lies
			// between snapRate and snapRange snap steps. Otherwise the empty list is returned.
			long snapRate = 3;             //仮決め
			long snapRange = 10;          //仮決め

			long disX = logicGole.X - logicStart.X;//距離を図る
			if (disX < 0) disX *= -1;
			long disY = logicGole.Y - logicStart.Y;
			if (disY < 0) disY *= -1;
			// Example: logicStart (0,0), logicGoal (40,10), snapStep 2. disX 40 > disY 10, and 10
			// lies within 6..20, so crossbars at y 2, 4, 6 and 8 are tried. The first clear one
			// gives goal, (40,y), (0,y), start.
			if (disX > disY)
			{
				//配線モード切り替え
				if (disY < snapRate * snapStep ||
					disY > snapRange * snapStep) return newPts;

				long min = logicStart.Y;
				long max = logicGole.Y;
				if (min > max)
				{
					max = logicStart.Y;
					min = logicGole.Y;
				}
				// If loess still equals min, no crossbar passed, because the scan starts one step
				// past min.
				long loess = min;
				PointL tp = logicGole;
				for (long npy = min + snapStep; npy < max; npy += snapStep)
				{
					point.X = logicStart.X;
					point.Y = npy;
					tp.X = logicGole.X;
					tp.Y = npy;
					if (!route.HasErrorForWire(logicStart, point, tp, true, false, false) &&
						!route.HasErrorForWire(logicGole, tp, point, true, false, false))
					{
						loess = npy;
						break;
					}
				}
				if (loess != min)
				{
					newPts.Add(realGoal);
					newPts.Add(logicGole);
					newPts.Add(tp);
					newPts.Add(point);
					newPts.Add(logicStart);
					newPts.Add(realStart);
					return newPts;
				}//縦に行くのができないときはx

				// If no horizontal crossbar fits, a vertical one is scanned across the X range
				// instead.
				long minX = logicStart.X;
				long maxX = logicGole.X;
				if (minX > maxX)
				{
					maxX = logicStart.X;
					minX = logicGole.X;
				}
				long loessX = minX;
				tp = logicGole;
				for (long npy = minX + snapStep; npy < maxX; npy += snapStep)
				{
					point.Y = logicStart.Y;
					point.X = npy;
					tp.Y = logicGole.Y;
					tp.X = npy;
					if (!route.HasErrorForWire(logicStart, point, tp, true, false, false) &&
						!route.HasErrorForWire(logicGole, tp, point, true, false, false))
					{
						loessX = npy;
						break;
					}
				}
				if (loessX != minX)
				{
					newPts.Add(realGoal);
					newPts.Add(logicGole);
					newPts.Add(tp);
					newPts.Add(point);
					newPts.Add(logicStart);
					newPts.Add(realStart);
					return newPts;
					
				}

				

			}
            else
            {
				// Mirror of the branch above: vertical crossbars across X come first, then
				// horizontal ones, with false as the first flag of each wire check.
				if (disX < snapRate * snapStep ||
					disX > snapRange * snapStep) return newPts;

				long min = logicStart.X;
				long max = logicGole.X;
				if (min > max)
				{
					max = logicStart.X;
					min = logicGole.X;
				}
				long loess = min;
				PointL tp = logicGole;
				for (long npy = min + snapStep; npy < max; npy += snapStep)
				{
					point.Y = logicStart.Y;
					point.X = npy;
					tp.Y = logicGole.Y;
					tp.X = npy;
					if (!route.HasErrorForWire(logicStart, point, tp, false, false, false) &&
						!route.HasErrorForWire(logicGole, tp, point, false, false, false))
					{
						loess = npy;
						break;
					}
				}
				if (loess != min)
				{
					newPts.Add(realGoal);
					newPts.Add(realGoal);
					newPts.Add(logicGole);
					newPts.Add(tp);
					newPts.Add(point);
					newPts.Add(logicStart);
					newPts.Add(realStart);
					return newPts;

				}

				long minY = logicStart.Y;
				long maxY = logicGole.Y;
				if (minY > maxY)
				{
					maxY = logicStart.Y;
					minY = logicGole.Y;
				}
				long loessY = minY;
				tp = logicGole;
				for (long npy = minY + snapStep; npy < maxY; npy += snapStep)
				{
					point.X = logicStart.X;
					point.Y = npy;
					tp.X = logicGole.X;
					tp.Y = npy;
					if (!route.HasErrorForWire(logicStart, point, tp, false, false, false) &&
						!route.HasErrorForWire(logicGole, tp, point, false, false, false))
					{
						loessY = npy;
						break;
					}
				}
				if (loessY != minY)
				{
					newPts.Add(realGoal);
					newPts.Add(logicGole);
					newPts.Add(tp);
					newPts.Add(point);
					newPts.Add(logicStart);
					newPts.Add(realStart);
					return newPts;

				}

			}

			return newPts;
		}
        /// <summary>
        /// Rebuilds the path a search left in route.Nodes by following each node's From link back
        /// from the logic goal toward the logic start. The start and gole arguments are replaced by
        /// the route's logic points. Returns empty when the goal has no node or no predecessor, or
        /// when no step back could be added.
        /// </summary>
        public static List<PointL> GetShortestPath(Route route, PointL start, PointL gole)
		{
			List<PointL> newPts = new List<PointL>();
			PointL logicStart = route.LogicStart;
			PointL logicGoal = route.LogicGoal;
			start = logicStart;
			gole = logicGoal;
			PointL current = gole;

			if (!route.Nodes.ContainsKey(current) || route.Nodes[current].From == null)
            {
				return newPts;
			}
			newPts.Add(route.RealGoal);
			if(route.RealGoal != gole)
            {
				newPts.Add(gole);
            }
				
			int count = 0;				

			while (true)
			{
				// The walk also ends at a node with no From, so reaching the logic start is not
				// required.
				if (route.Nodes[current].From == null)
				{
					break;
				}
				current = route.Nodes[current].From.Point;
				// Stopping on a point already listed ends any loop in the From links.
				if(newPts.Contains(current)) { break; }
				newPts.Add(current);
				++count;
				if (current == start)
				{
					break;
				}
			}

            // count is zero only when the first predecessor was already in the list.
            if (count < 1)
            {
				newPts.Clear();
				return newPts;
            }
			// AddDrawerPoints puts RealGoal in front and RealStart at the end; RealStart is then
			// added once more, and BondPoint runs last.
			newPts = AddDrawerPoints(newPts, route);
			newPts.Add(route.RealStart);
			newPts = BondPoint(newPts);
			return newPts;
		}
		/// <summary>
		/// Repeatedly takes the first vertical-then-horizontal or horizontal-then-vertical triple
		/// and tries to swing one corner so a step can disappear. The new corner is accepted only
		/// if it lies outside barricades, its wire to the next point crosses none, and it is not on
		/// a wire node. Each pass handles only that first triple. The loop ends when a pass leaves
		/// the point count unchanged or fewer than four points remain.
		/// </summary>
		public static List<PointL> Optimaize(List<PointL> pts, Route route)
		{
			while (true)
			{
				bool flag = false;
				int count = pts.Count;
				if (count < 4)
					break;
				for (int n = 0; n < pts.Count; n++)
				{
					if (n <= pts.Count - 3)
					{
						List<PointL> Points = new List<PointL>();
						flag = false;
						if (pts[n].X == pts[n + 1].X && pts[n + 1].Y == pts[n + 2].Y ||
							pts[n].Y == pts[n + 1].Y && pts[n + 1].X == pts[n + 2].X)
						{
							for (int i = 0; i < pts.Count; i++)
							{
								if (pts[n].X == pts[n + 1].X && pts[n + 1].Y == pts[n + 2].Y)
								{
									// With no point after the corner there is nothing to swing
									// toward, so the list is copied unchanged.
									if (n + 3 >= pts.Count)
									{
										Points.Add(pts[i]);
										continue;
									}
									// Example: (0,0),(0,5),(5,5),(5,10) gives p (0,10) in place of
									// (5,5), so the list becomes (0,0),(0,5),(0,10),(5,10) before
									// BondPoint.
									PointL p = new PointL(pts[n].X, pts[n + 3].Y);
									if (flag == false && i == n + 2 &&
										route.ContainInBarricads(p) == false &&
										route.CrossBarricadesCheck(p, pts[n + 3]) == false &&
										route.ConatainWireNode(p) == false)
									{
										Points.Add(p);
										flag = true;
									}
									else
									{
										Points.Add(pts[i]);
									}
								}
								else
								{
									// For horizontal-then-vertical, p is the opposite corner of
									// the rectangle and replaces pts[n+1], turning the L to go
									// vertical first.
									PointL p = new PointL(pts[n].X, pts[n + 2].Y);
									if (flag == false && i == n + 1 &&
										route.ContainInBarricads(p) == false &&
										route.CrossBarricadesCheck(p, pts[n + 2]) == false &&
										route.ConatainWireNode(p) == false)
									{
										Points.Add(p);
										flag = true;
									}
									else
									{
										Points.Add(pts[i]);
									}
								}
							}
							// Either way the for loop stops after the first matching triple; only
							// an accepted swap goes through BondPoint.
							if (flag == true)
							{
								pts = Points;
								pts = BondPoint(Points);
								break;
							}
							else
							{
								pts = Points;
							}
							break;
						}
					}
					if (n > pts.Count - 3)
					{
						break;
					}
				}
				// An unchanged count ends the loop, even if a swap was made without removing any
				// point.
				if (count == pts.Count)
					break;
			}
			return pts;
			}
			public static List<PointL> CutBranch(List<PointL> pts,Route route)
			{
			List<PointL> newPts = new List<PointL>();
			return newPts;
			}
		/// <summary>
		/// Runs Straighten from each end in turn; the two reversals restore the original order.
		/// </summary>
		public static List<PointL> Simplnize(List<PointL> pts, long snapStep)
		{
			pts = Straighten(pts, snapStep);
			pts = Revers(pts);
			pts = Straighten(pts, snapStep);
			pts = Revers(pts);
			return pts;
		}
		/// <summary>
		/// Snaps leading points onto the first point's vertical or horizontal line while they are
		/// within 0.99 snapStep of it in X or Y. It stops at the first point that is not, copying
		/// that point and everything after it unchanged. Example with snapStep 10:
		/// (0,0),(3,20),(30,4),(50,50) becomes (0,0),(0,20),(30,0),(50,50).
		/// </summary>
		private static List<PointL> Straighten(List<PointL> pts, long snapStep)
		{
			if (pts.Count >= 3)
			{
				List<PointL> Points = new List<PointL>();
				Points.Add(pts[0]);
				// subPoints tracks the points not yet copied. List.Remove drops the first equal
				// point, so repeated coordinates are removed by value rather than by position.
				List<PointL> subPoints = new List<PointL>(pts);
				bool result = subPoints.Remove(pts[0]);
				for (int k = 0; k < pts.Count - 1; k++)
				{
					// Each point is compared with pts[0], not with the point before it. X is
					// tested first, so a point near on both axes only gets its X snapped.
					if (System.Math.Abs((pts[k + 1].X) - (pts[0].X)) < snapStep * 0.99f)
					{
						Points.Add(new PointL(pts[0].X, pts[k + 1].Y));
						subPoints.Remove(pts[k + 1]);
					}
					else if (System.Math.Abs((pts[k + 1].Y) - (pts[0].Y)) < snapStep * 0.99f)
					{
						Points.Add(new PointL(pts[k + 1].X, pts[0].Y));
						subPoints.Remove(pts[k + 1]);
					}
					else
					{
						Points.Add(pts[k + 1]);
						subPoints.Remove(pts[k + 1]);
						break;
					}
				}
				Points.AddRange(subPoints);
				pts = Points;
			}
			return pts;
		}
		/// <summary>
		/// Returns a new list in reverse order and leaves the input untouched; an empty input is
		/// returned as the same instance.
		/// </summary>
		public static List<PointL> Revers(List<PointL> pts)
		{
			if (pts.Count >= 1)
			{
				List<PointL> Points = new List<PointL>();
				for (int k = pts.Count - 1; k >= 0; k--)
				{
					Points.Add(pts[k]);
				}
				pts = Points;
			}
			return pts;
		}
		/// <summary>
		/// Turns diagonal moves into axis-aligned steps by inserting one corner per pass, then
		/// restarting the scan. It stops when a pass finds every interior point either a
		/// right-angle turn or on a straight line. The corner is (previous X, current Y) when that
		/// makes a right angle; otherwise (current X, next Y) is added after the current point.
		/// Example: (0,0),(5,5),(10,5) becomes (0,0),(0,5),(5,5),(10,5).
		/// </summary>
		public static List<PointL> Verticalnize(List<PointL> pts)
		{
			if (pts.Count >= 3)
			{
				bool flag = true;
				while (flag)
				{
					List<PointL> Points = new List<PointL>();
					Points.Add(pts[0]);
					List<PointL> subPoints = new List<PointL>(pts);
					bool result = subPoints.Remove(pts[0]);
					flag = false;
					for (int k = 1; k < pts.Count - 1; k++)
					{
						if (IsVertical(pts[k - 1], pts[k], pts[k + 1]))
						{
							Points.Add(pts[k]);
							subPoints.Remove(pts[k]);
						}
						else if (IsStraight(pts[k - 1], pts[k], pts[k + 1]))
						{
							Points.Add(pts[k]);
							subPoints.Remove(pts[k]);
						}
						else
						{
							// IsVertical rejects zero-length vectors, so when pts[k-1] already
							// shares X or Y with pts[k], the other corner is used.
							PointL p = new PointL(pts[k - 1].X, pts[k].Y);
							if (IsVertical(pts[k - 1], p, pts[k]))
							{
								Points.Add(p);
								Points.Add(pts[k]);
							}
							else
							{
								Points.Add(pts[k]);
								Points.Add(new PointL(pts[k].X, pts[k + 1].Y));
							}
							subPoints.Remove(pts[k]);
							flag = true;
							break;
						}
					}
					Points.AddRange(subPoints);
					pts = Points;
				}
			}
			return pts;
		}
        /// <summary>
        /// Wraps pts with route.RealGoal in front and route.RealStart at the end, skipping either
        /// one that equals PointL.Empty; the input list is not changed.
        /// </summary>
        public static List<PointL> AddDrawerPoints(List<PointL> pts, Route route)
        {
			List<PointL> NewPts = new List<PointL>();
			if(PointL.Empty != route.RealGoal)
            {
				NewPts.Add(route.RealGoal);
            }
			NewPts.AddRange(pts);
			if (PointL.Empty != route.RealStart)
			{
				NewPts.Add(route.RealStart);
			}
			return NewPts;
        }
		/// <summary>
		/// 無駄な節点を削除する
		/// </summary>
        public static List<PointL> BondPoint(List<PointL> pts,bool bondSameDirection=true)
        {
			return Renrano.Utility.Math.BondPoint(pts, bondSameDirection, 0);
        }

		/// <summary>
		/// 現在の位置から配線する際に、次の配線と現在の配線で平行になるかを判断するメソッド
		/// </summary>
		/// <param name="currentVector">現在の配線の始点と終点から求めるベクトル</param>
		/// <param name="prevousVector">次の配線終点と現在の配線始点から求めるベクトル</param>
		public static bool IsParallel(PointL currentVector, PointL prevousVector)
        {
			// The test is a zero cross product, so a zero vector counts as parallel to anything.
			// Example: (2,4) and (1,2) give 2*2-4*1 = 0.
			return currentVector.X * prevousVector.Y - currentVector.Y * prevousVector.X == 0;
        }
		/// <summary>
		/// A null from gives false, so a chain's first node never counts as parallel; otherwise the
		/// incoming and outgoing vectors at cur are compared.
		/// </summary>
		public static bool IsParallel(Node from, Node cur, Node to)
        {
            return from != null && IsParallel(Subtraction(cur.Point, from.Point), Subtraction(to.Point, cur.Point));
        }


		/// <summary>
		/// Tests collinearity of three points; a repeated point makes a zero vector and so also
		/// counts as straight.
		/// </summary>
		private static bool IsStraight(PointL v1, PointL v2, PointL v3)
		{
			return IsParallel(Subtraction(v2, v1), Subtraction(v3, v2));
		}

		/// <summary>
		/// A zero-length vector is never perpendicular, which keeps duplicate points from reading
		/// as a right-angle turn.
		/// </summary>
		private static bool IsPerpendicular(PointL vector1, PointL vector2)
		{
			if (0 == vector1.X && 0 == vector1.Y)
				return false;

			if (0 == vector2.X && 0 == vector2.Y)
				return false;

			// 内積
			return vector1.X * vector2.X + vector1.Y * vector2.Y == 0;
		}

		/// <summary>
		/// Dot product of the incoming and outgoing vectors at cur: positive keeps direction,
		/// negative turns back, and zero is a right angle or a zero-length step. Example:
		/// (0,0),(2,0),(2,3) gives 2*0+0*3 = 0.
		/// </summary>
		public static long InnerProduct (PointL from, PointL cur, PointL to)
        {
			PointL v = Subtraction(cur , from);
			PointL v2 = Subtraction(to , cur);
			return v.X * v2.X + v.Y * v2.Y;
        }
		/// <summary>
		/// True for a right-angle turn at cur in any orientation, not only for vertical segments.
		/// </summary>
		public static bool IsVertical(PointL from, PointL cur, PointL to)
        {
			return IsPerpendicular(Subtraction(cur,from),Subtraction(to,cur));
        }
		/// <summary>
		/// Component-wise difference, giving the vector from originalVector to vector.
		/// </summary>
		public static PointL Subtraction(PointL vector,PointL originalVector)
        {
			return new PointL(vector.X - originalVector.X, vector.Y - originalVector.Y);
        }
	}
}
