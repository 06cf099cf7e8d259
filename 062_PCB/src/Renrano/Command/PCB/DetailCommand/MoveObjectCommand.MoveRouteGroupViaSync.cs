/*
 * Keeps a route group that is being moved in step with the temporary data. SyncViaStackToTempData
 * writes the target via stack's centre into its temp entry, then has every move segment apply its
 * routes. MoveRoutesToIntersection slides the joint shared by two routes toward a target position.
 * It keeps the joint on the line through the routes' far ends and clamps it between them. It then
 * restores the first two move segments and writes the new joint into each.
 */
using Renrano.Utility;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
#pragma warning disable 1591

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        private partial class MoveRouteGroup
        {
            public void SyncViaStackToTempData(IPCBDataCore dataCore)
            {
                // Without a target via stack, only the segment routes are applied.
                ViaStack viaStack = TargetViaStack;
                if (viaStack != null)
                {
                    int id = TargetViaStack.ID;
                    // A missing via stack is added under its ID, so the lookup below finds an
                    // entry. An existing entry is kept, and only its centre is updated.
                    if (dataCore.TempDataManager.Objects.ContainsKey(id) == false)
                    { dataCore.TempDataManager.Objects.Add(TargetViaStack); }
                    // The stored entry is read through a ViaStack cast, which throws if an object
                    // of another type sits under that ID.
                    PadStack padStack = (ViaStack)dataCore.TempDataManager.Objects[id];
                    padStack.CenterX = TargetViaStack.CenterX;
                    padStack.CenterY = TargetViaStack.CenterY;
                }
                // Routes are applied after the via centre is set, one segment at a time in list
                // order.
                for (int i = 0; i < MoveSegments.Count; i++)
                    this.MoveSegments[i].ApplyRoutes(dataCore);
            }

            private bool MoveRoutesToIntersection(IPCBDataCore dataCore, PointL point, Route firstRoute, Route secondRoute, long targetX, long targetY)
            {
                // Without both routes there is no joint to move, and false is returned.
                if (firstRoute == null || secondRoute == null) return false;
                // Endpoints come from the selected temporary objects with the same IDs; the passed
                // routes only supply those IDs.
                Route first = (dataCore.TempDataManager.SelectedObjects[firstRoute.ID] as Route);

                Route second = (dataCore.TempDataManager.SelectedObjects[secondRoute.ID] as Route);
                PointL firstEnd;
                // firstEnd is the end of the first route that is not the shared point; if point is
                // neither end, nothing moves and false is returned.
                if (first.GetStartPoint() == point)
                {
                    firstEnd = first.GetEndPoint();
                }
                else if (first.GetEndPoint() == point)
                {
                    firstEnd = first.GetStartPoint();
                }
                else return false;
                PointL secondEnd;
                // Same rule for the second route: secondEnd is its far end, and false is returned
                // if point is not one of its ends.
                if (second.GetStartPoint() == point)
                {
                    secondEnd = second.GetEndPoint();
                }
                else if (second.GetEndPoint() == point)
                {
                    secondEnd = second.GetStartPoint();
                }
                else return false;
                long newX, newY;
                // Far ends with equal X keep the joint on that vertical line, with targetY clamped
                // between them, e.g. ends (10,0) and (10,80) with targetY 120 give (10,80).
                if (firstEnd.X == secondEnd.X)
                {
                    newX = firstEnd.X;
                    if (firstEnd.Y < secondEnd.Y)
                    {
                        if (targetY < firstEnd.Y)
                        {
                            newY = firstEnd.Y;
                        }
                        else if (targetY > secondEnd.Y)
                        {
                            newY = secondEnd.Y;
                        }
                        else
                        {
                            newY = targetY;
                        }
                    }
                    else
                    {
                        if (targetY < secondEnd.Y)
                        {
                            newY = secondEnd.Y;
                        }
                        else if (targetY > firstEnd.Y)
                        {
                            newY = firstEnd.Y;
                        }
                        else
                        {
                            newY = targetY;
                        }
                    }
                    // Both segments are restored before either receives the new joint.
                    // MoveSegments needs at least two entries, and 1 is passed as the endpoint
                    // argument to each.
                    MoveSegments[0].RestoreRoutes(dataCore);
                    MoveSegments[1].RestoreRoutes(dataCore);
                    MoveSegments[0].UpdateRouteEndpoints(dataCore, 1, newX, newY);
                    MoveSegments[1].UpdateRouteEndpoints(dataCore, 1, newX, newY);
                    return true;
                }
                else if (firstEnd.Y == secondEnd.Y)
                {
                    newY = firstEnd.Y;
                    if (firstEnd.X < secondEnd.X)
                    {
                        if (targetX < firstEnd.X)
                        {
                            newX = firstEnd.X;
                        }
                        else if (targetX > secondEnd.X)
                        {
                            newX = secondEnd.X;
                        }
                        else
                        {
                            newX = targetX;
                        }
                    }
                    else
                    {
                        if (targetX < secondEnd.X)
                        {
                            newX = secondEnd.X;
                        }
                        else if (targetX > firstEnd.X)
                        {
                            newX = firstEnd.X;
                        }
                        else
                        {
                            newX = targetX;
                        }
                    }
                    MoveSegments[0].RestoreRoutes(dataCore);
                    MoveSegments[1].RestoreRoutes(dataCore);
                    MoveSegments[0].UpdateRouteEndpoints(dataCore, 1, newX, newY);
                    MoveSegments[1].UpdateRouteEndpoints(dataCore, 1, newX, newY);
                    return true;
                }
                else
                {
                    // For a slanted line the target is projected onto it. The line through the far
                    // ends is extended by 100 times its direction beyond each end. A perpendicular
                    // through the target is built with the same reach, and LineToLine gives their
                    // crossing.
                    PointL lineStart = firstEnd;
                    PointL lineEnd = secondEnd;
                    PointL perpStart, perpEnd;
                    perpEnd.X = perpStart.X = targetX;
                    perpEnd.Y = perpStart.Y = targetY;
                    long dirX = (secondEnd.X - firstEnd.X) * 100;
                    long dirY = (secondEnd.Y - firstEnd.Y) * 100;
                    lineStart.X -= dirX;
                    lineStart.Y -= dirY;
                    lineEnd.X += dirX;
                    lineEnd.Y += dirY;
                    // The perpendicular runs along (-dirY, dirX), a quarter turn from the line's
                    // direction.
                    perpStart.X -= dirY;
                    perpStart.Y += dirX;
                    perpEnd.X += dirY;
                    perpEnd.Y -= dirX;
                    long crossX, crossY;
                    // Example: far ends (0,0) and (100,50) with target (50,50) give dirX 10000 and
                    // dirY 5000, and the lines cross at about (60,30).
                    Renrano.Utility.Calc.CrossTest.Instance.LineToLine(lineStart, lineEnd, perpStart, perpEnd, out crossX, out crossY);

                    // From here the magnitudes only choose the axis to clamp along.
                    if (dirX < 0)
                    {
                        dirX *= -1;
                    }
                    if (dirY < 0)
                    {
                        dirY *= -1;
                    }
                    // Clamping uses the axis on which the far ends differ most. Past either end,
                    // the joint snaps to that end's full coordinates; in the example 60 lies
                    // between 0 and 100, so the joint is (60,30).
                    if (dirX > dirY)
                    {
                        if (firstEnd.X < secondEnd.X)
                        {
                            if (crossX < firstEnd.X)
                            {
                                newX = firstEnd.X;
                                newY = firstEnd.Y;
                            }
                            else if (crossX > secondEnd.X)
                            {
                                newX = secondEnd.X;
                                newY = secondEnd.Y;
                            }
                            else
                            {
                                newX = crossX;
                                newY = crossY;
                            }
                        }
                        else
                        {
                            if (crossX < secondEnd.X)
                            {
                                newX = secondEnd.X;
                                newY = secondEnd.Y;
                            }
                            else if (crossX > firstEnd.X)
                            {
                                newX = firstEnd.X;
                                newY = firstEnd.Y;
                            }
                            else
                            {
                                newX = crossX;
                                newY = crossY;
                            }
                        }
                    }
                    else
                    {
                        // Mostly vertical lines are clamped on Y in the same way.
                        if (firstEnd.Y < secondEnd.Y)
                        {
                            if (crossY < firstEnd.Y)
                            {
                                newX = firstEnd.X;
                                newY = firstEnd.Y;
                            }
                            else if (crossY > secondEnd.Y)
                            {
                                newX = secondEnd.X;
                                newY = secondEnd.Y;
                            }
                            else
                            {
                                newX = crossX;
                                newY = crossY;
                            }
                        }
                        else
                        {
                            if (crossY < secondEnd.Y)
                            {
                                newX = secondEnd.X;
                                newY = secondEnd.Y;
                            }
                            else if (crossY > firstEnd.Y)
                            {
                                newX = firstEnd.X;
                                newY = firstEnd.Y;
                            }
                            else
                            {
                                newX = crossX;
                                newY = crossY;
                            }
                        }
                    }
                    // Unlike the axis-aligned branches, this branch falls through to the shared
                    // update below.
                    MoveSegments[0].RestoreRoutes(dataCore);
                    MoveSegments[1].RestoreRoutes(dataCore);
                }
                // The new joint is written into both segments, and true reports that the move was
                // applied.
                MoveSegments[0].UpdateRouteEndpoints(dataCore, 1, newX, newY);

                MoveSegments[1].UpdateRouteEndpoints(dataCore, 1, newX, newY);
                return true;
            }
        }
    }
}
