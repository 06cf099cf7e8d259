namespace Renrano.OccConverter.Occ.Core {
  using System;
  using System.Collections;
  using System.Collections.Generic;

  #region interface : IEntryCollection

  /// <summary>
  /// エントリコレクションの為のインターフェイスを定義します．
  /// </summary>
  public interface IEntryCollection : IEnumerable<IEntry> {

    /// <summary>
    /// コレクションのすべてのアイテムを削除します。
    /// </summary>
    void Clear();

    /// <summary>
    /// 指定した識別子の要素を含んでいるかどうかを動作確認をします．
    /// </summary>
    /// <param name="id">検索する要素の識別子</param>
    /// <returns>
    /// 指定した識別子の要素を含んでいる場合は <c>true</c>，そうでない場合は<c>false</c>．
    /// </returns>
    bool Contains(int id);

    /// <summary>
    /// 指定した述語によって定義される条件に一致する最初の要素を検索します
    /// </summary>
    /// <param name="match">項目の条件を定義する述語。</param>
    /// <returns>条件に一致する最初の項目。見つからない場合は null。</returns>
    IEntry Find(Predicate<IEntry> match);

    /// <summary>
    /// 要素を検索し，戻り値で真偽値隔値を，<paramref name="val"/> に格納内容の要素を表す値を返します．
    /// </summary>
    /// <param name="id">検索する要素の識別子．</param>
    /// <param name="val"></param>
    /// <returns>
    /// このメソッドから制御が戻るとき，val パラメータには，指定した識別子の要素の値を表す値が格納されます．
    /// 要素が格納領域で見つからなかった場合は，val パラメータに，型 T の値の型の既定値が格納されます．
    /// </returns>
    bool Find(int id, out IEntry val);

    /// <summary>
    /// 指定した述語によって定義される条件に一致するすべての要素を検索します
    /// </summary>
    /// <param name="match">項目の条件を定義する述語。</param>
    /// <returns>条件に一致するすべての要素が格納されたリスト。見つからない場合や要素が0の場合は空のリスト。</returns>
    IEnumerable<IEntry> FindAll(Predicate<IEntry> match);

    /// <summary>
    /// 指定した述語によって定義される条件に一致するすべての要素を検索します．それだけではなく，見つかった要素の子エントリに対しても再帰的に
    /// 条件に一致するすべての要素を検索します．
    /// </summary>
    /// <param name="match">項目の条件を定義する述語</param>
    /// <returns>条件に一致するすべての要素が格納されたリスト。見つからない場合や要素が0の場合は空のリスト。</returns>
    IEnumerable<IEntry> FindAllRecursive(Predicate<IEntry> match);

    /// <summary>
    /// 指定した述語によって定義される条件に一致する最初の要素を検索します．
    /// それだけではなく，見つかった要素の子エントリに対しても再帰的に条件に一致する最初の要素を検索します．
    /// </summary>
    /// <param name="match">項目の条件を定義する述語。</param>
    /// <returns>条件に一致する最初の項目。見つからない場合は null。</returns>
    IEntry FindRecursive(Predicate<IEntry> match);

    /// <summary>
    /// 子エントリのコレクションを取得します．それぞれの子エントリも含みます．
    /// </summary>
    /// <returns>エントリの列挙</returns>
    IEnumerable<IEntry> GetEntriesRecursive();

    /// <summary>
    /// 指定した value を持つ要素を格納し，存在する最大の識別子＋1 で生成した識別子を返します．
    /// </summary>
    /// <param name="entity">格納する要素</param>
    /// <returns>新し格納した要素のエントリ．</returns>
    IEntry Put(object entity);

    /// <summary>
    /// 指定した識別子と value を持つ要素を格納し, 格納した要素のエントリを返します．
    /// すでに<paramref name="id"/>で示される要素が存在する場合には、上書き更新されます．
    /// </summary>
    /// <param name="id">生成した要素の識別子．</param>
    /// <param name="entity">格納する要素．</param>
    /// <returns>新し格納した要素のエントリ．</returns>
    IEntry Put(int id, object entity);

    /// <summary>
    /// 指定した識別子の示す要素を削除します．
    /// </summary>
    /// <param name="id">削除する要素の識別子．</param>
    /// <returns>要素を削除できた場合は<c>true</c>，そうでない場合は<c>false</c></returns>
    bool Remove(int id);

    /// <summary>
    /// この格納庫に格納されている要素数を取得します．
    /// </summary>
    int Count { get; }

    /// <summary>
    /// エントリコレクションが所有するドキュメントを取得します．
    /// </summary>
    Document Document { get; }

    /// <summary>
    /// 指定した識別子の示す要素を取得/設定します．
    /// </summary>
    /// <param name="id">要素の識別子．</param>
    /// <returns>要素を返します．</returns>
    /// <exception cref="KeyNotFoundException">
    /// 指定した識別子 <paramref name="id" /> が存在しない場合
    /// </exception>
    /// <exception cref="Exception">
    /// 値を設定しようとした時，要素の数が開放数の最大値と同じためにインスタンスの作成ができないとき
    /// </exception>
    IEntry this[int id] { get; set; }

    /// <summary>
    /// このコレクションの所有者を取得します．
    /// </summary>
    IBreath Owner { get; }

  }
  #endregion

}
