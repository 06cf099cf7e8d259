/*
 * Result codes for a STEP import, zero meaning success and nonzero values naming failures.
 */
namespace QUALENIX.Exchange.Dwg2Step {

[System.Flags]
public enum DWG_STEP_IMPORT_OdStepImport_ImportResult {
  success = 0x0,
  fail = 0x1,
  bad_password = 0x2,
  bad_file = 0x3,
  schema_not_supported = 0x4,
  bad_database = 0x5,
  encrypted_file = 0x6
}

}
