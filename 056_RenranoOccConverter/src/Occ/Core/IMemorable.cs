namespace Renrano.OccConverter.Occ.Core {
  /// <summary>
  /// <see cref="Memorable{T}"/>との相互参照を防ぐためのインターフェイス定義です．
  /// </summary>
  public interface IMemorable {
    #region メソッド群

    /// <summary>
    /// Each AddRef must be matched by one Release; the storages also count references on their
    /// values.
    /// </summary>
    void AddRef();

    /// <summary>
    /// Undoes one AddRef.
    /// </summary>
    void Release();

    #endregion
  }

  /// <summary>
  /// 格納型を返す<see cref="IMemorable"/>を実装したインターフェイスです．
  /// </summary>
  /// <typeparam name="T">格納型</typeparam>
  public interface IMemorable<T> : IMemorable, IBreath<T> {
    /// <summary>
    /// Writable value, hiding the read-only IBreath&lt;T&gt; value.
    /// </summary>
    new T Value { get; set; }
  }

  /// <summary>
  /// 逆操作（デフォルトで実装されているUndo/Redo機能での逆操作）
  /// </summary>
  interface IMemory {
    /// <summary>
    /// Holds the memento for each memorable object.
    /// </summary>
    IMemento this[IMemorable obj] { get; set; }
  }
}
