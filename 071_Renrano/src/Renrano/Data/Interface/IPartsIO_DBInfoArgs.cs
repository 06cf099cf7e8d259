/*
 * Options for a database info query. The SQLite file path is requested by default, no system keys
 * are requested, and the path flags are off.
 */
using System;
namespace Renrano.Data.Interface; 

public class IPartsIO_DBInfoArgs {
  public bool                    NeedSQLiteFilePath = true;
  public string[]                NeedSQLiteSystemKeys = Array.Empty<string> ();
  public bool                    NeedOriginPath;
  public bool                    NeedReadonlyPath;
  public bool                    TouchReadonlyPath;
}
