/*
 * Builds a closed path from a ring of vectors by wrapping each vector as a segment and splicing
 * crossing points between the two vectors each one joins. AddVertex places and orients each
 * crossing point. ToPathVertices then checks every crossing point against its neighbouring
 * segments and returns vertices only if all of them pass. Crossing points that fail are kept as
 * invalid vertices for GetInvalidVertices.
 */
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class PolygonPathBuilder
{
	private System.Collections.Generic.List<IPathSegment> segments;

	private System.Collections.Generic.HashSet<Renrano.Data.PCB.PolygonVertex> invalidVertices;

	private Renrano.Data.PCB.AbstractVoid polygonVoid;

	public PolygonPathBuilder(Renrano.Data.PCB.Vectors sourceVectors, Renrano.Data.PCB.AbstractVoid voidItem)
	{
		// The vectors are put in one direction before wrapping, because the insert and orientation
		// logic in AddVertex works from list positions.
		Renrano.Data.PCB.Vectors vectors = Renrano.Data.PCB.Vectors.SetInSameDirectionSort(sourceVectors, 50000L);
		segments = new System.Collections.Generic.List<IPathSegment>();
		segments.AddRange(vectors.Select((Renrano.Data.PCB.AbstractVector p) => new VectorPathSegment(p)));
		invalidVertices = new System.Collections.Generic.HashSet<Renrano.Data.PCB.PolygonVertex>();
		polygonVoid = voidItem;
	}

	public void AddVertex(CrossPointResult crossPoint)
	{
		// A freshly built segment is found here only if segment equality compares the wrapped
		// vector. A vector that is not in the list gives -1.
		int startIndex = segments.IndexOf(new VectorPathSegment(crossPoint.GetFirstEndpoint().GetVector()));
		int endIndex = segments.IndexOf(new VectorPathSegment(crossPoint.GetSecondEndpoint().GetVector()));
		int maxIndex = System.Math.Max(startIndex, endIndex);
		int minIndex = System.Math.Min(startIndex, endIndex);
		// A crossing that joins the first and last segments closes the ring. For example, with 4
		// segments at indices 0 and 3, it is appended at index 4 instead of being inserted.
		bool wrapAround = IsWrapAround(maxIndex, minIndex);
		// Normally the first endpoint must lie on the earlier segment. In the wrap case it must
		// lie on the last segment, so start 0 and end 3 is reversed, while start 3 and end 0 is
		// kept.
		if (wrapAround ? startIndex < endIndex : startIndex > endIndex)
		{
			crossPoint = Reverse(crossPoint);
		}
		if (wrapAround)
		{
			segments.Add(crossPoint);
		}
		else
		{
			// Inserting at the larger index places the crossing between the two segments. For
			// indices 1 and 2, it goes in at 2 and the old segment moves to 3.
			segments.Insert(maxIndex, crossPoint);
		}
	}

	public System.Collections.Generic.List<Renrano.Data.PCB.AbstractPathVertex> ToPathVertices()
	{
		System.Collections.Generic.List<Renrano.Data.PCB.AbstractPathVertex> list = new System.Collections.Generic.List<Renrano.Data.PCB.AbstractPathVertex>();
		// On failure an empty list is returned. The invalid vertices collected stay in the set
		// across calls.
		if (!Validate())
		{
			return list;
		}
		segments.ForEach(delegate(IPathSegment p)
		{
			list.Add(p.GetPathVertex());
		});
		return list;
	}

	public System.Collections.Generic.IEnumerable<Renrano.Data.PCB.PolygonVertex> GetInvalidVertices()
	{
		return invalidVertices;
	}

	public System.Collections.Generic.IEnumerable<Renrano.Data.PCB.AbstractVector> GetVectors()
	{
		return from p in segments.OfType<CrossPointResult>()
			select p.Vector;
	}

	private CrossPointResult Reverse(CrossPointResult crossPoint)
	{
		// The vector is reversed in place, and then a new result is built with its endpoints
		// swapped to match.
		crossPoint.Vector.Reverse();
		crossPoint = new CrossPointResult(crossPoint.Vector, crossPoint.GetSecondEndpoint(), crossPoint.GetFirstEndpoint());
		return crossPoint;
	}

	private bool IsWrapAround(int maxIndex, int minIndex)
	{
		if (minIndex == 0)
		{
			return maxIndex == segments.Count - 1;
		}
		return false;
	}

	private bool Validate()
	{
		bool result = true;
		CrossPointResult[] array = segments.OfType<CrossPointResult>().ToArray();
		for (int i = 0; i < array.Length; i++)
		{
			CrossPointResult crossPoint = array[i];
			int index = segments.IndexOf(crossPoint);
			if (!(segments[index.GetLoopDec(segments.Count)] is VectorPathSegment previous))
			{
				result = false;
				invalidVertices.Add(CreateVertex(crossPoint));
			}
			else if (!IsConnected(previous, crossPoint))
			{
				result = false;
				invalidVertices.Add(CreateVertex(crossPoint));
				// When the link to the previous segment fails, the crossing point two slots back
				// is flagged as well.
				if (TryFindCrossPoint(index, forward: false, out var before))
				{
					invalidVertices.Add(CreateVertex(before));
				}
			}
			else
			{
				if (!(segments[index.GetLoopInc(segments.Count)] is VectorPathSegment next))
				{
					result = false;
					invalidVertices.Add(CreateVertex(crossPoint));
					continue;
				}
				if (!IsConnected(next, crossPoint))
				{
					result = false;
					invalidVertices.Add(CreateVertex(crossPoint));
					if (TryFindCrossPoint(index, forward: true, out var after))
					{
						invalidVertices.Add(CreateVertex(after));
					}
				}
			}
		}
		return result;
	}

	private bool IsConnected(VectorPathSegment segment, CrossPointResult crossPoint)
	{
		// The segment's Vector2 decides which endpoint of the crossing faces it. Any other case is
		// treated as the second endpoint.
		if (segment.Vector2.Equals(crossPoint.GetFirstEndpoint().GetVector()))
		{
			return segment.TryExtend(crossPoint.StartPoint, crossPoint.GetFirstEndpoint().IsAtStart());
		}
		return segment.TryExtend(crossPoint.EndPoint, crossPoint.GetSecondEndpoint().IsAtStart());
	}

	private Renrano.Data.PCB.PolygonVertex CreateVertex(CrossPointResult crossPoint)
	{
		Renrano.Data.PCB.PolygonVertex vertex = new Renrano.Data.PCB.PolygonVertex(crossPoint.GetFirstEndpoint().GetVector(), crossPoint.GetSecondEndpoint().GetVector(), polygonVoid);
		return vertex;
	}

	private bool TryFindCrossPoint(int index, bool forward, out CrossPointResult crossPoint)
	{
		crossPoint = null;
		// Stepping twice skips the vector segment that lies between two crossing points.
		int i = (forward ? index.GetLoopInc(segments.Count).GetLoopInc(segments.Count) : index.GetLoopDec(segments.Count).GetLoopDec(segments.Count));
		if (!(segments[i] is CrossPointResult found))
		{
			return false;
		}
		crossPoint = found;
		return true;
	}
}
