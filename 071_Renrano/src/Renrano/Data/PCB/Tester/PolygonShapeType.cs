/*
 * Has the same first three shapes and values as PadShapeType, without the drill kinds.
 */
namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// アートワークやディメンション等のポリゴン形状を列挙したテスター用の列挙型
    /// </summary>
    public enum PolygonShapeType
    {
        Triangle,
        Quadrangle,
        Circle,
    }
}
