/*
 * Bit flags selecting import options, combined with bitwise OR.
 */
namespace QUALENIX.Exchange.Dwg2Step {

[System.Flags]
public enum DWG_STEP_IMPORT_ConversionMode {
  kPMIConversion = 0x1,
  kCameraFromPaperViews = 0x2,
  kEnableConsoleLog = 0x4,
  kEnableFileLog = 0x8
}

}
