/*
 * Texture pixel sizes, each value equal to its bit count: 1, 4, 8, 24 and 32.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum TextureFormat_BitsPerPixel {
  BPP1 = 0x1,
  BPP4 = 0x4,
  BPP8 = 0x8,
  BPP24 = 0x18,
  BPP32 = 0x20
}

}
