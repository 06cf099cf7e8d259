using System;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
  /// <summary>
  /// Sheetを変更する抽象クラス
  /// 利用者はコマンドを変数に持ち、それを呼び出せば動く
  /// </summary>
  public abstract class AbstractSheetStyleCommand
  {

    /// <summary>
    /// フレームデータ構造体
    /// </summary>
    public class FrameData
    {
      /// <summary>
      /// シートの幅
      /// </summary>
      public uint SheetWidth;

      /// <summary>
      /// シートの高さ
      /// </summary>
      public uint SheetHeight;

      /// <summary>
      /// シートの列数
      /// </summary>
      public int Cols;

      /// <summary>
      /// シートの行数
      /// </summary>
      public int Rows;

      /// <summary>
      /// シートのマージン
      /// </summary>
      public int Margin;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public FrameData()
      {
        // All sizes start at zero until a command fills them in.
        SheetWidth = 0;
        SheetHeight = 0;
        Cols = 0;
        Rows = 0;
        Margin = 0;
      }
    }

    /// <summary>
    /// キー(BoardData.Itemであるstring)
    /// </summary>
    public abstract string Key{ get; }

    /// <summary>
    /// 名前
    /// デバッグ用
    /// </summary>
    public abstract string Name{ get;}

    /// <summary>
    /// コンストラクタ。実質使わな
    /// </summary>
    protected AbstractSheetStyleCommand()
    {}

    /// <summary>
    /// 実行する
    /// </summary>
    /// <returns>FlameData</returns>
    public abstract FrameData Excecute();
  }
}
