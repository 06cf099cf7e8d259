/*
 * Save request holding a header with head, body and extra model file stores, plus an empty result
 * type.
 */
using System;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data.Interface;

public class IPartsIO_SaveArgs : IDisposable {
  public Data.Web.AbstractHeader header = default!;
  public TemporaryMemoryStore head      = default!;
  public TemporaryMemoryStore body      = default!;
  public IpartsIO_ExModel[]?  ex_model_files;

  /// <summary>
  /// Head and body go straight to SafeDispose. Extra models are disposed only when the array is
  /// set, and then only each model's body store.
  /// </summary>
  void IDisposable.Dispose () {
    head.SafeDispose ();
    body.SafeDispose ();
    if ( ex_model_files is null )
      return;
    foreach (var a in ex_model_files)
      a.body.SafeDispose ();
  }
}

public class IPartsIO_SaveResult {
}
