/*
 * Binary write request: the search row to store plus head, body and extra model file stores.
 */
using System;
using static Renrano.Data.IO.SQLite;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data.Interface;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

public class IPartsIO_WriteBinaryArgs : IDisposable{
  public SearchResult            row          = default!;
  public TemporaryMemoryStore    head         = default!;
  public TemporaryMemoryStore    body         = default!;
  public IpartsIO_ExModel[]?     ex_model_files;

  /// <summary>
  /// Dispose is explicit and hands all three members, the possibly null array included, to
  /// SafeDispose.
  /// </summary>
  void IDisposable.Dispose () {
    head.SafeDispose ();
    body.SafeDispose ();
    ex_model_files.SafeDispose ();
  }
}
