/*
 * View state flags, where kViewDirty is 0 and kViewPreviouslyVisible has bit value 1.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrViewFlagBits {
  kViewDirty = 0x0,
  kViewPreviouslyVisible = 0x1
}

}
