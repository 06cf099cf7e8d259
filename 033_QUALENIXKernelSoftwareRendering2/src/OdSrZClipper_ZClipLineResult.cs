/*
 * Outcomes of z-clipping a line: fully outside, fully inside or partial.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrZClipper_ZClipLineResult {
  kFullyOutside,
  kFullyInside,
  kPartial
}

}
