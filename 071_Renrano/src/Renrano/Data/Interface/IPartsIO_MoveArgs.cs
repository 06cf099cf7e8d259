/*
 * Move request for parts headers into an optional directory; the result lists the moved headers.
 */
using System.Collections.Generic;
namespace Renrano.Data.Interface;

public class IPartsIO_MoveArgs {
  public IEnumerable<IO.Parts.Header>    ioheaders          = default!;
  public Web.Directory?                  directory;
}

public class IPartsIO_MoveResult {
  public IEnumerable<IO.Parts.Header>     completes          = default!;
}
