/*
 * Simplifies a closed outline held as a list of line and arc path vertices. Execute walks the list
 * cyclically from a chosen start and cuts it into runs: collinear lines, or arcs that share
 * centre, radius and direction and join end to start. It then merges a straight run split across
 * the start, trims each line run to its end points, fuses each arc run into one arc and rebuilds
 * line runs through MyMath.BondPoint. Last, it drops line vertices that only repeat an arc's start
 * or end point. The Vectors overload wraps this with conversions to and from path vertices.
 */
using Renrano.Data.PCB.Helper;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using MyMath = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    public class OptimizePathCommand
    {
        #region シングルトン
        /// <summary>
        /// Created on first access and then reused; the class holds no instance fields, so calls
        /// share no state.
        /// </summary>
        private static OptimizePathCommand _command;
        private OptimizePathCommand() { }
        public static OptimizePathCommand Instance {
            get {
                if(_command == null) {
                    _command = new OptimizePathCommand();
                }
                return _command;
            }
        }
        #endregion

        public Vectors Execute(Vectors vertexs) {
            // Converts with ToPathVertex(true), simplifies the vertices, then turns the result
            // back into vectors through GetClearanceVectorsAsVoid.
            return DataCalculator.GetClearanceVectorsAsVoid(Execute(vertexs.ToPathVertex(true)));
        }

        /// <summary>
        /// 連続線を1本化、解釈できない線を0に近似する
        /// </summary>
        /// <param name="paths">整理する法線一覧</param>
        /// <returns>補正した法線一覧</returns>
        public List<AbstractPathVertex> Execute(List<AbstractPathVertex> paths) {
            // An empty list comes back as the same instance; any other input gets a newly built
            // list.
            if( paths.IsEmpty() ) return paths;

            // Lineだけの一覧を作る場合の始点取得 (発見できなかったら0を返す)
            int firstLineStartIndex = GetSerialLinePoint(paths);

            // データを整形 (すべての点・直線・冗長線を削除)
            {

                // 直線の整形
                PathVertexRunList groups = new PathVertexRunList();
                // Walks cyclically from firstLineStartIndex until it returns there; groups.Count
                // == 0 lets the first pass run although i starts at the end value. The helpers
                // move i by ref so the increment lands on the next run's first vertex, and a
                // helper returning false means the scan reached the start, which ends the walk.
                for (var i = firstLineStartIndex; i != firstLineStartIndex || groups.Count == 0; i = i.GetLoopInc(paths.Count)) {
                    PathVertexRun group = new PathVertexRun();
                    var vertex = paths[i];

                    group.Add(vertex);

                    if(vertex is LinePathVertex) {
                        if(IS_ARRIVED_AT_POINT_AND_NEW_SERIAL(paths, firstLineStartIndex, ref i, group, vertex)) {
                            groups.Add(group);
                            continue;
                        }

                        groups.Add(group);
                        break;
                    } else {
                        // ArcのSTEP
                        if(IS_ARRIVED_AT_ARC_AND_NEW_SERIAL(paths, firstLineStartIndex, ref i, group, vertex)) {
                            groups.Add(group);
                            continue;
                        }

                        groups.Add(group);
                        break;
                    }

                }

                // 並び替えられてしまったLineの並びを正す。
                {
                    // Starting mid-run can split one straight run between the first and last
                    // groups. If head's first segment, tail's first segment and the link from
                    // head's first to tail's last vertex share one angle, head is appended after
                    // tail, which keeps cyclic order, and then removed.
                    if( groups.Count >= 2 && groups.First().First() is LinePathVertex && groups[groups.Count - 1].First() is LinePathVertex ) {
                        var head = groups.First();
                        var tail = groups[groups.Count - 1];

                        if(head.Count >= 2 && tail.Count >= 2) {
                            var headAngle = MyMath.Instance.GetAngleOfRightAngledTriangle(
                                head[0].SharedPointX,
                                head[0].SharedPointY,
                                head[1].SharedPointX,
                                head[1].SharedPointY
                            );

                            var gailAngle = MyMath.Instance.GetAngleOfRightAngledTriangle(
                                tail[0].SharedPointX,
                                tail[0].SharedPointY,
                                tail[1].SharedPointX,
                                tail[1].SharedPointY
                            );

                            var hp = head.First();
                            var tp = tail[tail.Count - 1];
                            // This compares references, so the check skips only the case where
                            // head and tail end on the same vertex object.
                            if(hp != tp) {
                                var linkAngle = MyMath.Instance.GetAngleOfRightAngledTriangle(
                                    hp.SharedPointX,
                                    hp.SharedPointY,
                                    tp.SharedPointX,
                                    tp.SharedPointY
                                );

                                if(headAngle == gailAngle && headAngle == linkAngle) {
                                    tail.AddRange(head.Select(o => o));
                                    groups.Remove(head);
                                }
                            }
                        }

                    }
                }

                {
                    /**
                     * ないフラッドに他のFLOODのクリアランスが干渉する関係で
                     * THERMALが外側にいってしまうのを手当てする。
                     */

                    // アークとアークの継ぎ目に出来た直線は可能であれば取り除く。
                    var tailItem = groups[groups.Count - 1];
                    // tailItem is the last group of more than one vertex before the current one,
                    // seeded with the final group to cover the wrap-around; single-vertex groups
                    // neither change nor update it.
                    for(int i = 0; i < groups.Count; i++) {
                        var serial = groups[i];

                        if(serial.Count > 1) {
                            if(serial.First() is LinePathVertex) {
                                var lastVertex = tailItem[tailItem.Count - 1];
                                var lastPoint = new PointL(lastVertex.SharedEndPointX, lastVertex.SharedEndPointY);

                                // line & arc
                                if(serial.Count >= 3) {
                                    // Keeps only the first and last vertex of a collinear run,
                                    // e.g. [P0, P1, P2, P3] becomes [P0, P3].
                                    serial.RemoveRange(1, serial.Count - 2);
                                }

                                // 最初が根本と同じ場合は、Deleteでおｋ
                                if(lastPoint.Equals(serial.First().SharedPointX, serial.First().SharedPointY)) {
                                    serial.RemoveAt(0);
                                }
                            } else if(serial.First() is ArcPathVertex && serial.Count >= 2) {
                                // arc & arc
                                var first = serial.First();
                                var last = serial[serial.Count - 1];

                                // Arcs whose overall start and end differ become one arc spanning
                                // the whole run, using the first arc's centre, radius and
                                // direction; a run that closes on itself is left as it is.
                                if(first.SharedStartPointX != last.SharedEndPointX || first.SharedStartPointY != last.SharedEndPointY) {
                                    serial.Clear();
                                    serial.Add(new ArcPathVertex(first.SharedPointX, first.SharedPointY, first.SharedRadius, first.SharedStartPointX, first.SharedStartPointY, last.SharedEndPointX, last.SharedEndPointY, first.SharedIsClockwise));
                                }
                            }

                            tailItem = serial;
                        }
                    }
                }
                
                {
                    // 補正
                    var newGroups = new List<AbstractPathVertex>();
                    // Arc runs are copied unchanged; each line run is reduced to its points and
                    // rebuilt as new line vertices from whatever BondPoint returns.
                    foreach(var item in groups) {
                        // アークはスルーでおｋ
                        if(item.First() is ArcPathVertex) {
                            newGroups.AddRange(item);
                        } else {
                            var points = new List<PointL>();
                            foreach(var ii in item) {
                                points.Add(new PointL(ii.SharedPointX, ii.SharedPointY));
                            }

                            // 直線をゆるくまとめる
                            foreach(var li in MyMath.BondPoint(points, true)) {
                                newGroups.Add(new LinePathVertex(li.X, li.Y));
                            }
                        }
                    }

                    paths = newGroups;
                }
            }


            // 法線を飛行線に置き換えたので、もしかしたら0の空洞が出来てるかもしれない。
            bool retry;
            do {
                retry = false;
                // Needs more than three vertices. Any removal breaks out and restarts the scan
                // because indices have shifted; the loop ends after a pass that removes nothing or
                // once the count falls to three.
                if (paths.Count > 3) {
                    for (int i = 0; i < paths.Count; i++) {
                        var path = paths[i];
                        if(path is ArcPathVertex) {
                            var prevVertex = paths[i.GetLoopDec(paths.Count)];
                            var nextVertex = paths[i.GetLoopInc(paths.Count)];

                            var wasOK = false;
                            // A line vertex lying exactly on the arc's start (the cyclic previous
                            // vertex) or end (the cyclic next vertex) adds nothing to the outline
                            // and is removed.
                            if(prevVertex is LinePathVertex && path.SharedStartPointX == prevVertex.SharedPointX && path.SharedStartPointY == prevVertex.SharedPointY) {
                                paths.Remove(prevVertex);
                                wasOK = true;
                            }

                            if(nextVertex is LinePathVertex && path.SharedEndPointX == nextVertex.SharedPointX && path.SharedEndPointY == nextVertex.SharedPointY) {
                                paths.Remove(nextVertex);
                                wasOK = true;
                            }

                            if(wasOK) {
                                retry = true;
                                break;
                            }
                        }
                    }
                }
            } while (retry);

            return paths;
        }

        #region Private

        /// <summary>
        /// One group of consecutive vertices of a single kind that later steps merge or trim as a
        /// unit.
        /// </summary>
        private class PathVertexRun : List<AbstractPathVertex> {
        }

        private class PathVertexRunList: List<PathVertexRun> {
        }

        /// <summary>
        /// 直線の始点に到達
        /// </summary>
        private bool IS_ARRIVED_AT_POINT_AND_NEW_SERIAL(List<AbstractPathVertex> paths, int firstLineStartIndex, ref int index, PathVertexRun group, AbstractPathVertex beforVertex) {
            // Every angle is measured from the run's first vertex, since beforVertex is never
            // advanced, so each point must lie in that same direction from it. On a change, index
            // goes two back so the outer increment resumes at the last vertex added, which then
            // belongs to both runs. Example: a run from index 2 where 3 and 4 keep the angle and 5
            // differs sets index to 3; the group is [2, 3, 4] and the next starts at 4.
            long beforAngle = 0;
            int k = 0;
            for (var next = index.GetLoopInc(paths.Count); next != firstLineStartIndex; next = next.GetLoopInc(paths.Count)) {
                var nextVertex = paths[next];
                if(nextVertex is LinePathVertex == false) {
                    // A non-line ends the run; index goes one back so the outer loop resumes on
                    // that vertex.
                    index = next.GetLoopDec(paths.Count);
                    return true;
                }

                var angle = MyMath.Instance.GetAngleOfRightAngledTriangle(beforVertex.SharedPointX, beforVertex.SharedPointY, nextVertex.SharedPointX, nextVertex.SharedPointY);

                if(k > 0 && beforAngle != angle) {
                    index = next.GetLoopDec(paths.Count).GetLoopDec(paths.Count);
                    return true;
                }

                group.Add(nextVertex);
                beforAngle = angle;
                k++;
            }

            return false;
        }

        /// <summary>
        /// Each following vertex must be an arc with the same radius, centre and direction that
        /// starts where the previous arc ended; beforVertex advances with every accepted arc. A
        /// mismatch sets index one back so the next run starts on it, and false means the scan
        /// reached the start index.
        /// </summary>
        private bool IS_ARRIVED_AT_ARC_AND_NEW_SERIAL(List<AbstractPathVertex> paths, int firstLineStartIndex, ref int index, PathVertexRun group, AbstractPathVertex beforVertex) {
            for (var next = index.GetLoopInc(paths.Count); next != firstLineStartIndex; next = next.GetLoopInc(paths.Count)) {
                var nextVertex = paths[next];
                // 回転方向 & 中心 & 半径が同じか？
                if(nextVertex is ArcPathVertex == false
                    || nextVertex.SharedRadius != beforVertex.SharedRadius
                    || nextVertex.SharedPointX != beforVertex.SharedPointX
                    || nextVertex.SharedPointY != beforVertex.SharedPointY
                    || nextVertex.SharedIsClockwise != beforVertex.SharedIsClockwise
                    // 終点と始点が繋がっているか？
                    || nextVertex.SharedStartPointX != beforVertex.SharedEndPointX
                    || nextVertex.SharedStartPointY != beforVertex.SharedEndPointY
                    ) {
                    index = next.GetLoopDec(paths.Count);
                    return true;
                }

                group.Add(nextVertex);
                beforVertex = nextVertex;
            }

            return false;
        }
        #endregion


        /// <summary>
        /// 最初が直線の場合、最後の直線の位置を取得する。
        /// </summary>
        private int GetSerialLinePoint(List<AbstractPathVertex> paths) {
            // If the first vertex is a line, returns the index of the last line vertex at position
            // 1 or later, otherwise 0. Examples: [L, A, L, L] gives 3, [A, L, L] gives 0, and [L,
            // A] gives 0.
            var firstLineStartIndex = 0;
            var first = paths.First() as LinePathVertex;
            if(first != null) {
                for(var i = 1; i < paths.Count; i++) {
                    if(paths[i] is LinePathVertex) {
                        firstLineStartIndex = i;
                    }
                }
            }

            return firstLineStartIndex;
        }
    }
}
