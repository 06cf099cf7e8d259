/*
 * Texture bit depths whose values equal their bits per pixel: 1, 4, 8, 24 and 32.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrTextureParams_RasterImageBitDepth {
  kRIBDMono = 0x1,
  kRIBD16Clr = 0x4,
  kRIBD256Clr = 0x8,
  kRIBD24Bpp = 0x18,
  kRIBD32Bpp = 0x20
}

}
