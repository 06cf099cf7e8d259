namespace Renrano.OccConverter.Occ.Core {
  /// <summary>
  /// A built value: the <see cref="IBuild"/> node whose result is read through Value.
  /// </summary>
  /// <typeparam name="T">built type</typeparam>
  public interface IBuild<T> : IBuild, IBreath<T> {
  }
}
