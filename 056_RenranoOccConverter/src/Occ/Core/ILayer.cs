namespace Renrano.OccConverter.Occ.Core {
  using System;
  using System.Collections.Generic;

  #region interface : ILayer

  /// <summary>
  /// レイヤーに使用するインターフェイスを定義します．
  /// </summary>
  public interface ILayer {
    #region メソッド群

    /// <summary>
    /// Layer elements are keyed by type, the same way as IEntry elements.
    /// </summary>
    T GetElement<T>();

    /// <summary>
    /// Non-generic form of GetElement&lt;T&gt;.
    /// </summary>
    object GetElement(Type type);

    /// <summary>
    /// Checks presence for a type.
    /// </summary>
    bool HasElement<T>();

    /// <summary>
    /// Non-generic form of HasElement&lt;T&gt;.
    /// </summary>
    bool HasElement(Type type);

    /// <summary>
    /// レイヤーの属性を削除します。
    /// </summary>
    /// <typeparam name="T">指定した属性の値の型</typeparam>
    /// <returns>コレクションからアイテムが削除されたかどうかを示す値。 
    /// false は、アイテムが見つからず、key が元のコレクションに見つからなかった場合に返されます。</returns>
    bool RemoveElement<T>();

    /// <summary>
    /// Non-generic form of RemoveElement&lt;T&gt;.
    /// </summary>
    bool RemoveElement(Type type);

    /// <summary>
    /// Setting an existing type replaces it.
    /// </summary>
    void SetElement<T>(T elm);

    /// <summary>
    /// Non-generic form of SetElement&lt;T&gt;.
    /// </summary>
    void SetElement(Type type, object elm);

    #endregion

    #region プロパティ群

    /// <summary>
    /// このレイヤーの要素を列挙で取得します．
    /// </summary>
    IEnumerable<KeyValuePair<Type, object>> Elements { get; }

    /// <summary>
    /// このレイヤーが選択状態かを取得します．
    /// </summary>
    bool IsSelected { get; }

    /// <summary>
    /// このレイヤー名称を取得/設定します．
    /// </summary>
    string Name { get; set; }
    #endregion
  }
  #endregion

}
