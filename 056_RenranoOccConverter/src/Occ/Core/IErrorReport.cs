namespace Renrano.OccConverter.Occ.Core {
  using System;
  using System.Collections.Generic;

  #region IErrorReport

  /// <summary>
  /// エラー報告のインターフェイスです．
  /// </summary>
  public interface IErrorReport : IDisposable {
    #region メソッド群

    /// <summary>
    /// errorReportにエラーを登録します．
    /// </summary>
    /// <param name="e">登録するエラー．</param>
    void AddError(Error e);

    /// <summary>
    /// errorReportにエラーを登録します．登録に使うコンポーネントは自コンポーネントになります．
    /// </summary>
    /// <param name="e">登録する例外．</param>
    void AddError(Exception e);

    /// <summary>
    /// Records an exception under an explicit reporter.
    /// </summary>
    void AddError(object reporter, Exception e);

    /// <summary>
    /// errorReportに登録しているエラーを全て削除します．
    /// </summary>
    void Clear();

    /// <summary>
    /// 指定されたメソッドを実行しながら最中に発生する例外を捕捉して追跡できるようにします．
    /// </summary>
    /// <param name="action">呼び出すメソッド．</param>
    /// <returns>例外が捕捉されたか真偽値</returns>
    bool Try(Action action);

    /// <summary>
    /// 指定されたメソッドを実行しながら最中に発生する例外を捕捉して追跡できるようにします．
    /// </summary>
    /// <param name="reporter">例外を吐く可能性があるコンポーネント．</param>
    /// <param name="action">呼び出すメソッド．</param>
    /// <returns>例外が捕捉されたか真偽値</returns>
    bool Try(object reporter, Action action);
    #endregion

    #region プロパティ群

    /// <summary>
    /// errorReportに格納されているエラーの数を取得します．
    /// </summary>
    int ErrorCount { get; }

    /// <summary>
    /// ErrorReportに格納されているエラーを取得します．
    /// </summary>
    IEnumerable<Error> Errors { get; }

    /// <summary>
    /// 今レポートの所有者を取得します．
    /// </summary>
    object Reporter { get; }
    #endregion
  }

  #endregion

}
