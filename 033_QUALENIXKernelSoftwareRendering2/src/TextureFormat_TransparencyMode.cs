/*
 * Texture transparency modes, from None at 0 through EightBit at 3.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum TextureFormat_TransparencyMode {
  None = 0,
  Default = 0x1,
  OneBit = 0x2,
  EightBit = 0x3
}

}
