/*
 * Binary read answer: key, optional model string, head and body stores, and extra model files.
 */
using System;
using static Renrano.Data.IO.SQLite;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data.Interface; 

public class IPartsIO_ReadBinaryResult : IDisposable {
  public ObjectKey               key          = default!;
  public string?                 model;
  public TemporaryMemoryStore?   head;
  public TemporaryMemoryStore?   body;
  public IpartsIO_ExModel[]?     ex_model_files;

  /// <summary>
  /// Dispose is explicit, so it is reached through an IDisposable reference or a using block. Each
  /// member, even when null, goes to SafeDispose.
  /// </summary>
  void IDisposable.Dispose () {
    head.SafeDispose ();
    body.SafeDispose ();
    ex_model_files.SafeDispose ();
  }
}
