/*
 * Disposable progress reporter that is advanced by weighted Step calls.
 */
namespace Renrano.OccConverter.Occ.Core {
  using System;

  public interface IProgress : IDisposable {
    void Step(double stepweight);
  }
}
