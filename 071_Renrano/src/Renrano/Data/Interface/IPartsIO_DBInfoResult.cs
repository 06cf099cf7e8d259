/*
 * Database info answer: SQLite file path and a map of system values, both optional.
 */
using System.Collections.Generic;
namespace Renrano.Data.Interface; 

public class IPartsIO_DBInfoResult {
  public string?                 SQLiteFilePath;
  public Dictionary<string, string>? SQLiteSystemValues;
}
