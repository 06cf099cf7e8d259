namespace Renrano.Data
{
    public partial class ControlPoint
    {
        /// <summary>
        /// A control point is told apart by its position and whether it leads or follows.
        /// </summary>
        public override EntityHash CreateHash() => new EntityHash
        {
            v1 = $"controlpoint:p={PointX},{PointY}",
            v2 = $"controlpoint:p={PointX},{PointY},type={ControlPointType}",
            v3 = $"controlpoint:p={PointX},{PointY},type={ControlPointType}",
        };
    }
}
