/*
 * Holds the working state for drawing a group of parallel signal wires. It keeps one
 * ParallelSignalChildInfo per wire, each with its net name, thickness, spacing, fixed and
 * in-progress points and created wires. It also keeps candidate placement orders and rotation
 * distances, and the indexes of the ones currently chosen. The constructor starts all three lists
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.SchemaData.Environment
{
  /// <summary>
  /// 平行線の情報を扱うクラス
  /// </summary>
  public class ParallelSignalInfo
  {
    public ParallelSignalInfo(SchematicEnvironment env)
    {
      Childs = new List<ParallelSignalChildInfo>();
      Directions = new List<long>();
      Distances = new List<long>();
    }

    /// <summary>
    /// 平行線を構成する各信号線の情報
    /// </summary>
    public List<ParallelSignalChildInfo> Childs { get; private set; }

    /// <summary>
    /// 作図中の信号線の接続角
    /// </summary>
    public long ChildsAngle { get; set; }

    /// <summary>
    /// 信号線の配置順
    /// </summary>
    public List<long> Directions { get; set; }

    /// <summary>
    /// 平行線を回転させるための始点と終点を通る直線の始点からの距離（ひと筆書きの場合）
    /// </summary>
    public List<long> Distances { get; set; }

    /// <summary>
    /// 現在選択している配置順のインデックス番号
    /// </summary>
    public long NowDirection { get; set; }

    /// <summary>
    /// T新できないとき、根元側から片側だけ伸ばすかどうか
    /// </summary>
    public bool OpositeSide { get; set; }

    /// <summary>
    /// 現在選択している始点と終点を通る直線の始点までの距離のインデックス番号
    /// </summary>
    public long NowDistance { get; set; }

    /// <summary>
    /// 平行線を構成する各信号線の情報
    /// </summary>
    public class ParallelSignalChildInfo
    {
      public ParallelSignalChildInfo()
      {
        SignalWires = new List<AbstractData>();
        FixedPoints = new List<PointL>();
        CreatingPoints = new List<PointL>();
      }

      /// <summary>
      /// 信号線のネットネーム
      /// </summary>
      public string NetName { get; set; }

      /// <summary>
      /// 信号線の太さ
      /// </summary>
      public long Thickness { get; set; }

      /// <summary>
      /// 信号線間の距離
      /// </summary>
      public long Distance { get; set; }

      public PointL TailPoint
      {
        get
        {
          // Returns the last fixed point, which is where the wire currently ends. FixedPoints must
          // hold at least one point, or this throws.
          return FixedPoints[FixedPoints.Count - 1];
        }
      }

      /// <summary>
      /// Points already fixed for this wire. TailPoint reads its last entry.
      /// </summary>
      public List<PointL> FixedPoints { get; set; }

      /// <summary>
      /// Points being placed while drawing is in progress, kept apart from FixedPoints.
      /// </summary>
      public List<PointL> CreatingPoints { get; set; }

      public List<AbstractData> SignalWires { get; set; }
    }
  }
}
