/*
 * Twelve members: three font kinds (Arial, Vector, Unknown), each in plain, mirrored, reversed and
 * reversed-mirrored form, in groups of four numbered 0 to 11.
 */
namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// テキスト形状を列挙したテスター用の列挙型
    /// </summary>
    public enum TextShapeType
    {
        Arial,
        Arial_Mirror,
        Arial_Reversal,
        Arial_Reversal_Mirror,
        Vector,
        Vector_Mirror,
        Vector_Reversal,
        Vector_Reversal_Mirror,
        Unknown,
        Unknown_Mirror,
        Unknown_Reversal,
        Unknown_Reversal_Mirror
    }
}
