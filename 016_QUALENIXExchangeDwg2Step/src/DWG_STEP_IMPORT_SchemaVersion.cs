/*
 * Codes choosing the STEP application protocol: AP203, AP214 or AP242.
 */
namespace QUALENIX.Exchange.Dwg2Step {

[System.Flags]
public enum DWG_STEP_IMPORT_SchemaVersion {
  kAP203 = 0x0,
  kAP214 = 0x1,
  kAP242 = 0x2
}

}
