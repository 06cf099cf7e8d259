/*
 * Tester directions: vertical, horizontal and diagonal, implicitly 0 to 2.
 */
namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 方向性を持つアイテムに使用するテスター用の列挙型
    /// </summary>
    public enum DirectionType
    {
        Vertical,
        Horizontal,
        Diagonal,
    }
}
