/*
 * Binary write answer carrying the key of the written object.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 

public class IPartsIO_WriteBinaryResult {
  public ObjectKey               key          = default!;
}
