/*
 * Checks differential pairs and records violations in the error dictionary. Check runs only when
 * this rule's setting is active. CheckCore then runs the length check and, unless that already
 * reached the error limit, the gap check. The gap check sorts each pair's route segments into
 * buckets by direction. It reports segments with no same-layer partner at the layer's default gap.
 * Both checks return true as soon as the error count reaches the design rule's error limit.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Command.RuleCheck.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCDefferencialPairCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCDefferencialPairCommand() { }

        /// <summary>
        /// Reads the setting that the source holds for this command; that setting must implement
        /// IRuleCheckActiveSetting or the cast throws.
        /// </summary>
        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;

            return CheckCore(source.DataSource, source.GetSetting(this));
        }


        private bool CheckCore(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var _p = p as IPCBDataCore;

            var type = ((IRuleCheckActiveSetting)x).ToErrorType();
            // If the length errors already fill the error limit, the gap check is skipped and true
            // is returned at once.
            if (CheckLengths(_p, type))
                return true;
            if (CheckGaps(_p, type))
                return true;

            return false;
        }
        /// <summary>
        /// Adds one error for each failing net of each pair returned by RouteLogic, returning true
        /// when the error count reaches the limit and false once every error is added.
        /// </summary>
        private bool CheckLengths(IPCBDataCore p, ErrorType x)
        {
            var dictionary = p.DataManager.ErrorDataDictionary;

            var errors = RouteLogic.FindDifferencialPairLengthErrors(p);
            foreach (var error in errors)
            {
                foreach (var errorNet in error.ErrorNets)
                {
                    var defValue = error.DefaultLength;
                    var errorName = errorNet.Type1;
                    var errorLength = errorNet.Type2;

                    // The allowed range is the default length plus and minus the tolerance, cast
                    // to long: a default of 5000 with tolerance 200 gives 4800 to 5200, and the
                    // measured value is the failing net's own length.
                    var drcError = new DrcErrorConfig()
                        .SetType(x, DRCCheckType.DifferentialPairLength)
                        .SetTarget(error.DefaultNetName, errorName)
                        .Setmeasuredvalue(errorLength)
                        .SetSettingValue(from: (long)(defValue - error.Tolerance), to: (long)(defValue + error.Tolerance));

                    // Markers go at the centre of the first object of the default net and of the
                    // failing net; if either net has no objects, the error is added without
                    // points.
                    var dataList = p.DataManager.Objects.NetObjects.At(error.DefaultNetName);
                    var pos1 = dataList?.FirstOrDefault()?.CenterPoint();

                    var dataList2 = p.DataManager.Objects.NetObjects.At(errorName);
                    var pos2 = dataList2?.FirstOrDefault()?.CenterPoint();

                    if (pos1 != null && pos2 != null)
                        drcError.SetPoint(new PointL[] { pos1.Value, pos2.Value });

                    dictionary.AddDrcError(drcError);

                    if (p.Environment.DesignRule.Check.Options.ErrorLimit <= dictionary.DrcErrorCount)
                        return true;

                }
            }

            return false;
        }
        /// <summary>
        /// For each assigned pair, segments of net 1 and net 2 in the same direction bucket and on
        /// the same layer are compared, and every segment that never meets the default gap is
        /// reported.
        /// </summary>
        private bool CheckGaps(IPCBDataCore p, ErrorType x)
        {
            var dictionary = p.DataManager.ErrorDataDictionary;
            var pairs = p.Environment.DesignRule.DifferentialPair;

            foreach (var pair in pairs.Pair)
            {
                var s1 = pairs.GetAssign(pair.NetName1, pair.NetName2);

                if (s1 == null)
                    continue;

                var setting1 = pairs.FindSetting(s1.SettingName) as DifferentialPairSetting;

                // Per segment: null while no partner at the default gap has been found, otherwise
                // the gap and the first partner that matched.
                var errors = new Dictionary<AbstractData, Pair<long, AbstractData>>();

                var list1 = p.DataManager.Objects.NetObjects.At(pair.NetName1) ?? new List<AbstractData>();
                var list2 = p.DataManager.Objects.NetObjects.At(pair.NetName2) ?? new List<AbstractData>();

                // Centres of each net's pad stacks; a segment whose start or end point is one of
                // these centres is left out of the gap check.
                var padList1 = new HashSet<PointL>();
                var padList2 = new HashSet<PointL>();

                foreach (var item in list1)
                {
                    if (item is PadStack padStack)
                        padList1.Add(item.CenterPoint());
                }

                foreach (var item in list2)
                {
                    if (item is PadStack padStack)
                        padList2.Add(item.CenterPoint());
                }

                //ユニークな線分
                var uniqueList1 = new SafetyNewDictionary<long, List<AbstractData>>();
                var uniqueList2 = new SafetyNewDictionary<long, List<AbstractData>>();

                foreach (var item in list1)
                {
                    if (item.ItemType != PCBItemType.Route)
                        continue;

                    if (padList1.Contains(item.GetStartPoint()) || padList1.Contains(item.GetEndPoint()))
                        continue;

                    // Angles at or above 180000000000 are reduced by that amount, so two angles
                    // differing by exactly that value fall into the same bucket.
                    var angle = item.GetLineAngle();
                    if (angle >= 180000000000L) angle -= 180000000000L;

                    uniqueList1[angle].Add(item);
                }
                foreach (var item in list2)
                {
                    if (item.ItemType != PCBItemType.Route)
                        continue;

                    if (padList2.Contains(item.GetStartPoint()) || padList2.Contains(item.GetEndPoint()))
                        continue;

                    var angle = item.GetLineAngle();
                    if (angle >= 180000000000L) angle -= 180000000000L;

                    uniqueList2[angle].Add(item);
                }

                // Per segment, the smallest non-matching gap seen and the partner it was measured
                // to; this describes the error when the segment has no match at all.
                var minErrorGaps = new Dictionary<AbstractData, Pair<long, AbstractData>>();

                foreach (var angle in uniqueList1.Keys.Concat(uniqueList2.Keys).Distinct())
                {
                    var items = uniqueList1[angle].Concat(uniqueList2[angle]);

                    //エラー指定を一旦nullにして初期化
                    foreach (var item in items)
                        errors[item] = null;

                    foreach (var item1 in uniqueList1[angle])
                    {
                        // The layer setting comes from the net 1 segment's layer, and the inner
                        // loop only pairs it with segments on that same layer.
                        var s1Layer = setting1.FindLayerSetting(item1.SharedLayer) as DifferentialPairSettingLayerSetting;

                        foreach (var item2 in uniqueList2[angle])
                        {
                            if (item1.SharedLayer != item2.SharedLayer)
                                continue;

                            var gapValue = GetPPDistance(item1, item2, angle);

                            if (gapValue == null)
                                continue;

                            var value = gapValue.Value;

                            // A matching gap marks both segments as satisfied; the first match is
                            // kept and later matches do not replace it.
                            if (value.IsSame(s1Layer.DefaultGap))
                            {
                                if (errors[item1] == null)
                                    errors[item1] = new Pair<long, AbstractData>(value, item2);

                                if (errors[item2] == null)
                                    errors[item2] = new Pair<long, AbstractData>(value, item1);
                            }
                            else
                            {
                                // A non-matching gap only lowers the running minimum, so gaps of
                                // 300, 250 and 280 against one segment leave 250 stored.
                                if (!minErrorGaps.ContainsKey(item1) || minErrorGaps[item1].Type1 > value)
                                    minErrorGaps[item1] = new Pair<long, AbstractData>(value, item2);

                                if (!minErrorGaps.ContainsKey(item2) || minErrorGaps[item2].Type1 > value)
                                    minErrorGaps[item2] = new Pair<long, AbstractData>(value, item1);
                            }
                        }
                    }
                }

                var existErrorLines = new HashSet<string>();

                //ファイナライズ
                foreach (var item in errors.Keys)
                {
                    var s1Layer = setting1.FindLayerSetting(item.SharedLayer) as DifferentialPairSettingLayerSetting;

                    // Only segments still null get an error; segments holding a match add nothing.
                    if (errors[item] == null)
                    {
                        var config = new DrcErrorConfig()
                            .SetType(x, DRCCheckType.DifferentialPairGap)
                            .SetSettingValue(s1Layer.DefaultGap);

                        if (minErrorGaps.ContainsKey(item))
                        {
                            var item2 = minErrorGaps[item].Type2;
                            // Keys join two hash codes with an underscore, partner first. When two
                            // segments are each other's closest partner, the second one finds the
                            // key left by the first and is skipped, so the pair yields one error.
                            if (existErrorLines.Contains(item.GetHashCode().ToString() + "_" + item2.GetHashCode().ToString()))
                                continue;

                            config.SetTarget(item.SharedDisplayNetName, item2.SharedDisplayNetName);
                            config.SetLayer(item.SharedLayer, item2.SharedLayer);
                            config.SetPoint(item.CenterPoint(), item2.CenterPoint());
                            config.Setmeasuredvalue(minErrorGaps[item].Type1);

                            existErrorLines.Add(item2.GetHashCode().ToString() + "_" + item.GetHashCode().ToString());
                        }

                        else
                        {
                            // A segment with no match and no minimum gap never had an overlapping
                            // parallel partner, so it is reported alone without a measured value.
                            config.SetTarget(item.SharedDisplayNetName);
                            config.SetLayer(item.SharedLayer);
                            config.SetPoint(item.CenterPoint());
                        }

                        dictionary.AddDrcError(config);

                        if (p.Environment.DesignRule.Check.Options.ErrorLimit <= dictionary.DrcErrorCount)
                            return true;
                    }
                }

            }


            return false;
        }


        /// <summary>
        /// Returns the edge-to-edge gap between two segments sharing the bucket angle, or null when
        /// their extents along that direction do not overlap.
        /// </summary>
        private long? GetPPDistance(AbstractData x, AbstractData y, long angle)
        {
            // Half widths use integer division: thicknesses 101 and 120 give 50 + 60 = 110,
            // subtracted from the centre-line distance.
            var defW1 = x.SharedLineThickness / 2;
            var defW2 = y.SharedLineThickness / 2;
            var w = defW1 + defW2;

            // Endpoints are rotated about the origin by the normalized negated angle; afterwards
            // the extents are compared on X and the offset is taken from Y.
            var deg = Math.Instance.NormalizeAngle(-angle);

            var x1 = Math.Instance.GetRotatedPoint(0, 0, x.SharedStartPointX, x.SharedStartPointY, deg, false, true);
            var x2 = Math.Instance.GetRotatedPoint(0, 0, x.SharedEndPointX, x.SharedEndPointY, deg, false, true);

            var y1 = Math.Instance.GetRotatedPoint(0, 0, y.SharedStartPointX, y.SharedStartPointY, deg, false, true);
            var y2 = Math.Instance.GetRotatedPoint(0, 0, y.SharedEndPointX, y.SharedEndPointY, deg, false, true);

            long xMin, xMax;

            if (x1.X < x2.X)
            {
                xMin = x1.X;
                xMax = x2.X;
            }
            else
            {
                xMin = x2.X;
                xMax = x1.X;

            }

            long yMin, yMax;

            if (y1.X < y2.X)
            {
                yMin = y1.X;
                yMax = y2.X;
            }
            else
            {
                yMin = y2.X;
                yMax = y1.X;
            }

            if (xMax < yMin)
                return null;

            if (xMin > yMax)
                return null;

            // Only the rotated start points' Y values are compared: a difference of 300 with half
            // widths summing to 110 gives a gap of 190.
            return x1.Y.Difference(y1.Y) - w;
        }
    }
}
