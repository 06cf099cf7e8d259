namespace Renrano.OccConverter.Occ.Core {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  #region interface : IEntry

  /// <summary>
  /// メタデータの設定に必要なインターフェイスを定義します。
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public interface IEntry : IBreath {
    #region メソッド群

    /// <summary>
    /// Typed elements are keyed by Type, so there is one element per type.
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
    /// メタデータの属性を削除します。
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
    /// Setting an element for a type that is already present replaces it.
    /// </summary>
    void SetElement<T>(T elm);

    /// <summary>
    /// Non-generic form of SetElement&lt;T&gt;.
    /// </summary>
    void SetElement(Type type, object elm);
    #endregion

    #region プロパティ群

    /// <summary>
    /// このエントリの名称を取得/設定します．
    /// </summary>
    string Caption { get; set; }

    /// <summary>
    /// エントリの階層の深さを取得します．
    /// </summary>
    int Depth { get; }

    /// <summary>
    /// エントリに属するドキュメントを取得します．
    /// </summary>
    Document Document { get; }

    /// <summary>
    /// このエントリの要素を列挙で取得します．
    /// </summary>
    IEnumerable<KeyValuePair<Type, object>> Elements { get; }

    /// <summary>
    /// このエントリが有効かどうかを取得/設定します．
    /// </summary>
    bool Enabled { get; set; }

    /// <summary>
    /// このエントリが保持するエンティティを取得/設定します．
    /// </summary>
    object Entity { get; set; }

    /// <summary>
    /// このエントリが保持しているエントリのコレクションを取得します．
    /// </summary>
    IEntryCollection Entries { get; }

    /// <summary>
    /// このエントリの識別子を取得します．
    /// </summary>
    int ID { get; }

    /// <summary>
    /// このエントリが選択状態かどうかを取得します．
    /// </summary>
    bool IsSelected { get; }

    /// <summary>
    /// このエントリが属しているレイヤーを取得/設定します．
    /// </summary>
    ILayer Layer { get; set; }

    /// <summary>
    /// このエントリの所有者を取得します．
    /// </summary>
    IEntryCollection Owner { get; }

    /// <summary>
    /// このエントリの親エントリを取得します．
    /// </summary>
    IEntry Parent { get; }

    /// <summary>
    /// このエントリ検索に必要な識別子のパスを取得します．
    /// </summary>
    /// <remarks>
    /// このプロパティは，エントリの状態が変更されるたびに，エントリのパスを新たに計算しなければなりません。
    /// </remarks>
    int[] Path { get; }

    /// <summary>
    /// このエントリ検索に必要な識別子のパスを文字列形式で取得します．
    /// </summary>
    /// <remarks>
    /// このプロパティは，エントリの状態が変更されるたびに，エントリのパスを新たに計算しなければなりません。
    /// </remarks>
    string PathString { get; }

    #endregion

  }
  #endregion

}
