/*
 * Unlock request for one key with force and silent flags; completed defaults to true.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 

public class IPartsIO_UnLockArgs {
  public ObjectKey               key;
  public bool                    force;
  public bool                    silent;
}

public class IPartsIO_UnLockResult {
  public bool                    completed = true;
}
