/*
 * Marks for drawn pixels in a line: circumference is 0, the first border 1 and the second border
 * 2.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum OdSrDrawedPixelsInLine_Mark {
  Circumference = 0x0,
  FirstBorder = 0x1,
  SecondBorder = 0x2
}

}
