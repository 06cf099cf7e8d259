/*
 * Drawing states of an ellipse octant, from NotDrawn at 0 up to FullyDrawn at 5, each state a
 * distinct number.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrConicSectionEllipseHelpers_OctantStatus {
  NotDrawn = 0,
  ParticularlyDrawnInsideBorders = 0x1,
  ParticularlyDrawnOutsideBorders = 0x2,
  ParticularlyDrawnWithStartingInFirstBorder = 0x3,
  ParticularlyDrawnWithStoppingInFirstBorder = 0x4,
  FullyDrawn = 0x5
}

}
