/*
 * Reports dynamic coppers that have been split into pieces. If a copper's filling comes in two or
 * more groups, every group except the one with the largest total perimeter is reported. Otherwise,
 * if it contains two or more static coppers, every static copper except the one with the longest
 * outline is reported. Errors go to the shared error dictionary, and the check returns true once
 * the design rule's error limit is reached.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.RuleCheck.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCDividedCopperCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCDividedCopperCommand() { }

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

            var dictionary = _p.DataManager.ErrorDataDictionary;

            var type = ((IRuleCheckActiveSetting)x).ToErrorType();

            foreach (var id in _p.DataManager.Objects.AllDynamicCopperIDs)
            {
                var copper = _p.DataManager.Objects[id] as DynamicCopper;

                //boardoutlineを生成してると1つのダイナミック銅箔が分割されてRoomとして扱われる場合があるので、RoomのグループごともListを初期化する。
                var list = copper.GetGroupedFilling();

                // Each group's filling perimeters are summed and the sums sorted ascending, so the
                // last entry is the largest piece and is kept as the reference: perimeters 40, 900
                // and 120 make index 1 the reference and report indexes 0 and 2.
                if (list.Length >= 2)
                {
                    var sortedPairs = new List<Pair<int, double>>();
                    var index = 0;
                    foreach (var item in list)
                    {
                        double perimeterSum = 0;

                        foreach (var item2 in item)
                        {
                            var perimeter = item2.ConvertFillingShapeToGeometryPolygon(0).Perimeter;

                            perimeterSum += perimeter;
                        }

                        sortedPairs.Add(new Pair<int, double>(index++, perimeterSum));
                    }
                    sortedPairs.Sort((left, right) => left.Type2.CompareTo(right.Type2));

                    var standardIndex = sortedPairs[sortedPairs.Count - 1].Type1;

                    for (int i = 0; i < list.Length; i++)
                    {
                        if (standardIndex == i)
                            continue;

                        // Each reported group is marked at the first point of its first filling.
                        var filling = list[i].First();

                        dictionary.AddDrcError(
                            new DrcErrorConfig().SetType(type, DRCCheckType.CopperDividing)
                            .SetLayer(copper.Layer)
                            .SetTarget(copper.SharedDisplayNetName)
                            .SetPoint(new PointL(filling.PointX[0], filling.PointY[0]))
                            );


                        // Checked after every error, so the remaining pieces are not reported once
                        // the limit is hit.
                        if (_p.Environment.DesignRule.Check.Options.ErrorLimit <= dictionary.DrcErrorCount)
                            return true;
                    }
                }
                else if (copper.SharedInnerObjects.StaticCopperIDs.Count() >= 2)
                {
                    // Used only when the filling did not split into groups. Each static copper's
                    // outline length is the sum of Diagonal distances from each vertex's start to
                    // the next vertex's end, with the next index taken from GetLoopInc.
                    var sortedPairs = new List<Pair<int, long>>();
                    foreach (var item in copper.SharedInnerObjects.StaticCoppers)
                    {
                        long lineSum = 0;

                        for (int i = 0; i < item.SharedPathVertexes.Count; i++)
                        {
                            var vertex = item.SharedPathVertexes[i];
                            var next_vertex = item.SharedPathVertexes[i.GetLoopInc(item.SharedPathVertexes.Count)];

                            var length = Math.Instance.Diagonal(vertex.SharedStartPointX, vertex.SharedStartPointY, next_vertex.SharedEndPointX, next_vertex.SharedEndPointY, true);

                            lineSum += length;
                        }

                        sortedPairs.Add(new Pair<int, long>(item.ID, lineSum));
                    }
                    sortedPairs.Sort((left, right) => left.Type2.CompareTo(right.Type2));

                    // The static copper with the largest sum is the reference, identified by ID;
                    // every other static copper is reported at its first vertex's start point.
                    var standardID = sortedPairs[sortedPairs.Count - 1].Type1;

                    foreach (var item in copper.SharedInnerObjects.StaticCoppers)
                    {
                        if (item.ID != standardID)
                        {
                            var vertex = item.SharedPathVertexes.First();

                            if (vertex == null)
                                continue;

                            dictionary.AddDrcError(
                            new DrcErrorConfig().SetType(type, DRCCheckType.CopperDividing)
                            .SetLayer(copper.Layer)
                            .SetTarget(copper.SharedDisplayNetName)
                            .SetPoint(vertex.GetStartPoint())
                            );

                            if (_p.Environment.DesignRule.Check.Options.ErrorLimit <= dictionary.DrcErrorCount)
                                return true;
                        }
                    }
                }
            }

            return false;
        }

    }
}
