using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
  /// <summary>
  /// Styleを描画する抽象クラス
  /// 利用者はコマンドを変数に持ち、それを呼び出せば動く
  /// </summary>
  public abstract class AbstractStyleCommand
  {
    /// <summary>
    /// キー(BoardData.Itemであるstring)
    /// </summary>
    public abstract string Key{ get; }

    /// <summary>
    /// コンストラクタ。実質使わな
    /// </summary>
    protected AbstractStyleCommand() {}

    /// <summary>
    /// 実行する、
    /// 対応する文字列{ size, angle, lineColor, fillColor, align} でパースする
    /// </summary>
    /// <param name="size">サイズ</param>
    /// <param name="angle">回転角度</param>
    /// <param name="lineColor">線の色</param>
    /// <param name="fillColor">塗りつぶしの色</param>
    /// <param name="align">Align</param>
    /// <param name="attribute">ネット名</param>
    /// <returns>オブジェクトのリスト</returns>
    public abstract List<AbstractData> Excecute(
      int size,
      int angle,
      uint lineColor,
      uint fillColor,
      int align,
      AttributeText attribute
    );
  }
}
