/*
 * Serializable axis selector whose values are fixed explicitly: X=0, Y=1, Z=2.
 */
namespace Renrano.OccConverter.Occ.Geom {
  using System;

  [Serializable]
  public enum CodAxis {
    X = 0,
    Y = 1,
    Z = 2,
  }
}
