namespace Renrano.Bootstrap.OccConverter {
  using System.Collections.Generic;

  /// <summary>
  /// Int型拡張用クラスです．
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough()]
  public static class Int_ {

    /// <summary>
    /// 通常のインクリメントをします．ただし，limitに達する場合は0に戻ります．
    /// </summary>
    /// <param name="val">数</param>
    /// <param name="limit">上限</param>
    /// <returns>答え</returns>
    public static int GetLoopInc(this int val, int limit) {
      // Wraps around only once. For limit 5, 4 becomes 0, and a val of 7 gives 3, not 3 mod 5, so
      // val should be below limit.
      if (++val >= limit)
        val -= limit;
      return val;
    }

    /// <summary>
    /// 通常のデクリメントをします．ただし，0未満のときはlimit-1になります．
    /// </summary>
    /// <param name="val">数</param>
    /// <param name="limit">上限</param>
    /// <returns>答え</returns>
    public static int GetLoopDec(this int val, int limit) {
      // For limit 5, 0 becomes 4. Only a single limit is added back, so val should be in the range
      // 0 to limit-1.
      if (--val < 0)
        val += limit;
      return val;
    }

    /// <summary>
    /// 値 <paramref name="count"/> の回数だけ，0 から順に列挙する反復子を生成します．
    /// </summary>
    /// <param name="count">回した数を表す自然数</param>
    /// <returns>列挙子</returns>
    public static IEnumerable<int> Times(this int count) {
      // A zero or negative count yields nothing.
      for (var i = 0; i < count; i++)
        yield return i;
    }

    /// <summary>
    /// <paramref name="count"/> だけ <paramref name="action"/> を呼び出す拡張メソッドです．
    /// </summary>
    /// <param name="count">呼び出し回数</param>
    /// <param name="action">実行するメソッド</param>
    public static void Times(this int count, System.Action action) {
      // A zero or negative count never calls the action.
      for (var i = 0; i < count; i++)
        action();
    }

    /// <summary>
    /// 値 <paramref name="count"/> の回数だけ， <paramref name="action"/> を呼び出す拡張メソッドです．
    /// </summary>
    /// <param name="count">回した数を表す自然数</param>
    /// <param name="action">実行するメソッド</param>
    public static void Times(this int count, System.Action<int> action) {
      // Passes indexes 0 to count-1; a zero or negative count makes no call.
      for (var i = 0; i < count; i++)
        action(i);
    }
  }
}
