/*
 * Kinds of viewport change, numbered 0 to 3 from None to BorderChanged.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum ViewportChangingType_Type {
  None = 0,
  Movement = 0x1,
  Resizing = 0x2,
  BorderChanged = 0x3
}

}
