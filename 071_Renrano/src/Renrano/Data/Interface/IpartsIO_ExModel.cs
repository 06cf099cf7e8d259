/*
 * An extra model file: a name plus a memory store that disposal releases. ExModelFileExtension
 * holds the .dat suffix.
 */
using System;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data.Interface;

public class IpartsIO_ExModel : IDisposable {
  public const string   ExModelFileExtension = ".dat";
  public       string   file_name            = default!;
  public       TemporaryMemoryStore body = default!;

  void IDisposable.Dispose () => body.SafeDispose ();
}
