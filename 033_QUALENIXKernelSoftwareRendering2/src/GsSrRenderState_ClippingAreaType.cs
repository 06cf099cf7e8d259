/*
 * Kinds of clipping area, with distinct bit values 1 and 2 that can be combined.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum GsSrRenderState_ClippingAreaType {
  kClippingContourArea = 0x1,
  kPartialUpdateArea = 0x2
}

}
