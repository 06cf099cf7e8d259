namespace Renrano.OccConverter.Occ.Core {
  /// <summary>
  /// Touch marks a change; BreathCount is the counter that change detection can compare.
  /// </summary>
  public interface IBreath {
    void Touch();

    /// <summary>
    /// Compare a saved value with a later one to see whether the object changed.
    /// </summary>
    int BreathCount { get; }

  }

  /// <summary>
  /// <see cref="IMemorable{T}"/>との相互参照を防ぐための中間層です．
  /// </summary>
  /// <typeparam name="T">格納型</typeparam>
  public interface IBreath<T> : IBreath {
    /// <summary>
    /// Holds a value without depending on IMemorable&lt;T&gt;.
    /// </summary>
    T Value { get; }
  }
}
