/*
 * Decides where junction dots belong on schematic nets and adds or flags them through the command
 * manager. Points are scored from signal wire ends, crossings reported by CrossTest and pin
 * points, and a point reaching three or more counts is treated as a junction. GetJunctionIDs uses
 * the same three-count rule to find existing junctions that no longer qualify. Crossing lists hold
 * each crossing twice, so the scans over them look for repeated entries. Every method reads the
 * object store through IDataCore on each call, and the single shared instance holds no other
 * state.
 */
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic
{
    public class JunctionCheck
    {
        /// <summary>
        /// Created on first access by the Instance getter; the private constructor leaves that
        /// getter as the only way to get an object.
        /// </summary>
        private static JunctionCheck instance = null;
        private JunctionCheck() { }
        public static JunctionCheck Instance 
        {
            get 
            {
                if (instance == null) 
                {
                    instance = new JunctionCheck();
                }
                return instance;
            }
        }
        /// <summary>
        /// Counts what meets at lineObj's SharedPointX/SharedPointY in lineObj's net: one per
        /// signal wire whose start or end lies there, and one per pin net point at the same
        /// coordinates. Returns true when the total is under three. For example, two wire ends and
        /// one pin give 3 and return false, while two wire ends alone return true.
        /// </summary>
        internal bool IsLowConnectionPoint(IDataCore dataCore, AbstractData lineObj) 
        {
            var netObjects = dataCore.DataManager.Objects.GetObjectsFromNetName(lineObj.SharedNetName);
            int crossNum = 0;
            foreach (var obj in netObjects.Where(a => a.ObjectType.Equals(ItemType.SignalWireItem) && IsMatchLine(a,lineObj)))
                crossNum++;

            // Every net point of every pin object is compared, so a pin with two points at those
            // coordinates adds two.
            foreach (var checkPinObj in netObjects.Where(a => ObjectChecker.IsPinObject(a)))
            {
                foreach (var pinPoint in checkPinObj.NetPoints)
                    if (lineObj.SharedPointX == pinPoint.X && lineObj.SharedPointY == pinPoint.Y)
                        crossNum++;
            }

            return (crossNum < 3);
        }
        /// <summary>
        /// Returns the IDs of junction objects in the net whose center is reached by fewer than
        /// three wire ends or pin points. A junction where two wire ends meet scores 2 and is
        /// returned; one where three meet scores 3 and is left out. Only endpoints are counted, so
        /// a junction on the middle of a wire gets nothing from that wire.
        /// </summary>
        internal List<int> GetJunctionIDs(IDataCore dataCore,string netName)
        {
            List<int> deleteJunctions = new List<int>();

            var netObjs = dataCore.DataManager.Objects.GetObjectsFromNetName(netName);
            var pointDic = new Dictionary<PointL, int>();

            List<AbstractData> resultJunctions = new List<AbstractData>();

            // One pass both collects the junctions and fills pointDic, so the counts are complete
            // only after the loop; the junction test therefore runs in a second loop.
            foreach (var obj in netObjs) 
            {
                if (obj.ObjectType.Equals(ItemType.JunctionItem))
                    resultJunctions.Add(obj);
                else if (obj.ObjectType.Equals(ItemType.SignalWireItem)) 
                {
                    CountPoint(obj.SharedStartPointX, obj.SharedStartPointY, pointDic);
                    CountPoint(obj.SharedEndPointX, obj.SharedEndPointY, pointDic);
                }
                else if(ObjectChecker.IsPinObject(obj)) 
                {	
                    foreach (var pinPointID in obj.SharedInnerObjects.PinPointIDs)
                    {
                        CountPoint(obj.SharedInnerObjects[pinPointID].SharedPointX,
                            obj.SharedInnerObjects[pinPointID].SharedPointY, pointDic);
                    }
                }
            }

            foreach (var junction in resultJunctions)
            {
               var junctionPoint = junction.CenterPoint();

                // A center missing from the dictionary has zero counts and is handled like any
                // count below three.
                if (!pointDic.ContainsKey(junctionPoint) || pointDic[junctionPoint] < 3)
                    deleteJunctions.Add(junction.ID);
            }

            return deleteJunctions;
        }
        /// <summary>
        /// True when the line's start or its end equals the second object's
        /// SharedPointX/SharedPointY; the PointL overload below applies the same test to a point
        /// value.
        /// </summary>
        private bool IsMatchLine(AbstractData line, AbstractData point)
        {
            if (line.SharedStartPointX == point.SharedPointX && line.SharedStartPointY == point.SharedPointY)
                return true;
            if (line.SharedEndPointX == point.SharedPointX)
                return line.SharedEndPointY == point.SharedPointY;
            return false;
        }
        private bool IsMatchLine(AbstractData line, PointL point)
        {
            if (line.SharedStartPointX == point.X && line.SharedStartPointY == point.Y)
                return true;
            if (line.SharedEndPointX == point.X)
                return line.SharedEndPointY == point.Y;
            return false;
        }
        /// <summary>
        /// Adds a junction at each distinct crossing that GetJunctionPoints finds among the net's
        /// signal wires, with no further count check.
        /// </summary>
        internal void AddJunctionsForNet(IDataCore dataCore,string netName) 
        {
            foreach (var point in GetJunctionPoints(dataCore,netName)) 
            {
                dataCore.CommandManager.Commands.AddJunction.Exucecute(point.X, point.Y, netName, 0);
            }
        }
        /// <summary>
        /// Runs AddJunctionsAtPoints once per net name, passing only the IDs of that net's signal
        /// wires.
        /// </summary>
        internal void AddJunctionsForAllNets(IDataCore dataCore) 
        {
            foreach (var netName in dataCore.DataManager.Objects.NetNames) 
            {
                var netObjIDs = dataCore.DataManager.Objects.GetObjectsFromNetName(netName).Where(a=>a.ObjectType.Equals(ItemType.SignalWireItem)).Select(a=>a.ID).ToArray();
                AddJunctionsAtPoints(dataCore, netObjIDs,netName);
            }
        }
        /// <summary>
        /// For each wire with length, gathers its crossings with every other wire in netObjs. Each
        /// crossing is then kept as a junction point unless it is the wire's own start point met by
        /// only one other wire. Points from all wires go into one set, so a crossing found from
        /// both wires is added once.
        /// </summary>
        internal void AddJunctionsAtPoints(IDataCore dataCore, IEnumerable<int> netObjs, string netName) 
        {
            HashSet<PointL> resultJunctionsPoints = new HashSet<PointL>();
            // Pairs are compared in both orders, so each crossing is found once from each wire's
            // side.
            foreach (var objID in netObjs) 
            {
                var checkObj = dataCore.DataManager.Objects[objID];
                List<PointL> points = new List<PointL>();
                bool checkLineVector = checkObj.IsHaveLengthLine();
                foreach (var secondObjID in netObjs) 
                {
                    if (objID != secondObjID) 
                    {
                        var secondObj = dataCore.DataManager.Objects[secondObjID];

                        // A wire for which IsHaveLengthLine is false collects no points and is
                        // dropped by the count check below.
                        if (checkLineVector) 
                        {
                            AddCrossPoints(checkObj, secondObj, points);
                        }
                    }
                }

                // With fewer than two crossing points, this wire is skipped and adds no dots.
                if (points.Count < 2) continue;
                // The run scan below depends on the comparer placing equal points next to each
                // other.
                points.Sort(PointLComparer.Instance);

                var center = new PointL(checkObj.SharedStartPointX, checkObj.SharedStartPointY);
                bool isHorizontal = false;

                // This line is reached only with collected points, which requires checkLineVector
                // to be true, so isHorizontal is true here.
                if(checkLineVector)
                    isHorizontal =true;

                // Run-length scan: a run of equal points starts at GetSameCount (-1 at the wire's
                // start point, otherwise 0), and each further copy adds one. One crossing with one
                // other wire gives two copies, so a mid-wire crossing ends at 1 and is kept. At
                // the start point the same crossing ends at 0 and is dropped, while two other
                // wires meeting there give four copies and end at 2.
                var lastPoint = points[0];
                int sameCount = GetSameCount(isHorizontal, center, lastPoint);

                for (int i = 1; i < points.Count; i++)
                {
                    if (lastPoint.X == points[i].X && lastPoint.Y == points[i].Y)
                    {
                        sameCount++;
                        continue;
                    }
                    // A run is emitted when a different point appears; the check after the loop
                    // emits the final run.
                    if (sameCount > 0)
                    {
                        resultJunctionsPoints.Add(new PointL(lastPoint.X, lastPoint.Y));
                        sameCount = 0;
                    }

                    lastPoint = points[i];
                    sameCount = GetSameCount(isHorizontal, center, lastPoint);
                }
                if (sameCount > 0)
                    resultJunctionsPoints.Add(new PointL(lastPoint.X, lastPoint.Y));

                // The pruning runs on the accumulated set after every wire and counts matching
                // ends on all signal wires in the store, not just this net. A point where four or
                // more wire starts or ends sit is removed, so four wires ending at one point get
                // no dot from here.
                var deleteList = new List<PointL>();
                foreach (var j in resultJunctionsPoints)
                {
                    if (dataCore.DataManager.Objects.SignalWireIDs.Where(a => IsMatchLine(dataCore.DataManager.Objects[a], j)).Count() >= 4)
                        deleteList.Add(j);
                }

                foreach (var j in deleteList)
                    resultJunctionsPoints.Remove(j);
            }

            // Commands run only after all wires are scanned, one per distinct point.
            foreach (var junction in resultJunctionsPoints)
                dataCore.CommandManager.Commands.AddJunction.Exucecute(junction.X, junction.Y, netName, 0);
        }
        /// <summary>
        /// Returns each distinct point where two signal wires in the store cross, across all nets.
        /// Every ordered pair is tried, so a crossing between two wires enters resultVectors four
        /// times, two per order.
        /// </summary>
        internal IList<PointL> FindDuplicateWirePoints(IDataCore dataCore) 
        {
            List<PointL> resultVectors = new List<PointL>();
            foreach (var signalWireID in dataCore.DataManager.Objects.SignalWireIDs) 
            {
                var firstObj = dataCore.DataManager.Objects[signalWireID];
                foreach (var secondWireID in dataCore.DataManager.Objects.SignalWireIDs)
                {
                    if (signalWireID == secondWireID)
                        continue;

                    var secondObj = dataCore.DataManager.Objects[secondWireID];
                    AddCrossPoints(secondObj, firstObj, resultVectors);
                }
            }
            resultVectors.Sort(PointLComparer.Instance);
            List<PointL> result = new List<PointL>();
            List<int> index = new List<int>();

            // A value is added when two unused indices hold points equal under ==. The
            // result.Contains check keeps each point once. Because AddCrossPoints always writes
            // two copies, every crossing reported by LineToLine reaches the result.
            for (int i = 0; i < resultVectors.Count; i++)
            {
                for (int j = 0; j < resultVectors.Count; j++)
                {
                    if (i != j && !index.Contains(i) && !index.Contains(j) && resultVectors[i] == resultVectors[j] && !result.Contains(resultVectors[i]))
                    {
                        result.Add(resultVectors[i]);
                        index.Add(i);
                        index.Add(j);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same pairing as FindDuplicateWirePoints, but only over signal wires in one net. Each
        /// unordered pair is tried once (j starts at i + 1), so a crossing enters the list twice.
        /// </summary>
        private IList<PointL> GetJunctionPoints(IDataCore dataCore,string netName) 
        {
            List<PointL> resultVectors = new List<PointL>();

            List<int> checkObjs = new List<int>();

            var netObjects = dataCore.DataManager.Objects.GetObjectsFromNetName(netName);
            foreach (var netObj in netObjects) 
            {
                if (!netObj.ObjectType.Equals(ItemType.SignalWireItem))
                    continue;

                checkObjs.Add(netObj.ID);
            }

            for (int i = 0; i < checkObjs.Count - 1; i++) 
            {
                var firstObj = dataCore.DataManager.Objects[checkObjs[i]];
                for (int j = i + 1; j < checkObjs.Count; j++) 
                {
                    var secondObj = dataCore.DataManager.Objects[checkObjs[j]];
                    AddCrossPoints(firstObj, secondObj, resultVectors);
                }
            }

            // The sort only orders the output; the pairing loop below compares every pair and does
            // not rely on adjacency.
            resultVectors.Sort(PointLComparer.Instance);
            List<PointL> result = new List<PointL>();
            List<int> index = new List<int>();

            for (int i = 0; i < resultVectors.Count; i++) 
            {
                for (int j = 0; j < resultVectors.Count; j++) 
                {
                    if (i != j && !index.Contains(i) && !index.Contains(j) && resultVectors[i] == resultVectors[j] && !result.Contains(resultVectors[i]))
                    {
                        result.Add(resultVectors[i]);
                        index.Add(i);
                        index.Add(j);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Scores points of one net in lineDic and adds a junction at each point scoring three or
        /// more; it also sets each pin point's connected flag. A wire end adds one. A
        /// horizontal–vertical meeting at an end of either wire adds two, and so does a pin inside
        /// such a wire or a skew wire end on one. Each pin point adds one after its flag is set.
        /// Only AddJunction and SetPinPointConnected commands are issued.
        /// </summary>
        internal void UpdateNetJunctions(IDataCore dataCore, string netName) 
        {
              var netObjects = dataCore.DataManager.Objects.GetObjectsFromNetName(netName);

            long x= 0, y = 0;

            Dictionary<PointL, int> lineDic = new Dictionary<PointL, int>();

            HashSet<PointL> lastObjPoints = new HashSet<PointL>();

            List<AbstractData> horizontalDatas = new List<AbstractData>();
            List<AbstractData> verticalDatas = new List<AbstractData>();
            List<AbstractData> diagonalDatas = new List<AbstractData>();

            List<AbstractData> pinDatas = new List<AbstractData>();

            Dictionary<PointL, int> pinStoreDic = new Dictionary<PointL, int>();

            foreach (var obj in netObjects) 
            {
                // Invisible objects are ignored entirely, so they neither score points nor get a
                // connected flag.
                if (!obj.SharedVisible) continue;

                if (obj.ObjectType.Equals(ItemType.SignalWireItem)) 
                {
                    // Wires are grouped by direction; a CheckLineVector result other than
                    // Horizontal, Vertical or Skew leaves the wire out of all counting.
                    var vector = VectorHelper.Instance.CheckLineVector(obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY);
                    switch (vector) 
                    {
                        case VectorHelper.LineVector.Horizontal:
                            horizontalDatas.Add(obj);
                            break;
                        case VectorHelper.LineVector.Vertical:
                            verticalDatas.Add(obj);
                            break;
                        case VectorHelper.LineVector.Skew:
                            diagonalDatas.Add(obj);
                            break;
                        default:
                            break;
                    }
                }
                else if (ObjectChecker.IsPinObject(obj)) 
                {
                    // pinStoreDic counts pin points per center, so two pins at one location can
                    // mark each other connected with no wire there.
                    foreach (var id in obj.SharedInnerObjects.PinPointIDs) 
                    {
                        pinDatas.Add(obj.SharedInnerObjects[id]);
                        var pinCenter = obj.SharedInnerObjects[id].CenterPoint();
                        if (pinStoreDic.ContainsKey(pinCenter))
                            pinStoreDic[pinCenter]++;
                        else
                            pinStoreDic.Add(pinCenter, 1);
                    }
                }
            }

            // Bus ends come from every bus in the store, not only this net, and matter only for
            // pins whose parent is a port pin.
            foreach (var busID in dataCore.DataManager.Objects.BusIDs) 
            {
                var bus = dataCore.DataManager.Objects[busID];
                lastObjPoints.Add(new PointL(bus.SharedStartPointX, bus.SharedStartPointY));
                lastObjPoints.Add(new PointL(bus.SharedEndPointX, bus.SharedEndPointY));
            }

            // Despite the variable names, this first pass walks the horizontal wires and tests
            // them against the vertical ones. The second pass swaps the roles, so each
            // horizontal–vertical pair is tested twice.
            var verticalArray = horizontalDatas;
            var tempArray = verticalDatas;

            for (int verticalIndex = 0;verticalIndex < verticalArray.Count;verticalIndex++) 
            {
                var checkObj1 = verticalArray[verticalIndex];

                CountLinePoint(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, lineDic);
                CountLinePoint(checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, lineDic);

                for (int tempIndex = 0;tempIndex < tempArray.Count;tempIndex++) 
                {
                    var checkObj2 = tempArray[tempIndex];

                    // These two checks skip a pair that is the same segment, in the same or the
                    // reversed direction.
                    if (checkObj1.SharedStartPointX != checkObj2.SharedStartPointX ||
                        checkObj1.SharedStartPointY != checkObj2.SharedStartPointY ||
                        checkObj1.SharedEndPointX != checkObj2.SharedEndPointX ||
                        checkObj1.SharedEndPointY != checkObj2.SharedEndPointY) 
                    {
                        if (checkObj1.SharedStartPointX != checkObj2.SharedEndPointX ||
                        checkObj1.SharedStartPointY != checkObj2.SharedEndPointY ||
                        checkObj1.SharedEndPointX != checkObj2.SharedStartPointX ||
                        checkObj1.SharedEndPointY != checkObj2.SharedStartPointY)
                        {
                            if (CrossTest.Instance.VerticalToHorizontalLine(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, checkObj2.SharedStartPointX, checkObj2.SharedStartPointY, checkObj2.SharedEndPointX, checkObj2.SharedEndPointY, out x, out y)) 
                            {
                                // Only an intersection at an end of one of the two wires scores;
                                // where two wire middles cross, that pair adds nothing.
                                if ((checkObj1.SharedStartPointX == x && checkObj1.SharedStartPointY == y) ||
                                     (checkObj1.SharedEndPointX == x && checkObj1.SharedEndPointY == y) ||
                                     (checkObj2.SharedStartPointX == x && checkObj2.SharedStartPointY == y) ||
                                     (checkObj2.SharedEndPointX == x && checkObj2.SharedEndPointY == y)) 
                                {
                                    // Two counts per hit. Say a vertical wire's end touches the
                                    // middle of a horizontal wire and both CrossTest calls report
                                    // that point. It then gets 1 from the end plus 2 in each pass,
                                    // 5 in all, and becomes a junction.
                                    CountLinePoint(x, y, lineDic);
                                    CountLinePoint(x, y, lineDic);
                                }
                            }
                        }
                    }
                }

                // A pin at either end of the wire is skipped here, since that end already scores
                // on its own. Suppose CheckOnHorizontalOrVerticalLine reports a pin at (5,0) on a
                // wire from (0,0) to (10,0). The pin then scores 2 here, adds 1 later, reaches 3
                // and gets a junction.
                foreach (var pin in pinDatas) 
                {
                    if (checkObj1.SharedStartPointX != pin.SharedPointX ||
                                            checkObj1.SharedStartPointY != pin.SharedPointY) 
                    {
                        if (checkObj1.SharedEndPointX != pin.SharedPointX ||
                        checkObj1.SharedEndPointY != pin.SharedPointY)
                        {
                            if (CrossTest.Instance.CheckOnHorizontalOrVerticalLine(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, pin.SharedPointX, pin.SharedPointY)) 
                            {
                                CountLinePoint(pin.SharedPointX, pin.SharedPointY, lineDic);
                                CountLinePoint(pin.SharedPointX, pin.SharedPointY, lineDic);
                            }
                        }
                    }
                }
            }

            // Second pass: vertical wires as checkObj1 against horizontal ones, with
            // HorizontalToVerticalLine as the crossing test.
            verticalArray = verticalDatas;
            tempArray = horizontalDatas;

            for (int verticalIndex = 0; verticalIndex < verticalArray.Count; verticalIndex++)
            {
                var checkObj1 = verticalArray[verticalIndex];

                CountLinePoint(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, lineDic);
                CountLinePoint(checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, lineDic);

                for (int tempIndex = 0; tempIndex < tempArray.Count; tempIndex++)
                {
                    var checkObj2 = tempArray[tempIndex];

                    if (checkObj1.SharedStartPointX != checkObj2.SharedStartPointX ||
                        checkObj1.SharedStartPointY != checkObj2.SharedStartPointY ||
                        checkObj1.SharedEndPointX != checkObj2.SharedEndPointX ||
                        checkObj1.SharedEndPointY != checkObj2.SharedEndPointY)
                    {
                        if (checkObj1.SharedStartPointX != checkObj2.SharedEndPointX ||
                        checkObj1.SharedStartPointY != checkObj2.SharedEndPointY ||
                        checkObj1.SharedEndPointX != checkObj2.SharedStartPointX ||
                        checkObj1.SharedEndPointY != checkObj2.SharedStartPointY)
                        {
                            if (CrossTest.Instance.HorizontalToVerticalLine(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, checkObj2.SharedStartPointX, checkObj2.SharedStartPointY, checkObj2.SharedEndPointX, checkObj2.SharedEndPointY, out x, out y))
                            {
                                if ((checkObj1.SharedStartPointX == x && checkObj1.SharedStartPointY == y) ||
                                     (checkObj1.SharedEndPointX == x && checkObj1.SharedEndPointY == y) ||
                                     (checkObj2.SharedStartPointX == x && checkObj2.SharedStartPointY == y) ||
                                     (checkObj2.SharedEndPointX == x && checkObj2.SharedEndPointY == y))
                                {
                                    CountLinePoint(x, y, lineDic);
                                    CountLinePoint(x, y, lineDic);
                                }
                            }
                        }
                    }
                }

                foreach (var pin in pinDatas)
                {
                    if (checkObj1.SharedStartPointX != pin.SharedPointX ||
                                            checkObj1.SharedStartPointY != pin.SharedPointY)
                    {
                        if (checkObj1.SharedEndPointX != pin.SharedPointX ||
                        checkObj1.SharedEndPointY != pin.SharedPointY)
                        {
                            if (CrossTest.Instance.CheckOnHorizontalOrVerticalLine(checkObj1.SharedStartPointX, checkObj1.SharedStartPointY, checkObj1.SharedEndPointX, checkObj1.SharedEndPointY, pin.SharedPointX, pin.SharedPointY))
                            {
                                CountLinePoint(pin.SharedPointX, pin.SharedPointY, lineDic);
                                CountLinePoint(pin.SharedPointX, pin.SharedPointY, lineDic);
                            }
                        }
                    }
                }
            }

            // Skew wires get end counts and score only where an end lies on a horizontal or
            // vertical wire; skew-to-skew crossings and pins on skew wires are not tested.
            foreach (var vNData in diagonalDatas) 
            {
                CountLinePoint(vNData.SharedStartPointX, vNData.SharedStartPointY, lineDic);
                CountLinePoint(vNData.SharedEndPointX, vNData.SharedEndPointY, lineDic);
                foreach (var hNData in verticalDatas.Concat(horizontalDatas)) 
                {
                    // For each horizontal or vertical wire at most one end scores: when the start
                    // lies on it, the else branch skips the end.
                    if (CrossTest.Instance.CheckOnLine(hNData.SharedStartPointX, hNData.SharedStartPointY, hNData.SharedEndPointX, hNData.SharedEndPointY, vNData.SharedStartPointX, vNData.SharedStartPointY))
                    {
                        CountLinePoint(vNData.SharedStartPointX, vNData.SharedStartPointY, lineDic);
                        CountLinePoint(vNData.SharedStartPointX, vNData.SharedStartPointY, lineDic);
                    }
                    else if (CrossTest.Instance.CheckOnLine(hNData.SharedStartPointX, hNData.SharedStartPointY, hNData.SharedEndPointX, hNData.SharedEndPointY, vNData.SharedEndPointX, vNData.SharedEndPointY)) 
                    {
                        CountLinePoint(vNData.SharedEndPointX, vNData.SharedEndPointY, lineDic);
                        CountLinePoint(vNData.SharedEndPointX, vNData.SharedEndPointY, lineDic);
                    }
                }
            }

            // The flag is computed before the pin's own count is added, so a lone pin at a
            // wire-free spot stays unconnected. A later pin at the same spot does see the earlier
            // pin's count, which pinStoreDic already covers.
            foreach (var pin in pinDatas) 
            {
                var center = pin.CenterPoint();
                // A pin is connected when its center has any score in lineDic, when more than one
                // pin point sits on that center, or when its parent is a port pin and a bus end
                // lies there. The && binds before the ||, so the bus test applies only to port pin
                // children.
                bool isHaveConntectLine = pin.Parent != null && pin.GetParentObject().ObjectType.Equals(ItemType.PortPinItem);
                dataCore.CommandManager.Commands.SetPinPointConnected.Exucecute(pin.ID, 
                    (lineDic.ContainsKey(pin.CenterPoint()) || (pinStoreDic.ContainsKey(center) && pinStoreDic[center] > 1) || isHaveConntectLine && lastObjPoints.Contains(center)));
                CountLinePoint(pin.SharedPointX, pin.SharedPointY, lineDic);
            }

            // Three is the threshold: three wire ends meeting at a point score 3 and get a dot,
            // while one wire end on a pin scores 2 and does not.
            foreach (var dicElement in lineDic.Keys) 
            {
                if (lineDic[dicElement] >= 3)
                    dataCore.CommandManager.Commands.AddJunction.Exucecute(dicElement.X, dicElement.Y, netName, 0);
            }

        }
        /// <summary>
        /// Runs UpdateNetJunctions for every net name, which only adds junctions and sets pin
        /// flags.
        /// </summary>
        internal void ClearJunctions(IDataCore dataCore) 
        {
            foreach (var netName in dataCore.DataManager.Objects.NetNames) 
            {
                UpdateNetJunctions(dataCore, netName);
            }
        }
        /// <summary>
        /// Skips a wire paired with itself. When LineToLine reports a crossing, it is stored twice,
        /// and the pairing and run-length scans in this class rely on that.
        /// </summary>
        private void AddCrossPoints(AbstractData first, AbstractData second, List<PointL> result) 
        {
            if (first.Equals(second)) 
                return;

            if (CrossTest.Instance.LineToLine(first.SharedStartPointX, first.SharedStartPointY, first.SharedEndPointX, first.SharedEndPointY,
                second.SharedStartPointX, second.SharedStartPointY, second.SharedEndPointX, second.SharedEndPointY,out long x,out long y))
            {
                result.Add(new PointL(x, y));
                result.Add(new PointL(x, y));
            }
        }

        /// <summary>
        /// Returns -1 when the flag is set and the point equals the given center, otherwise 0; the
        /// -1 means a run needs one extra copy before AddJunctionsAtPoints keeps it.
        /// </summary>
        private int GetSameCount(bool horizontal, PointL center, PointL point) 
        {
            bool isHorizontal = horizontal;
            if (isHorizontal && center.X == point.X && center.Y == point.Y)
                return -1;
            return 0;
        }
        /// <summary>
        /// Adds one to the point's count, starting new points at 1; CountPoint below gives the same
        /// result through the indexer instead of Add.
        /// </summary>
        private static void CountLinePoint(long pointX, long pointY, Dictionary<PointL, int> counts) 
        {
            var pl = new PointL(pointX, pointY);
            if (counts.ContainsKey(pl))
            {
                counts[pl]++;
                return;
            }
            counts.Add(pl, 1);
        }
        private static void CountPoint(long pointX, long pointY, Dictionary<PointL, int> counts) 
        {
            var pl = new PointL(pointX, pointY);
            if (counts.ContainsKey(pl))
            {
                counts[pl]++;
                return;
            }
            counts[pl] = 1;
        }
        /// <summary>
        /// A Dictionary whose IncrementPointCount does the same counting as CountLinePoint, as an
        /// instance method.
        /// </summary>
        private class PointCountMap : Dictionary<PointL, int> 
        {
            public void IncrementPointCount(PointL point) 
            {
                if (ContainsKey(point))
                {
                    int count = this[point];
                    this[point] = count + 1;
                    return;
                }
                Add(point, 1);
            }
            
        }
    }
}
