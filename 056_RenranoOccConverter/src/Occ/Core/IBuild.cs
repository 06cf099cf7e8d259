/*
 * An IBreath that can Build itself and lists its IBreath sources.
 */
namespace Renrano.OccConverter.Occ.Core {
  using System.Collections.Generic;

  public interface IBuild : IBreath {
    void Build();
    IEnumerable<IBreath> Sources { get; }
  }

}
