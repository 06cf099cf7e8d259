/*
 * Triangle render quality levels: Regular is 0 and Low is 1.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum TriangleRendering_OdSrTriangleRendererData_RenderQuality {
  Regular = 0,
  Low = 0x1
}

}
