namespace Renrano.Data.Interface
{
    /// <summary>
    /// A shape that answers both as a polygon (outline and cutouts) and as a circle; IsCircle tells
    /// which view holds its geometry.
    /// </summary>
    interface IGetableAsPolygonOrCircleParameter : IGetableAsPolygonParameter, IGetableAsCircleParameter
    {
    }
}
