/*
 * Texture transparency modes for 32-bit images, numbered 0, 1 and 2.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrTextureParams_RasterImage32TransparencyType {
  kRI32TTDef = 0,
  kRI32TT1,
  kRI32TT8
}

}
