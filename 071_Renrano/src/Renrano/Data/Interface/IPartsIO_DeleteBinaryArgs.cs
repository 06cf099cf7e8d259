/*
 * Names the object key whose stored binary is to be deleted.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 

public class IPartsIO_DeleteBinaryArgs {
  public ObjectKey               key;
}
