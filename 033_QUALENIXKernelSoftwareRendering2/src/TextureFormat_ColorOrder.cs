/*
 * Channel order of texture colors: RGB is 0 and BGR is 1.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum TextureFormat_ColorOrder {
  RGB,
  BGR
}

}
