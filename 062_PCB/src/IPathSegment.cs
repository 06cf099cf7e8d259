using Renrano.Data.PCB;

interface IPathSegment
{
	AbstractVector Vector { get; }

	PointL StartPoint { get; }

	PointL EndPoint { get; }

	AbstractPathVertex GetPathVertex();
}
