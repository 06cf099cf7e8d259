/*
 * Raster image bit-depth choices, numbered in order from 0 through 4.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum GsSrRenderState_RasterImageBitDepth {
  kRIBDMono = 0,
  kRIBD16Clr,
  kRIBD256Clr,
  kRIBD24Bpp,
  kRIBD32Bpp
}

}
