/*
 * Lock request for one key with force and silent flags; completed defaults to true.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 

public class IPartsIO_LockArgs {
  public ObjectKey               key;
  public bool                    force;
  public bool                    silent;
}

public class IPartsIO_LockResult {
  public bool                    completed = true;
}
