/*
 * Three outline shapes come first, then two drill shapes named by their opening; the values run
 * from 0 to 4.
 */
namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// パッドの形状を列挙したテスター用の列挙型
    /// </summary>
    public enum PadShapeType
    {
        Triangle,
        Quadrangle,
        Circle,
        
        QuadrangleDrill, //ドリル等の開口部が四角形になるもの
        CircleDrill, //ドリル等の開口部が円になるもの
    }
}
