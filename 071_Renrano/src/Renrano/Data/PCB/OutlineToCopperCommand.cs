/*
 * Turns loose outline segments (lines, arcs and circles) into closed loops, each returned as a
 * Vectors group. CreateCoppers hands a list to a CopperBuilder, which splits each circle into two
 * arcs, drops zero-length lines and zero-radius arcs, and indexes the remaining vectors by their
 * end points in a dictionary. From the smallest remaining point, or a given first point, a
 * depth-first search over VectorTree nodes follows connected vectors in an angle order set by the
 * merge type. A path counts when it returns to its start point and passes IsBranchBalanced.
 * AllArea keeps every such path from each start point, while the other types consume one loop at a
 * time from the dictionary. Vectors are reversed in place along the way.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB {
  /// <summary>
  /// Entry point reached through Instance. Each call does its work in a new CopperBuilder, so no
  /// search state is kept between calls.
  /// </summary>
  public class OutlineToCopperCommand {
    private OutlineToCopperCommand() {
    }

    private static OutlineToCopperCommand _command;

    /// <summary>
    /// Created on first access and reused afterwards.
    /// </summary>
    public static OutlineToCopperCommand Instance {
      get {
        if (_command == null) {
          _command = new OutlineToCopperCommand();
        }
        return _command;
      }
    }

    /// <summary>
    /// Heading of the straight segment from the shared start point to the shared end point. For an
    /// arc this ignores the curve, so CopperBuilder uses it only for non-arcs and computes arc
    /// headings itself.
    /// </summary>
    public static long GetVec(AbstractVector obj) {
      return Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY);
    }

    /// <summary>
    /// Each group is searched on its own, always in multi mode and without keeping vector
    /// direction, so one group can yield several loops. Every non-empty loop is run through
    /// OptimizePathCommand and copied into a fresh Vectors.
    /// </summary>
    public List<Vectors> CreateCoppers(List<HashSet<AbstractVector>> vectorGroups, MargeType type, bool deleteConnectionBetweenMultiVectors = false) {
      var result = new List<Vectors>();

      foreach (var vectors in vectorGroups) {
        foreach (var coppers in CreateCoppers(vectors.ToList(), type, true, false, deleteConnectionBetweenMultiVectors)) {
          if (coppers.Count != 0) {
            var optimize = OptimizePathCommand.Instance.Execute(coppers);
            var vecs = new Vectors();
            vecs.AddRange(optimize);
            result.Add(vecs);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Single-list form. When firstPoint is set, the first search starts there instead of at the
    /// smallest point. An empty or all-degenerate list yields an empty result.
    /// </summary>
    public List<Vectors> CreateCoppers(List<AbstractVector> objs, MargeType type, bool multi, bool maintainVectorDirection, bool deleteConnectionBetweenMultiVectors = false, PointL? firstPoint = null) {
      return new CopperBuilder(objs, type, multi, maintainVectorDirection, deleteConnectionBetweenMultiVectors, firstPoint).Create();
    }

    /// <summary>
    /// Node of the search tree used by FindClosedPath and FindClosedPaths. The root holds no vector
    /// and sits at the start point. Each child holds the vector taken from its parent's Point to
    /// its own Point, so following Parent links from a leaf gives the path backwards.
    /// </summary>
    public class VectorTree {
      private VectorTree _Parent;

      public VectorTree Parent {
        get {
          return _Parent;
        }
        private set {
          _Parent = value;
        }
      }

      private AbstractVector _VectorObj;

      public AbstractVector VectorObj {
        get {
          return _VectorObj;
        }
        private set {
          _VectorObj = value;
        }
      }

      private PointL _Point;

      /// <summary>
      /// Point reached after following VectorObj; for the root, the point the search starts from.
      /// </summary>
      public PointL Point {
        get {
          return _Point;
        }
        set {
          _Point = value;
        }
      }

      private long _Vector;

      /// <summary>
      /// Incoming heading handed to SortByAngle when this node is expanded, normally GetEndVec of
      /// the vector that led here. The root gets the initial 17999999999, and finished nodes reuse
      /// whatever value the search held last.
      /// </summary>
      public long Vector {
        get {
          return _Vector;
        }
        set {
          _Vector = value;
        }
      }

      private List<VectorTree> _Nodes;

      /// <summary>
      /// Created on first access.
      /// </summary>
      public List<VectorTree> Nodes {
        get {
          if (_Nodes == null) {
            _Nodes = new List<VectorTree>();
          }
          return _Nodes;
        }
      }

      private bool _Searched;

      /// <summary>
      /// Set when the node is expanded. The parent's scan of its children picks only nodes without
      /// it, which is how the search moves on and backtracks.
      /// </summary>
      public bool Searched {
        get {
          return _Searched;
        }
        set {
          _Searched = value;
        }
      }

      private bool _IsFinished;

      /// <summary>
      /// Marks a child whose vector ends at the search's first point. Such nodes are never
      /// expanded; they are only turned into candidate loops.
      /// </summary>
      public bool IsFinished {
        get {
          return _IsFinished;
        }
        set {
          _IsFinished = value;
        }
      }

      private bool _IsUsed;

      /// <summary>
      /// Set by pathCreate once the path ending at this node passes IsBranchBalanced.
      /// </summary>
      public bool IsUsed {
        get {
          return _IsUsed;
        }
        set {
          _IsUsed = value;
        }
      }

      public VectorTree(VectorTree parent, AbstractVector vector) {
        Parent = parent;
        VectorObj = vector;
      }

    }

    /// <summary>
    /// Holds one call's options and runs the search. Every search method works on the dictionary
    /// built in Create and may change it as loops are found.
    /// </summary>
    private class CopperBuilder {
      private List<AbstractVector> _objs;
      private MargeType _merge_type;
      private bool _multi;
      private bool _maintain_vector_direction;
      private bool _delete_connection_between_multi_vectors;
      private PointL? _first_point;

      public CopperBuilder(List<AbstractVector> objs, MargeType type, bool multi, bool maintainVectorDirection, bool deleteConnectionBetweenMultiVectors = false, PointL? firstPoint = null) {
        _objs = objs;
        _merge_type = type;
        _multi = multi;
        _maintain_vector_direction = maintainVectorDirection;
        _delete_connection_between_multi_vectors = deleteConnectionBetweenMultiVectors;
        _first_point = firstPoint;
      }

      public List<Vectors> Create() {
        var result = new List<Vectors>();
        // Circles are split before degenerate vectors are filtered, and ToList makes a separate
        // list, so the caller's list is never changed. The vectors inside it can still be reversed
        // by the search.
        var source = RemoveDegenerateVectors(vectors(_objs)).ToList();
        if (source.Count == 0) {
          return result;
        }

        var dic = vectorAddToDictionary(source, _maintain_vector_direction);

        // Only AllArea uses All; every other merge type goes through Dictionary.
        if (_merge_type == MargeType.AllArea) {
          result = All(source, dic, _multi, _maintain_vector_direction, _delete_connection_between_multi_vectors, _first_point);
        } else {
          result = Dictionary(source, dic, _multi, _maintain_vector_direction, _delete_connection_between_multi_vectors, _first_point);
        }
        return result;
      }

      /// <summary>
      /// Non-circles pass through unchanged, and each circle is replaced by two arcs that meet at
      /// its start point and at a second point on the vertical through the centre. Example: centre
      /// (0,0), radius 5, start (0,-5) gives second point (0,5) and the arcs (0,-5)→(0,5) and
      /// (0,5)→(0,-5). Any other start uses (0,-5) as the second point.
      /// </summary>
      private IEnumerable<AbstractVector> vectors(List<AbstractVector> objs) {

        foreach (var vector in objs) {
          if (!vector.IsCircle) {
            yield return vector;
            continue;
          }

          var startXY = vector.StartPoint();
          var endXY = startXY.X == vector.SharedPointX && startXY.Y == vector.SharedPointY - vector.SharedRadius ?
                      new PointL(vector.SharedPointX, vector.SharedPointY + vector.SharedRadius) : new PointL(vector.SharedPointX, vector.SharedPointY - vector.SharedRadius);

          var arc1 = new VectorArc(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, startXY.X, startXY.Y, endXY.X, endXY.Y, false);
          var arc2 = new VectorArc(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, endXY.X, endXY.Y, startXY.X, startXY.Y, false);

          yield return arc1;
          yield return arc2;
        }
      }

      /// <summary>
      /// Drops lines whose start equals their end and arcs with radius 0; neither has any length
      /// for the search to follow.
      /// </summary>
      private IEnumerable<AbstractVector> RemoveDegenerateVectors(IEnumerable<AbstractVector> objs) {
        foreach (var vector in objs) {
          var start = vector.StartPoint();
          var end = vector.EndPoint();
          if ((vector is VectorLine && start == end) || (vector is VectorArc && vector.SharedRadius == 0)) {
            continue;
          }
          yield return vector;
        }
      }

      /// <summary>
      /// Finds one loop per pass. It takes a start point, collects the vectors touching it and lets
      /// FindClosedPath take the first acceptable loop, which also removes that loop's vectors from
      /// the dictionary. Without multi, it returns after the first kept loop.
      /// </summary>
      private List<Vectors> Dictionary(List<AbstractVector> objs, Dictionary<PointL, HashSet<AbstractVector>> dictionary, bool multi, bool maintainVectorDirection, bool deleteConnectionBetweenMultiVectors, PointL? firstPoint = null) {
        var result = new List<Vectors>();
        var first = true;
        try {
          do {
            var finds = new List<AbstractVector>();
            // The dictionary is non-empty here: source was non-empty on the first pass, and the
            // loop condition checks Count afterwards. PointL's ordering therefore decides where
            // each later search begins.
            var startPoint = first && firstPoint.HasValue ? firstPoint.Value : getMinPointL(dictionary);
            finds = CollectConnectedVectors(dictionary, new HashSet<AbstractVector>(), startPoint, maintainVectorDirection);
            // A start point with no vectors ends the whole search, even if other points remain.
            if (finds.Count() == 0) {
              break;
            }
            first = false;

            var coppers = FindClosedPath(startPoint, startPoint, objs, dictionary, finds, maintainVectorDirection);
            // The start point is removed whatever the outcome, so each pass begins at a different
            // point even when no loop was found.
            dictionary.Remove(startPoint);

            if (coppers == null) {
              continue;
            }

            // Detaches everything still touching the found loop's vertices. Each such vector is
            // removed from the set at its other end, or that key is dropped if it was the last
            // one, and then the vertex itself is removed, so later loops cannot share these
            // points.
            if (deleteConnectionBetweenMultiVectors) {
              foreach (var copper in coppers) {
                if (dictionary.ContainsKey(copper.StartPoint())) {
                  var pl = copper.StartPoint();
                  foreach (var line in dictionary[pl]) {
                    var line2 = line.StartPoint() == pl ? line.EndPoint() : line.StartPoint();
                    if (dictionary.ContainsKey(line2)) {
                      if (dictionary[line2].Count == 1) {
                        dictionary.Remove(line2);
                      } else {
                        dictionary[line2].Remove(line);
                      }
                    }
                  }
                  dictionary.Remove(pl);
                }
              }
            }
            var optimize = OptimizePathCommand.Instance.Execute(coppers);

            // A loop made only of lines is skipped when the rectangle built from their areas has
            // equal top and bottom or equal left and right. Any arc in the loop turns this check
            // off.
            bool canSkip = true;
            var maximalAreaBuilder = new MaximalAreaBuilder();
            foreach (var vector in optimize) {
              if (!(vector is VectorLine)) {
                canSkip = false;
                break;
              }
              maximalAreaBuilder.AddArea(vector.GetArea());
            }
            var rect2 = maximalAreaBuilder.Build();

            if (canSkip) {
              if (rect2.Bottom == rect2.Top) {
                continue;
              } else if (rect2.Left == rect2.Right) {
                continue;
              }
            }

            result.Add(optimize);

            if (!multi) {
              break;
            }
          } while (dictionary.Count > 0);
        } catch (Exception) {
          return new List<Vectors>();
        }
        return result;
      }

      /// <summary>
      /// Works like Dictionary, but each pass asks FindClosedPaths for every closed path reachable
      /// from the start point and keeps every one that passes the same optimize-and-skip filter.
      /// Path vectors stay in the dictionary, so one vector can appear in several results. Without
      /// multi, only the first kept path of each start point is added, but the outer loop still
      /// moves on to the next start point.
      /// </summary>
      private List<Vectors> All(List<AbstractVector> objs, Dictionary<PointL, HashSet<AbstractVector>> dictionary, bool multi, bool maintainVectorDirection, bool deleteConnectionBetweenMultiVectors, PointL? firstPoint = null) {
        var result = new List<Vectors>();
        var first = true;
        try {
          do {
            var finds = new List<AbstractVector>();
            var startPoint = first && firstPoint.HasValue ? firstPoint.Value : getMinPointL(dictionary);
            finds = CollectConnectedVectors(dictionary, new HashSet<AbstractVector>(), startPoint, maintainVectorDirection);
            if (finds.Count() == 0) {
              break;
            }
            first = false;
            // ToArray evaluates the lazy IsClosing filter once. A null from FindClosedPaths makes
            // it throw, and the catch below turns that into an empty result.
            var coppers = FindClosedPaths(startPoint, startPoint, dictionary, finds, maintainVectorDirection).ToArray();
            dictionary.Remove(startPoint);
            if (!coppers.Any()) {
              continue;
            }
            foreach (var copper in coppers) {
              var optimize = OptimizePathCommand.Instance.Execute(copper);

              bool canSkip = true;
              var maximalAreaBuilder = new MaximalAreaBuilder();
              foreach (var vector in optimize) {
                if (!(vector is VectorLine)) {
                  canSkip = false;
                  break;
                }
                maximalAreaBuilder.AddArea(vector.GetArea());
              }
              var rect2 = maximalAreaBuilder.Build();

              if (canSkip) {
                if (rect2.Bottom == rect2.Top || rect2.Left == rect2.Right) {
                  continue;
                }
              }

              result.Add(optimize);

              if (multi) {
                continue;
              } else {
                break;
              }
            }
          } while (dictionary.Count > 0);
        } catch (Exception) {
          return new List<Vectors>();
        }
        if (deleteConnectionBetweenMultiVectors) {
          foreach (var group in result) {
            foreach (var vector in group) {
              if (dictionary.ContainsKey(vector.StartPoint())) {
                var pl = vector.StartPoint();
                foreach (var line in dictionary[pl]) {
                  var line2 = line.StartPoint() == pl ? line.EndPoint() : line.StartPoint();
                  if (dictionary.ContainsKey(line2)) {
                    if (dictionary[line2].Count == 1) {
                      dictionary.Remove(line2);
                    } else {
                      dictionary[line2].Remove(line);
                    }
                  }
                }
                dictionary.Remove(pl);
              }
            }
          }
        }

        return result;
      }

      /// <summary>
      /// Each vector is indexed under its start point. When direction is not maintained and the
      /// vector is not closed, it is also indexed under its end point, so the search can leave a
      /// point in either direction. A vector equal to one already under the same start point causes
      /// one equal entry to be removed from objects2; the loop walks an array copy so that removal
      /// does not disturb it. With maintainVectorDirection, points that are only end points get no
      /// key.
      /// </summary>
      private Dictionary<PointL, HashSet<AbstractVector>> vectorAddToDictionary(List<AbstractVector> objects2, bool maintainVectorDirection) {
        var dictionary = new Dictionary<PointL, HashSet<AbstractVector>>();
        var objects = objects2.ToArray();
        foreach (var obj in objects) {
          var start = obj.StartPoint();
          var end = obj.EndPoint();

          if (!dictionary.ContainsKey(start)) {
            dictionary[start] = new HashSet<AbstractVector>();
          } else {
            foreach (var objs in dictionary[start]) {
              if (objs.Equals(obj)) {
                objects2.Remove(obj);
              }
            }
          }
          dictionary[start].Add(obj);
          if (!maintainVectorDirection) {
            if (start != end) {

              if (!dictionary.ContainsKey(end)) {
                dictionary[end] = new HashSet<AbstractVector>();
              }
              dictionary[end].Add(obj);

            }
          }
        }

        return dictionary;
      }

      /// <summary>
      /// Smallest key by PointL's ordering. Min throws on an empty dictionary, which the callers
      /// avoid through their Count checks.
      /// </summary>
      private PointL getMinPointL(Dictionary<PointL, HashSet<AbstractVector>> dictionary) {
        return dictionary.Keys.Min();
      }

      /// <summary>
      /// Depth-first walk from beforePoint that collects every balanced path returning to
      /// firstPoint, dropping repeats that use the same set of vectors. A vector descended into is
      /// added to searchedObjs and never offered again, even after backtracking, so each vector is
      /// entered at most once per call. Closing vectors are never added to searchedObjs and can end
      /// several paths. The dictionary keys are not changed here.
      /// </summary>
      private IEnumerable<Vectors> FindClosedPaths(PointL beforePoint, PointL firstPoint, Dictionary<PointL, HashSet<AbstractVector>> dictionary, List<AbstractVector> finds, bool maintainVectorDirection) {
        // Starting heading for the root's candidates. It is only compared and shifted in
        // SortByAngle, and the first GetEndVec result replaces it.
        long vectorAngle = 17999999999;
        var searchTree = new VectorTree(null, null) { Point = beforePoint, Vector = vectorAngle };
        var searchedObjs = new HashSet<AbstractVector>();
        var result = new List<Vectors>();
        var expand = true;
        while (searchTree != null) {
          if (expand) {
            var isRoot = searchTree.Parent == null;
            searchTree.Searched = true;
            // The root uses the caller's finds, which were collected with an empty exclusion set;
            // deeper nodes exclude every vector already descended into.
            var candidates = isRoot ? finds : CollectConnectedVectors(dictionary, searchedObjs, searchTree.Point, maintainVectorDirection);
            if (candidates != null && candidates.Count > 0) {
              try {
                foreach (var vector in SortByAngle(searchTree.Point, searchTree.Vector, candidates, isRoot, _merge_type, maintainVectorDirection)) {
                  // SortByAngle reverses candidates that end at the point only when it has two or
                  // more of them; a lone candidate comes back untouched and is turned here. With
                  // direction maintained, the whole search gives up and returns null instead.
                  if (searchTree.Point == vector.EndPoint()) {
                    if (maintainVectorDirection) {
                      return null;
                    }
                    vector.Reverse();
                  }

                  var endPoint = new PointL(vector.SharedEndPointX, vector.SharedEndPointY);

                  // Reaching firstPoint closes a path, and that child is never expanded. Otherwise
                  // the heading at the vector's end becomes the child's incoming heading.
                  if (firstPoint == endPoint) {
                    searchTree.Nodes.Add(new VectorTree(searchTree, vector) { Point = endPoint, Vector = vectorAngle, IsFinished = true });
                  } else {
                    vectorAngle = GetEndVec(vector);
                    searchTree.Nodes.Add(new VectorTree(searchTree, vector) { Point = endPoint, Vector = vectorAngle });
                  }
                }
              } catch (Exception) {
              }
            }
          }

          expand = false;
          VectorTree next = null;
          // This scan runs on each visit to a node, including every return from a child. Finished
          // children become paths, with contains dropping repeats, and the first unsearched child
          // is entered. When none is left, control returns to the parent.
          foreach (var tree in searchTree.Nodes) {
            if (tree.IsFinished) {
              var temp = pathCreate(tree);
              if (temp != null && !contains(result, temp)) {
                result.Add(temp);
              }
            } else if (!tree.Searched) {
              searchedObjs.Add(tree.VectorObj);
              next = tree;
              break;
            }
          }

          if (next != null) {
            searchTree = next;
            expand = true;
          } else {
            searchTree = searchTree.Parent;
          }
        }

        // Keeps only paths for which IsClosing holds. The filter is lazy and runs when the caller
        // enumerates it.
        return result.Where(a => a.IsClosing());
      }

      /// <summary>
      /// Same walk as FindClosedPaths, but it stops at the first finished path that passes
      /// IsBranchBalanced and consumes it. That path's vectors are removed from both end-point sets
      /// (emptied keys are dropped) and from objs. Unbalanced finished paths are skipped and the
      /// walk continues. Returns null when no path qualifies or when a vector would need reversing
      /// while direction is maintained.
      /// </summary>
      private Vectors FindClosedPath(PointL beforePoint, PointL firstPoint, List<AbstractVector> objs, Dictionary<PointL, HashSet<AbstractVector>> dictionary, List<AbstractVector> finds, bool maintainVectorDirection) {
        long vectorAngle = 17999999999;
        var searchTree = new VectorTree(null, null) { Point = beforePoint, Vector = vectorAngle };
        var searchedObjs = new HashSet<AbstractVector>();
        var expand = true;
        while (searchTree != null) {
          if (expand) {
            var isRoot = searchTree.Parent == null;
            searchTree.Searched = true;
            var candidates = isRoot ? finds : CollectConnectedVectors(dictionary, searchedObjs, searchTree.Point, maintainVectorDirection);
            if (candidates != null && candidates.Count > 0) {
              try {
                foreach (var vector in SortByAngle(searchTree.Point, searchTree.Vector, candidates, isRoot, _merge_type, maintainVectorDirection)) {
                  if (searchTree.Point.X == vector.SharedEndPointX && searchTree.Point.Y == vector.SharedEndPointY) {
                    if (maintainVectorDirection) {
                      return null;
                    }
                    vector.Reverse();
                  }

                  var endPoint = new PointL(vector.SharedEndPointX, vector.SharedEndPointY);

                  if (firstPoint.X == endPoint.X && firstPoint.Y == endPoint.Y) {
                    searchTree.Nodes.Add(new VectorTree(searchTree, vector) { Point = endPoint, Vector = vectorAngle, IsFinished = true });
                  } else {
                    vectorAngle = GetEndVec(vector);
                    searchTree.Nodes.Add(new VectorTree(searchTree, vector) { Point = endPoint, Vector = vectorAngle });
                  }
                }
              } catch (Exception) {
              }
            }
          }

          expand = false;
          VectorTree next = null;
          foreach (var tree in searchTree.Nodes) {
            if (tree.IsFinished) {
              var path = collectPath(tree);
              if (!IsBranchBalanced(path)) {
                continue;
              }

              var result = new Vectors();
              result.AddRange(path);
              // Every set is cleared and refilled with its own items, so each is hashed by its
              // vector's current state. If Reverse changed a vector's hash code, Remove below
              // could otherwise miss it.
              foreach (var pair in dictionary) {
                var set = pair.Value;
                var items = set.ToArray();
                set.Clear();
                HashSet_.AddRange(set, items);
              }
              // With each vector removed at both ends, later searches cannot reuse any edge of
              // this loop.
              foreach (var vector in result) {
                var start = vector.StartPoint();
                var end = vector.EndPoint();
                if (dictionary.ContainsKey(start)) {
                  dictionary[start].Remove(vector);
                  if (dictionary[start].Count == 0) {
                    dictionary.Remove(start);
                  }
                }
                if (dictionary.ContainsKey(end)) {
                  dictionary[end].Remove(vector);
                  if (dictionary[end].Count == 0) {
                    dictionary.Remove(end);
                  }
                }
              }
              foreach (var vector in result) {
                objs.Remove(vector);
              }
              return result;
            }
            // Only unfinished children reach this point. The vector is marked searched before the
            // walk descends into it, so it is never offered again in this call.
            if (!tree.Searched) {
              searchedObjs.Add(tree.VectorObj);
              next = tree;
              break;
            }
          }

          if (next != null) {
            searchTree = next;
            expand = true;
          } else {
            searchTree = searchTree.Parent;
          }
        }

        return null;
      }

      /// <summary>
      /// Returns the vectors stored at p that are not in selectedObjs; with direction maintained,
      /// only those that start at p. Returns an empty list when p is not a key.
      /// </summary>
      public List<AbstractVector> CollectConnectedVectors(Dictionary<PointL, HashSet<AbstractVector>> dictionary, HashSet<AbstractVector> selectedObjs, PointL p, bool maintainVectorDirection) {
        if (!dictionary.ContainsKey(p)) {
          return new List<AbstractVector>();
        }
        var result = new List<AbstractVector>();
        if (maintainVectorDirection) {
          result.AddRange(dictionary[p].Where(a => !selectedObjs.Contains(a) && a.StartPoint() == p));
        } else {
          result.AddRange(dictionary[p].Where(a => !selectedObjs.Contains(a)));
        }
        return result;
      }

      /// <summary>
      /// Orders the candidates leaving startPoint by departure heading, compared against the
      /// reverse of the incoming heading, and breaks ties by CompareArcs. A single candidate is
      /// returned as it is. Candidates that end at startPoint are reversed first unless direction
      /// is maintained, so every heading is measured outward.
      /// </summary>
      private IEnumerable<AbstractVector> SortByAngle(PointL startPoint, long vector, List<AbstractVector> finds, bool isFirst, MargeType type, bool maintainVectorDirection) {
        if (finds.Count == 1) {
          yield return finds.First();
          yield break;
        }

        var indexesByAngle = new SafetyNewDictionary<long, List<int>>();
        var angles = new List<long>();
        for (var i = 0; i < finds.Count; i++) {
          var find = finds[i];
          if (startPoint.X == find.SharedEndPointX && startPoint.Y == find.SharedEndPointY && !maintainVectorDirection) {
            find.Reverse();
          }
          var angle = GetStartVec(find);
          // Headings that Long_.IsSame counts as equal to the incoming one are snapped to it
          // exactly, so near-straight continuations share one key in indexesByAngle.
          if (Long_.IsSame(angle, vector)) {
            angle = vector;
          }
          indexesByAngle[angle].Add(i);
          angles.Add(angle);
        }

        // Shifting the incoming heading by 180000000000 and normalizing gives the heading that
        // points back along the incoming vector. AngleComparer then orders the departures relative
        // to it.
        var reverseAngle = Math.Instance.NormalizeAngle(vector + 180000000000L);
        angles.Sort(AngleComparer.Instance(reverseAngle));

        var order = new List<int>();
        // When the first sorted heading is exactly reverseAngle, that candidate doubles back the
        // way the search came. It is skipped as long as another heading remains.
        var startIndex = reverseAngle == angles[0] && angles.Count > 1 ? 1 : 0;
        for (var i = startIndex; i < angles.Count; i++) {
          var indexes = indexesByAngle[angles[i]];
          indexes.Sort(new LambdaComparer<int>((a, b) => CompareArcs(finds[a], finds[b])));
          order.AddRange(indexes);
        }

        // MinArea reverses the whole order at every node except the root, so the search turns the
        // other way at each junction. The other types keep the comparer's order.
        if (!isFirst && type == MargeType.MinArea) {
          order.Reverse();
        }

        foreach (var index in order) {
          yield return finds[index];
        }
      }

      /// <summary>
      /// Tie-break for equal headings. Lines come before arcs, and of two lines the one with the
      /// shorter Diagonal comes first. Of two arcs, the one with the smaller sweep from vector1's
      /// start angle to its end angle comes first, with the direction taken from the bulge sign. It
      /// never returns 0.
      /// </summary>
      private static int CompareArcs(AbstractVector vector1, AbstractVector vector2) {
        var less = false;
        if (vector1 is VectorArc) {
          if (vector2 is VectorArc) {
            var startAngle = vector1.SharedStartAngle;
            var distance1 = ArcMath.GetDistanceAngleStartToEnd(startAngle, vector1.SharedEndAngle, vector1.SharedBulge < 0);
            var distance2 = ArcMath.GetDistanceAngleStartToEnd(startAngle, vector2.SharedEndAngle, vector2.SharedBulge < 0);
            less = distance1 < distance2;
          }
        } else if (vector2 is VectorArc) {
          less = true;
        } else if (Math.Instance.Diagonal(vector1.SharedStartPointX, vector1.SharedStartPointY, vector1.SharedEndPointX, vector1.SharedEndPointY, true) < Math.Instance.Diagonal(vector2.SharedStartPointX, vector2.SharedStartPointY, vector2.SharedEndPointX, vector2.SharedEndPointY, true)) {
          less = true;
        }
        return less ? -1 : 1;
      }

      /// <summary>
      /// For a line, this is the plain start-to-end heading. For an arc, it is the heading from the
      /// start point to a point on the circle 1000000000 angle units further along the arc's
      /// direction (subtracted when clockwise). That chord stands in for the direction in which the
      /// arc leaves its start.
      /// </summary>
      private long GetStartVec(AbstractVector obj) {
        if (obj is VectorArc vectorArc) {
          var res = vectorArc.GetAngleArcPropertys();
          int param = 1000000000;
          long angle;
          if (res.IsClockwise) {
            angle = res.StartAngle - param;
          } else {
            angle = res.StartAngle + param;
          }
          var temp = Math.Instance.GetPointOfRightAngledTriangle(res.X, res.Y, res.Radius, angle);
          return Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedStartPointX, obj.SharedStartPointY, temp.X, temp.Y);
        }
        return GetVec(obj);
      }

      /// <summary>
      /// Mirror of GetStartVec at the other end. For an arc, it is the heading from a point on the
      /// circle 1000000000 units before EndAngle (added when clockwise) to the end point.
      /// </summary>
      private long GetEndVec(AbstractVector obj) {
        if (obj is VectorArc vectorArc) {
          var res = vectorArc.GetAngleArcPropertys();
          int param = 1000000000;
          long angle;
          if (res.IsClockwise) {
            angle = res.EndAngle + param;
          } else {
            angle = res.EndAngle - param;
          }
          var double2 = Math.Instance.GetPointOfRightAngledTriangle(res.X, res.Y, res.Radius, angle);
          return Math.Instance.GetAngleOfRightAngledTriangle(double2.X, double2.Y, obj.SharedEndPointX, obj.SharedEndPointY);
        }
        return GetVec(obj);
      }

      /// <summary>
      /// Order-insensitive match: temp counts as already present when some group of the same size
      /// has, for each of its vectors, an Equals match in temp.
      /// </summary>
      private bool contains(IEnumerable<Vectors> result, Vectors temp) {
        bool containsResult = false;
        foreach (var group in result) {
          if (group.Count != temp.Count) {
            continue;
          }
          bool same = true;

          foreach (var vector in group) {
            bool containsVector = false;
            foreach (var vector2 in temp) {
              if (vector2.Equals(vector)) {
                containsVector = true;
              }
            }
            if (!containsVector) {
              same = false;
              break;
            }
          }

          if (same) {
            containsResult = true;
            break;
          }
        }
        return containsResult;
      }

      /// <summary>
      /// Follows Parent links up to the root, skipping the root's null vector, and then reverses
      /// the list so it runs from the start point to the node.
      /// </summary>
      private static List<AbstractVector> collectPath(VectorTree searchTreeNode) {
        var findNodeVectors2 = new List<AbstractVector>();
        var node = searchTreeNode;
        while (node != null) {
          if (node.VectorObj != null) {
            findNodeVectors2.Add(node.VectorObj);
          }
          node = node.Parent;
        }
        findNodeVectors2.Reverse();
        return findNodeVectors2;
      }

      /// <summary>
      /// Checks every point that has three or more neighbour entries, meaning the path meets it
      /// more than once. Entries are added in path order, so each pair (i, i+1) is read as the two
      /// neighbours of one pass. A heading shared by two passes returns true at once. Otherwise the
      /// headings are sorted, and when a pass's second heading is reached, every pass counted since
      /// its first heading must have had both headings in between. Example: with sorted headings
      /// h1&lt;h2&lt;h3&lt;h4, pass A at h1 and h3 and pass B at h2 and h4 gives false; A at h1 and
      /// h2 and B at h3 and h4 gives true.
      /// </summary>
      private static bool IsBranchBalanced(List<AbstractVector> path) {
        var dictionary = new SafetyNewDictionary<PointL, List<PointL>>();
        foreach (var vector in path) {
          var start = vector.StartPoint();
          var end = vector.EndPoint();
          dictionary[start].Add(end);
          dictionary[end].Add(start);
        }

        foreach (var point in dictionary.Keys) {
          if (dictionary[point].Count >= 3) {
            var pathPoints = dictionary[point];
            var angles = new Dictionary<long, int>();
            for (var i = 0; i < pathPoints.Count; i += 2) {
              var point2 = pathPoints[i];
              var point3 = pathPoints[i + 1];

              var vector2 = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, point2.X, point2.Y);
              var vector3 = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, point3.X, point3.Y);
              // Two passes leaving the point in the same direction end the check with true, before
              // any ordering is examined.
              if (angles.ContainsKey(vector2) || angles.ContainsKey(vector3)) {
                return true;
              }
              angles[vector3] = angles[vector2] = i;
            }

            var angles2 = angles.Keys.ToList();
            angles2.Sort();
            int? old = null;
            var dictionary2 = new CountDictionary<int>();
            foreach (var key in angles2) {
              var value = angles[key];
              if (!old.HasValue) {
                old = value;
                continue;
              }
              // The pass that set old is closing here, so each pass seen in between must have been
              // counted exactly twice; the count then restarts for the next pass.
              if (old == value) {
                foreach (var dics in dictionary2.Values) {
                  if (dics != 2) {
                    return false;
                  }
                }
                old = null;
                dictionary2.Clear();
                continue;
              }
              dictionary2.IncCount(value);
            }
          }
        }
        return true;
      }

      /// <summary>
      /// Builds a candidate loop from a finished node's path when IsBranchBalanced accepts it.
      /// Otherwise it returns null, and FindClosedPaths drops the path.
      /// </summary>
      private Vectors pathCreate(VectorTree searchTreeNode) {
        var findNodeVectors2 = collectPath(searchTreeNode);

        if (IsBranchBalanced(findNodeVectors2)) {
          var res = new Vectors(findNodeVectors2);
          searchTreeNode.IsUsed = true;
          return res;
        }

        return null;
      }
    }

    /// <summary>
    /// Only AllArea and MinArea change behaviour in this class. AllArea selects All in Create, and
    /// MinArea reverses SortByAngle's order; every other value takes the Dictionary path with the
    /// plain order.
    /// </summary>
    public enum MargeType { MaxArea, MinArea, AllArea,
            // Names the PCB commands (062) use.
            ALL,
            // Named by the main frame's PollEx import (061).
            GetArc
 }
  }
}
