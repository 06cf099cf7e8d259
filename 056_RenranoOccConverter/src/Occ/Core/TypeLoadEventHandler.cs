namespace Renrano.OccConverter.Occ.Core {
  using System;

  /// <summary>
  /// Typeに登録されている型情報を読み取る際に登録する<c>TypeLoadEvent</c> のイベントハンドラ．
  /// </summary>
  /// <param name="type">読み取った型情報．</param>
  public delegate void TypeLoadEventHandler(Type type);
}
