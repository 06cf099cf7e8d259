#pragma warning disable 1591

namespace Renrano.OccConverter.Occ.Testing {
  using System;

  /// <summary>
  /// テストインスタンスに適用するインターフェイスです．
  /// </summary>
  public interface ITestReport {
    #region メソッド群

    /// <summary>
    /// テスト項目の報告を行います．
    /// </summary>
    /// <param name="target">テスト中または，テスト済のオブジェクト．</param>
    /// <param name="type">テスト対象の定義</param>
    /// <param name="testname">テスト項目名．</param>
    /// <param name="e">テスト項目で起因する例外．なければnullが返される．</param>
    void ReportError(object target, Type type, string testname, Exception e);

    /// <summary>
    /// テスト項目の報告を行います．
    /// </summary>
    /// <param name="target">テスト済みのテスト評価オブジェクト．</param>
    /// <param name="testname">テスト項目．</param>
    void ReportSuccess(object target, Type type, string testname);
    #endregion
  }

  /// <summary>
  /// クラス本体を示すデリゲートを提供します．
  /// </summary>
  /// <typeparam name="T">クラス．</typeparam>
  /// <returns>クラス本体のオブジェクトの参照．</returns>
  public delegate T Testee<T>();

}
