/*
 * Copy request naming parts headers, a destination directory and an optional src_ioshadow string.
 * The result keeps the request and lists completed copies as pairs of object keys.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Data.Interface; 

public class IPartsIO_CopyArgs {
  public IEnumerable<IO.Parts.Header>    ioheaders          = default!;
  public          Web.Directory          directory          = default!;
  public          string?                src_ioshadow;
}

public class IPartsIO_CopyResult {
  public IPartsIO_CopyArgs                arg                = default!;
  public IEnumerable<Pair<IO.SQLite.ObjectKey, IO.SQLite.ObjectKey>>? CompleteObjectIDs;
}
