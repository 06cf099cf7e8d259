/*
 * Axis-aligned bounding boxes in 2D integer, 3D double, 3D single-precision and 3D integer form,
 * each stored as a lower and an upper corner. Boxes are built from points, per-axis ranges, an
 * origin plus a size, or a size alone. The point-list constructors start from the Null box and
 * widen it one point at a time through Add. Union and intersection work axis by axis on by-value
 * copies, and the containment, interior, exterior and overlap tests compare corners with differing
 * strictness. Distances take the per-axis gap between spans, the integer boxes enumerate their
 * grid points, and Box3f and Box3d convert into each other through their corners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Renrano.OccConverter.Occ.Geom
{
  #region Box2i 構造体
  /// <summary>2次元整数境界ボックス構造体</summary>
  [Serializable]
  public struct Box2i : IEnumerable<Point2i>
  {
    #region フィールド

    /// <summary>下位座標</summary>
    private Point2i _lower;

    /// <summary>上位座標</summary>
    private Point2i _upper;

    /// <summary>ヌル値</summary>
    public static readonly Box2i Null = new Box2i(Rangei.Null, Rangei.Null);

    #endregion

    #region 公開メソッド

    /// <summary>コンストラクタ【1点を指定】</summary>
    /// <param name="p">座標</param>
    public Box2i(Point2i p) { _lower = _upper = p; }

    /// <summary>コンストラクタ【複数点を指定】</summary>
    /// <param name="points">複数点</param>
    public Box2i(IEnumerable<Point2i> points) : this(Rangei.Null, Rangei.Null)
    {
      // The chained constructor first sets the box to the same value as Null, built from
      // Rangei.Null on both axes. Add replaces both corners whenever IsNull is true and widens
      // them otherwise, so an empty sequence leaves the box equal to Null. The params constructor
      // below reaches this one by casting its array to IEnumerable.
      foreach (Point2i p in points) Add(p);
    }

    /// <summary>コンストラクタ【複数点を指定】</summary>
    /// <param name="points">複数点</param>
    public Box2i(params Point2i[] points) : this((IEnumerable<Point2i>)points)
    {
    }

    /// <summary>コンストラクタ【座標値範囲を指定】</summary>
    /// <param name="x">x値</param>
    /// <param name="y">y値</param>
    public Box2i(Rangei x, Rangei y)
    {
      // The lower corner takes each range's Lower and the upper corner each range's Upper, exactly
      // as given. Passing Rangei.Null on both axes therefore yields a box equal to the Null field.
      _lower = new Point2i(x.Lower, y.Lower);
      _upper = new Point2i(x.Upper, y.Upper);
    }

    /// <summary>コンストラクタ【原点とサイズを指定】</summary>
    /// <param name="origin">原点</param>
    /// <param name="size">サイズ</param>
    public Box2i(Point2i origin, Size2i size)
    {
      // The upper corner is origin plus size on each axis. For example, origin (2, 3) with size
      // (5, 4) gives upper (7, 7), and Size later reads back (5, 4).
      _lower = origin;
      _upper = new Point2i(origin.x + size.x, origin.y + size.y);
    }

    /// <summary>コンストラクタ【サイズを指定】</summary>
    /// <param name="size">サイズ</param>
    public Box2i(Size2i size)
    {
      // The box spans from Point2i.Zero up to the size on each axis, the same as the
      // origin-plus-size constructor with a zero origin.
      _lower = Point2i.Zero;
      _upper = new Point2i(size.x, size.y);
    } 

    /// <summary>コンストラクタ【矩形指定】</summary>
    /// <param name="rect">矩形</param>
    public Box2i(Rectangle rect) 
      : this(GeomUT.ToPoint2i(rect.Location), GeomUT.ToSize2i(rect.Size)) { }

    /// <summary>添え字演算子</summary>
    /// <param name="i">添え字</param>
    /// <returns>下位座標と上位座標で指定された座標値範囲</returns>
    public Rangei this[int i]
    {
      // The index selects the axis through Point2i's indexer; X and Y pass 0 and 1. While IsNull
      // holds, Rangei.Null is reported instead of a range built from the corners. GetEnumerator
      // walks these ranges, so a box for which IsNull is true enumerates Rangei.Null on both axes.
      get { return (IsNull) ? Rangei.Null : new Rangei(_lower[i], _upper[i]); }
    }

    /// <summary>X 座標値範囲</summary>
    public Rangei X { get { return this[0]; } }

    /// <summary>Y 座標値範囲</summary>
    public Rangei Y { get { return this[1]; } }

    /// <summary>下位点</summary>
    public Point2i Lower { get { return _lower; } }

    /// <summary>上位点</summary>
    public Point2i Upper { get { return _upper; } }

    /// <summary>中点</summary>
    public Point2i Center { get { return Point2i.Interpolate(_lower, _upper); } }

    /// <summary>サイズ</summary>
    public Size2i Size 
    { 
      // Each component is upper minus lower, read straight from the corners with no IsNull check.
      // Under the half-open Includes test this equals the number of integer positions covered: x
      // from 2 to 7 covers 2 through 6, five positions, and gives 5.
      get { return new Size2i(_upper.x - _lower.x, _upper.y - _lower.y); } 
    }

    /// <summary>面積</summary>
    public int Area 
    { 
      // The two spans are multiplied directly from the corners, giving Size.x * Size.y. For
      // example, (0,0)-(4,3) gives 12.
      get { return (_upper.x - _lower.x) * (_upper.y - _lower.y); } 
    }

    /// <summary>ヌル値？</summary>
    public bool IsNull { get { return _upper.x < _lower.x; } }


    /// <summary>指定値だけ拡大した境界ボックスを求める</summary>
    /// <param name="delta">拡大値</param>
    /// <returns>水平拡大・鉛直拡大した境界ボックス</returns>
    public Box2i Expand(int delta)
    {
      // With two Point2i arguments, this call binds to the params points constructor. The shifted
      // corners are therefore gathered through Add, and the result is the bounds of those two
      // points. Each corner moves by delta times Vector2i.One, outward for a positive delta.
      return new Box2i(Lower - delta * Vector2i.One, Upper + delta * Vector2i.One);
    }

    /// <summary>等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a == b</returns>
    public static bool operator ==(Box2i a, Box2i b) 
    {
      // Two boxes are equal only when both corners match under Point2i's ==. Equals goes through
      // this operator, and GetHashCode is built to agree with it.
      return a._lower == b._lower && a._upper == b._upper; 
    }

    /// <summary>非等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a != b</returns>
    public static bool operator !=(Box2i a, Box2i b) { return !(a == b); }

    /// <summary>和演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∪ b</returns>
    public static Box2i operator |(Box2i a, Box2i b)
    {
      // Because a is a by-value copy, widening it here leaves the caller's box untouched. Each
      // axis takes the smaller lower and the larger upper. For example, (0,0)-(2,2) | (1,-1)-(5,1)
      // gives (0,-1)-(5,2).
      if (a._lower.x > b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y > b._lower.y) a._lower.y = b._lower.y;
      if (a._upper.x < b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y < b._upper.y) a._upper.y = b._upper.y;
      return a;
    }

    /// <summary>積演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∩ b</returns>
    public static Box2i operator &(Box2i a, Box2i b)
    {
      // Interferes is strict, so boxes that only share an edge fail it and give Null rather than a
      // zero-width box. For example, x spans 0-5 and 5-8 give Null.
      if (!a.Interferes(b)) return Null;
      // Once the boxes are known to overlap, each axis keeps the larger lower and the smaller
      // upper on the copy a. For example, (0,0)-(4,4) & (2,1)-(6,3) gives (2,1)-(4,3).
      if (a._lower.x < b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y < b._lower.y) a._lower.y = b._lower.y;
      if (a._upper.x > b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y > b._upper.y) a._upper.y = b._upper.y;
      return a;
    }

    /// <summary>内包判定</summary>
    /// <param name="p">座標</param>
    /// <returns>座標が内包されていれば true</returns>
    public bool Includes(Point2i p)
    {
      // The test is half-open: a point on the lower edge is inside, but one on the upper edge is
      // not. For x from 0 to 10, x = 0 passes and x = 10 fails. This matches Size counting integer
      // positions, and two boxes sharing an edge never both include the same point.
      return _lower.x <= p.x && p.x < _upper.x && _lower.y <= p.y && p.y < _upper.y;
    }

    /// <summary>内包判定</summary>
    /// <param name="box">内包チェック対象のボックス</param>
    /// <returns>ボックスが内包されていれば true</returns>
    public bool Includes(Box2i box)
    {
      // Corners are compared with <= on both sides, so a box includes itself and any box that
      // touches its edges from inside.
      return _lower.x <= box._lower.x && box._upper.x <= _upper.x
          && _lower.y <= box._lower.y && box._upper.y <= _upper.y;
    }

    /// <summary>内部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>内部に座標があれば true</returns>
    public bool Interior(Point2i p)
    {
      // The comparisons are strict on both sides, so a point on any edge, lower or upper, is not
      // interior.
      return _lower.x < p.x && p.x < _upper.x && _lower.y < p.y && p.y < _upper.y;
    }

    /// <summary>内部判定</summary>
    /// <param name="box">内部判定対象のボックス</param>
    /// <returns>内部にボックスがあれば true</returns>
    public bool Interior(Box2i box)
    {
      // Every corner comparison is strict, so an inner box that touches any edge of this one is
      // not interior.
      return _lower.x < box._lower.x && box._upper.x < _upper.x
          && _lower.y < box._lower.y && box._upper.y < _upper.y;
    }

    /// <summary>外部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>外部に座標があれば true</returns>
    public bool Exterior(Point2i p)
    {
      // Only points strictly beyond the closed span count as exterior. A point on the upper edge,
      // such as x = 10 for x from 0 to 10, is therefore neither included, interior nor exterior.
      return p.x < _lower.x || _upper.x < p.x || p.y < _lower.y || _upper.y < p.y;
    }

    /// <summary>外部判定</summary>
    /// <param name="box">外部判定対象のボックス</param>
    /// <returns>外部にボックスがあれば true</returns>
    public bool Exterior(Box2i box)
    {
      // At least one axis must show a strict gap between the spans. Boxes that merely touch, such
      // as x spans 0-5 and 5-8, are neither exterior nor interfering.
      return _lower.x > box._upper.x || box._lower.x > _upper.x
          || _lower.y > box._upper.y || box._lower.y > _upper.y;
    }

    /// <summary>干渉判定</summary>
    /// <param name="box">干渉チェック対象のボックス</param>
    /// <returns>ボックスが干渉していれば true</returns>
    public bool Interferes(Box2i box)
    {
      // A positive-length shared span is required on every axis, so edge contact does not count.
      // Operator & relies on this test to decide when to return Null.
      return _lower.x < box._upper.x && box._lower.x < _upper.x
          && _lower.y < box._upper.y && box._lower.y < _upper.y;
    }

    /// <summary>距離算出</summary>
    /// <param name="p">距離算出座標</param>
    /// <returns>ボックスから指定位置までの最短距離値</returns>
    public double Distance(Point2i p)
    {
      // On each axis the gap is zero when the coordinate lies in the closed span, and otherwise it
      // is the distance to the nearer edge. For example, box (0,0)-(10,10) and point (13,-4) give
      // d = (3, 4), and the Length of d is returned.
      Vector2i d = new Vector2i();

      if (p.x < _lower.x) d.x = _lower.x - p.x;
      else if (_upper.x < p.x) d.x = p.x - _upper.x;

      if (p.y < _lower.y) d.y = _lower.y - p.y;
      else if (_upper.y < p.y) d.y = p.y - _upper.y;

      return d.Length;
    }

    /// <summary>距離算出</summary>
    /// <param name="box">距離算出ボックス</param>
    /// <returns>ボックス間の最短距離値</returns>
    public double Distance(Box2i box)
    {
      // The per-axis gap between the two spans is zero wherever they overlap or touch. For
      // example, (0,0)-(2,2) and (5,1)-(7,3) give d = (3, 0).
      Vector2i d = new Vector2i();

      if (box._upper.x < _lower.x) d.x = _lower.x - box._upper.x;
      else if (_upper.x < box._lower.x) d.x = box._lower.x - _upper.x;

      if (box._upper.y < _lower.y) d.y = _lower.y - box._upper.y;
      else if (_upper.y < box._lower.y) d.y = box._lower.y - _upper.y;

      return d.Length;
    }

    /// <summary>追加</summary>
    /// <param name="p">追加座標</param>
    public void Add(Point2i p)
    {
      // Whenever IsNull holds, the point becomes both corners. Otherwise each axis widens toward
      // the point; the else-if is enough because, while lower <= upper, a coordinate below lower
      // cannot also lie above upper. For example, (0,0)-(4,4) plus (6,-1) becomes (0,-1)-(6,4).
      if (IsNull) _lower = _upper = p;
      else
      {
        if (p.x < _lower.x) _lower.x = p.x;
        else if (p.x > _upper.x) _upper.x = p.x;

        if (p.y < _lower.y) _lower.y = p.y;
        else if (p.y > _upper.y) _upper.y = p.y;
      }
    }

    /// <summary>移動</summary>
    /// <param name="v">移動ベクトル</param>
    public void Move(Vector2i v) { _lower += v; _upper += v; }

    /// <summary>等速オーバーライド</summary>
    /// <param name="o">比較オブジェクト</param>
    /// <returns>等しげれば true</returns>
    public override bool Equals(object o)
    {
      // The type test runs first, so null or any object that is not a Box2i returns false before
      // the unboxing cast is reached.
      return o is Box2i && this == (Box2i)o;
    }

    /// <summary>ハッシュコードを取得</summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
      // The sum of the two corner hashes gives boxes that are equal under == the same hash.
      return _lower.GetHashCode() + _upper.GetHashCode();
    }

    /// <summary>列挙子</summary>
    /// <returns>列挙子</returns>
    public IEnumerator<Point2i> GetEnumerator()
    {
      // Points come out row by row in y, with x varying fastest, over the ranges from X and Y.
      // Which end values are reached depends on how Rangei enumerates its integers.
      foreach (int y in Y)
        foreach (int x in X)
          yield return new Point2i(x, y);
    }

    /// <summary>列挙子</summary>
    /// <returns>列挙子</returns>
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    #endregion

    #region 演算子
    /// <summary>Box2i から Rectangle への暗黙変換演算子</summary>
    /// <param name="b">変換元ボックス</param>
    /// <returns>変換先矩形</returns>
    public static implicit operator Rectangle(Box2i b)
    { 
      // Lower becomes the rectangle's location and Size its width and height, each through a cast
      // to the System.Drawing type. Because the conversion is implicit, a Box2i can be passed
      // wherever a Rectangle is expected.
      return new Rectangle((Point)b.Lower, (Size)b.Size); 
    }
    #endregion
  }
  #endregion

  #region Box3d 構造体
  /// <summary>3次元倍精度実数境界ボックス構造体</summary>
  [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
  public struct Box3d : IBoundary3d
  {
    #region フィールド
    /// <summary>下位座標</summary>
    private Point3d _lower;

    /// <summary>上位座標</summary>
    private Point3d _upper;

    /// <summary>ヌル値</summary>
    public static readonly Box3d Null = new Box3d(Range.Null, Range.Null, Range.Null);

    /// <summary>無限値</summary>
    public static readonly Box3d Infinity = new Box3d(Range.Infinity, Range.Infinity, Range.Infinity);
    #endregion

    #region 公開メソッド

    /// <summary>コンストラクタ】</summary>
    /// <param name="p">座標</param>
    public Box3d(Point3d p) { _lower = p; _upper = p; }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">複数点指定</param>
    public Box3d(IEnumerable<Point3d> points) : this(Range.Null, Range.Null, Range.Null)
    {
      // The chained constructor starts from Range.Null on every axis, the same value as the Null
      // field, and the box grows through Add. The params constructor funnels its array here.
      foreach (Point3d p in points) Add(p);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">パラメーター配列で指定された複数座標</param>
    public Box3d(params Point3d[] points) : this((IEnumerable<Point3d>)points)
    {
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="origin">原点</param>
    /// <param name="size">サイズ</param>
    public Box3d(Point3d origin, Size3d size)
    {
      // The upper corner is origin plus size per axis. For example, origin (1, 2, 3) and size (4,
      // 5, 6) give upper (5, 7, 9).
      _lower = origin;
      _upper = new Point3d(origin.x + size.x, origin.y + size.y, origin.z + size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="size">サイズ</param>
    public Box3d(Size3d size)
    {
      // The box spans from Point3d.Zero to the size on each axis.
      _lower = Point3d.Zero;
      _upper = new Point3d(size.x, size.y, size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public Box3d(Range x, Range y, Range z)
    {
      // The corners gather each range's Lower and Upper. Null and Infinity are both built this
      // way, from Range.Null and Range.Infinity.
      _lower = new Point3d(x.Lower, y.Lower, z.Lower);
      _upper = new Point3d(x.Upper, y.Upper, z.Upper);
    }

    /// <summary>下位座標</summary>
    public Point3d Lower { get { return _lower; } }

    /// <summary>上位座標</summary>
    public Point3d Upper { get { return _upper; } }

    /// <summary>中点</summary>
    public Point3d Center { get { return Point3d.Interpolate(_lower, _upper); } }

    /// <summary>サイズ</summary>
    public Size3d Size { get { return new Size3d(X.Width, Y.Width, Z.Width); } }

    /// <summary>体積</summary>
    public double Volume { get { return X.Width * Y.Width * Z.Width; } }

    /// <summary>ヌル値？</summary>
    public bool IsNull { get { return X.IsNull || Y.IsNull || Z.IsNull; } }

    /// <summary>無限値？</summary>
    public bool IsInfinity 
    { 
      // The box is infinite only when all three axes report infinite ranges. IsNull, by contrast,
      // is true as soon as any one axis range is null.
      get { return X.IsInfinity && Y.IsInfinity && Z.IsInfinity; } 
    }

    /// <summary>添え字演算子</summary>
    /// <param name="i">添え字</param>
    /// <returns>下位座標と上位座標で指定された座標値範囲</returns>
    public Range this[int i] { get { return Range.LowerUpper(_lower[i], _upper[i]); } }

    /// <summary>X 座標値範囲</summary>
    public Range X { get { return this[0]; } }

    /// <summary>Y 座標値範囲</summary>
    public Range Y { get { return this[1]; } }

    /// <summary>Z 座標値範囲</summary>
    public Range Z { get { return this[2]; } }

    /// <summary>指定値だけ拡大した境界ボックスを求める</summary>
    /// <param name="delta">拡大値</param>
    /// <returns>水平拡大・鉛直拡大した境界ボックス</returns>
    public Box3d Expand(double delta)
    {
      // Both shifted corners pass through the params points constructor and Add, so the result is
      // the bounds of those two points. Delta scales Vector3d.One before the shift.
      return new Box3d(Lower - delta * Vector3d.One, Upper + delta * Vector3d.One);
    }
    #endregion

    #region 演算子

    /// <summary>Box3f 明示変換演算子</summary>
    /// <param name="box">変換元ボックス</param>
    /// <returns>変換先ボックス</returns>
    public static explicit operator Box3f(Box3d box)
    {
      // Each corner is cast from Point3d to Point3f, the narrowing direction, so this conversion
      // must be asked for explicitly. Box3f supplies the implicit reverse.
      return new Box3f((Point3f)box.Lower, (Point3f)box.Upper);
    }

    /// <summary>等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a == b</returns>
    public static bool operator == (Box3d a, Box3d b)
    {
      // Equality compares both corners with Point3d's ==.
      return a._lower == b._lower && a._upper == b._upper;
    }

    /// <summary>非等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a != b</returns>
    public static bool operator != (Box3d a, Box3d b) { return !(a == b); }

    /// <summary>和演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∪ b</returns>
    public static Box3d operator | (Box3d a, Box3d b)
    {
      // On the by-value copy a, each axis takes the smaller lower and the larger upper. For
      // example, (0,0,0)-(1,1,1) | (2,-1,0)-(3,0,4) gives (0,-1,0)-(3,1,4).
      if (a._lower.x > b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y > b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z > b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x < b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y < b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z < b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    /// <summary>積演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∩ b</returns>
    public static Box3d operator & (Box3d a, Box3d b)
    {
      // Boxes that share only a face fail the strict Interferes test and yield Null.
      if (!a.Interferes(b)) return Null;
      // Otherwise each axis keeps the larger lower and the smaller upper, leaving the shared
      // volume in a.
      if (a._lower.x < b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y < b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z < b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x > b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y > b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z > b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    #endregion

    #region IBox3d メンバ

    /// <summary>内包判定</summary>
    /// <param name="p">座標</param>
    /// <returns>座標が内包されていれば true</returns>
    public bool Includes(Point3d p)
    {
      // The test is half-open on every axis: lower faces count as inside and upper faces do not. A
      // point on a shared face therefore belongs to only one of the two adjoining boxes.
      return _lower.x <= p.x && p.x < _upper.x
          && _lower.y <= p.y && p.y < _upper.y
          && _lower.z <= p.z && p.z < _upper.z;
    }

    /// <summary>内包判定</summary>
    /// <param name="box">内包チェック対象のボックス</param>
    /// <returns>ボックスが内包されていれば true</returns>
    public bool Includes(Box3d box)
    {
      // The closed corner comparison means a box includes itself.
      return _lower.x <= box._lower.x && box._upper.x <= _upper.x
          && _lower.y <= box._lower.y && box._upper.y <= _upper.y
          && _lower.z <= box._lower.z && box._upper.z <= _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>内部に座標があれば true</returns>
    public bool Interior(Point3d p)
    {
      // The comparisons are strict on every face, so a point on any face is not interior.
      return _lower.x < p.x && p.x < _upper.x
          && _lower.y < p.y && p.y < _upper.y
          && _lower.z < p.z && p.z < _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="box">内部判定対象のボックス</param>
    /// <returns>内部にボックスがあれば true</returns>
    public bool Interior(Box3d box)
    {
      // The inner box must stay clear of all six faces.
      return _lower.x < box._lower.x && box._upper.x < _upper.x
          && _lower.y < box._lower.y && box._upper.y < _upper.y
          && _lower.z < box._lower.z && box._upper.z < _upper.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>外部に座標があれば true</returns>
    public bool Exterior(Point3d p)
    {
      // A point on any face is not exterior; on an upper face it is not included either.
      return p.x < _lower.x || _upper.x < p.x
          || p.y < _lower.y || _upper.y < p.y
          || p.z < _lower.z || _upper.z < p.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="box">外部判定対象のボックス</param>
    /// <returns>外部にボックスがあれば true</returns>
    public bool Exterior(Box3d box)
    {
      // A strict gap on any single axis is enough; boxes in contact on a face are not exterior.
      return _lower.x > box._upper.x || box._lower.x > _upper.x
          || _lower.y > box._upper.y || box._lower.y > _upper.y
          || _lower.z > box._upper.z || box._lower.z > _upper.z;
    }

    /// <summary>干渉判定</summary>
    /// <param name="box">干渉チェック対象のボックス</param>
    /// <returns>ボックスが干渉していれば true</returns>
    public bool Interferes(Box3d box)
    {
      // A positive overlap is required on all three axes.
      return _lower.x < box._upper.x && box._lower.x < _upper.x
          && _lower.y < box._upper.y && box._lower.y < _upper.y
          && _lower.z < box._upper.z && box._lower.z < _upper.z;
    }

    /// <summary>最も近い座標を求める</summary>
    /// <param name="p">座標</param>
    /// <returns>ボックスの境界面に張り付く座標</returns>
    public Point3d GetNearest(Point3d p)
    {
      // Each coordinate is clamped into its axis range through Range.Clamp. Distance(Point3d)
      // builds on the result.
      return new Point3d(X.Clamp(p.x), Y.Clamp(p.y), Z.Clamp(p.z));
    }

    /// <summary>最も遠い座標を求める</summary>
    /// <param name="p">遠さの基準となる座標</param>
    /// <returns>最も遠い座標の点</returns>
    public Point3d GetFarthest(Point3d p)
    {
      // On each axis, a point below Center picks the upper face. Any other point, including one
      // exactly at Center, picks the lower face.
      Point3d mid = Center;
      return new Point3d(p.x < mid.x ? _upper.x : _lower.x, 
                         p.y < mid.y ? _upper.y : _lower.y,
                         p.z < mid.z ? _upper.z : _lower.z);
    }

    /// <summary>距離算出</summary>
    /// <param name="p">距離算出座標</param>
    /// <returns>ボックスから指定位置までの最短距離値</returns>
    public double Distance(Point3d p)
    {
      // The distance is the length of the vector from GetNearest's clamped point to p. Unlike the
      // other box types, this overload does not work out the per-axis gaps itself.
      return (p - GetNearest(p)).Length;
    }

    /// <summary>距離算出</summary>
    /// <param name="box">距離算出ボックス</param>
    /// <returns>ボックス間の最短距離値</returns>
    public double Distance(Box3d box)
    {
      // The per-axis gap between spans is zero where they overlap or touch. For example,
      // (0,0,0)-(1,1,1) and (3,0,4)-(5,1,6) give d = (2, 0, 3).
      Vector3d d = new Vector3d();

      if (box._upper.x < _lower.x) d.x = _lower.x - box._upper.x;
      else if (_upper.x < box._lower.x) d.x = box._lower.x - _upper.x;

      if (box._upper.y < _lower.y) d.y = _lower.y - box._upper.y;
      else if (_upper.y < box._lower.y) d.y = box._lower.y - _upper.y;

      if (box._upper.z < _lower.z) d.z = _lower.z - box._upper.z;
      else if (_upper.z < box._lower.z) d.z = box._lower.z - _upper.z;

      return d.Length;
    }

    /// <summary>追加</summary>
    /// <param name="p">追加座標</param>
    public void Add(Point3d p)
    {
      // IsNull here checks all three axes through Range, so a box that is null on any axis is
      // reset to the point. Otherwise each axis is widened as in Box2i.Add.
      if (IsNull) _lower = _upper = p;
      else
      {
        if (p.x < _lower.x) _lower.x = p.x;
        else if (p.x > _upper.x) _upper.x = p.x;

        if (p.y < _lower.y) _lower.y = p.y;
        else if (p.y > _upper.y) _upper.y = p.y;

        if (p.z < _lower.z) _lower.z = p.z;
        else if (p.z > _upper.z) _upper.z = p.z;
      }
    }

    /// <summary>移動</summary>
    /// <param name="v">移動ベクトル</param>
    public void Move(Vector3d v) { _lower += v; _upper += v; }
    #endregion

    #region オーバーライド

    /// <summary>等号オーバーライド</summary>
    /// <param name="o">比較オブジェクト</param>
    /// <returns>等しげれば true</returns>
    public override bool Equals(object o)
    {
      // Null and any non-Box3d object give false before the cast.
      return o is Box3d && this == (Box3d)o;
    }

    /// <summary>ハッシュコードを取得</summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
      // The sum of corner hashes keeps boxes that are equal under == hashing alike.
      return _lower.GetHashCode() + _upper.GetHashCode();
    }

    /// <summary>文字列に変換</summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
      // Both corners are formatted through their own ToString.
      return string.Format("Lower = {0}, Upper = {1}", _lower, _upper);
    }
    #endregion

    #region プロパティ
    /// <summary>バウンディングボックス</summary>
    [Browsable(false)]
    public Box3d BoundingBox { get { return this; } }

    /// <summary>バウンディングスフィア</summary>
    [Browsable(false)]
    public Sphere3d BoundingSphere
    {
      get 
      {
        // A box for which IsNull holds maps to Sphere3d.Null.
        if (IsNull) return Sphere3d.Null;
        else
        {
          // The radius is half the length of the lower-to-upper diagonal, and the sphere is
          // centered on Center.
          Vector3d size = _upper - _lower;
          return new Sphere3d(Center, 0.5 * size.Length);
        }
      }
    }
    #endregion
  }
  #endregion

  #region Box3f 構造体
  /// <summary>3次元単精度実数境界ボックス構造体</summary>
  [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
  public struct Box3f
  {
    #region フィールド
    /// <summary>下位座標</summary>
    private Point3f _lower;

    /// <summary>上位座標</summary>
    private Point3f _upper;

    /// <summary>ヌル値</summary>
    public static readonly Box3f Null = new Box3f(Rangef.Null, Rangef.Null, Rangef.Null);
    #endregion

    #region 公開メソッド
    /// <summary>コンストラクタ】</summary>
    /// <param name="p">座標</param>
    public Box3f(Point3f p) { _lower = p; _upper = p; }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">複数点指定</param>
    public Box3f(IEnumerable<Point3f> points) : this(Rangef.Null, Rangef.Null, Rangef.Null)
    {
      // The box grows from the Null state through Add, so an empty sequence leaves it equal to
      // Null.
      foreach (Point3f p in points) Add(p);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">パラメーター配列で指定された複数座標</param>
    public Box3f(params Point3f[] points) : this((IEnumerable<Point3f>)points) { }

    /// <summary>コンストラクタ】</summary>
    /// <param name="origin">原点</param>
    /// <param name="size">サイズ</param>
    public Box3f(Point3f origin, Size3f size)
    {
      // The upper corner is origin plus size per axis, in single precision.
      _lower = origin;
      _upper = new Point3f(origin.x + size.x, origin.y + size.y, origin.z + size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="size">サイズ</param>
    public Box3f(Size3f size)
    {
      // The box spans from Point3f.Zero to the size on each axis.
      _lower = Point3f.Zero;
      _upper = new Point3f(size.x, size.y, size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public Box3f(Rangef x, Rangef y, Rangef z)
    {
      // The corners take each range's Lower and Upper; Null is built from Rangef.Null this way.
      _lower = new Point3f(x.Lower, y.Lower, z.Lower);
      _upper = new Point3f(x.Upper, y.Upper, z.Upper);
    }

    /// <summary>下位座標</summary>
    public Point3f Lower { get { return _lower; } }

    /// <summary>上位座標</summary>
    public Point3f Upper { get { return _upper; } }

    /// <summary>中点</summary>
    public Point3f Center { get { return Point3f.Interpolate(_lower, _upper); } }

    /// <summary>サイズ</summary>
    public Size3f Size { get { return new Size3f(X.Width, Y.Width, Z.Width); } }

    /// <summary>体積</summary>
    public float Volume { get { return X.Width * Y.Width * Z.Width; } }

    /// <summary>ヌル値？</summary>
    public bool IsNull { get { return _upper.x < _lower.x; } }

    /// <summary>添え字演算子</summary>
    /// <param name="i">添え字</param>
    /// <returns>下位座標と上位座標で指定された座標値範囲</returns>
    public Rangef this[int i]
    {
      // As in Box2i, only the x corners decide IsNull, and a null box reports Rangef.Null for
      // every axis. X, Y and Z read through this indexer, and Size and Volume read through them.
      get { return (IsNull) ? Rangef.Null : new Rangef(_lower[i], _upper[i]); }
    }

    /// <summary>X 座標値範囲</summary>
    public Rangef X { get { return this[0]; } }

    /// <summary>Y 座標値範囲</summary>
    public Rangef Y { get { return this[1]; } }

    /// <summary>Z 座標値範囲</summary>
    public Rangef Z { get { return this[2]; } }

    /// <summary>指定値だけ拡大した境界ボックスを求める</summary>
    /// <param name="delta">拡大値</param>
    /// <returns>水平拡大・鉛直拡大した境界ボックス</returns>
    public Box3f Expand(float delta)
    {
      // Both shifted corners go through the params constructor and Add, giving the bounds of the
      // two points.
      return new Box3f(Lower - delta * Vector3f.One, Upper + delta * Vector3f.One);
    }

    #endregion

    #region 演算子

    /// <summary>Box3d への暗黙的変換演算子</summary>
    /// <param name="box">変換元ボックス</param>
    /// <returns>変換先ボックス</returns>
    public static implicit operator Box3d(Box3f box)
    {
      // Each corner is cast up from Point3f to Point3d, so this conversion is implicit. Box3d
      // declares the reverse as explicit.
      return new Box3d((Point3d)box.Lower, (Point3d)box.Upper);
    }

    /// <summary>等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a == b</returns>
    public static bool operator == (Box3f a, Box3f b)
    {
      // Equality compares both corners with Point3f's ==.
      return a._lower == b._lower && a._upper == b._upper;
    }

    /// <summary>非等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a != b</returns>
    public static bool operator != (Box3f a, Box3f b) { return !(a == b); }

    /// <summary>和演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∪ b</returns>
    public static Box3f operator | (Box3f a, Box3f b)
    {
      // On the copy a, each axis takes the smaller lower and the larger upper.
      if (a._lower.x > b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y > b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z > b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x < b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y < b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z < b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    /// <summary>積演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∩ b</returns>
    public static Box3f operator & (Box3f a, Box3f b)
    {
      // Boxes that only touch fail the strict Interferes test and give Null.
      if (!a.Interferes(b)) return Null;
      // Otherwise each axis keeps the larger lower and the smaller upper.
      if (a._lower.x < b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y < b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z < b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x > b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y > b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z > b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    #endregion

    #region IBox3f メンバ

    /// <summary>内包判定</summary>
    /// <param name="p">座標</param>
    /// <returns>座標が内包されていれば true</returns>
    public bool Includes(Point3f p)
    {
      // The test is half-open, like the other box types: the lower faces are inside and the upper
      // faces are not.
      return _lower.x <= p.x && p.x < _upper.x
          && _lower.y <= p.y && p.y < _upper.y
          && _lower.z <= p.z && p.z < _upper.z;
    }

    /// <summary>内包判定</summary>
    /// <param name="box">内包チェック対象のボックス</param>
    /// <returns>ボックスが内包されていれば true</returns>
    public bool Includes(Box3f box)
    {
      // The closed comparison lets a box include itself.
      return _lower.x <= box._lower.x && box._upper.x <= _upper.x
          && _lower.y <= box._lower.y && box._upper.y <= _upper.y
          && _lower.z <= box._lower.z && box._upper.z <= _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>内部に座標があれば true</returns>
    public bool Interior(Point3f p)
    {
      // A point on any face is not interior.
      return _lower.x < p.x && p.x < _upper.x
          && _lower.y < p.y && p.y < _upper.y
          && _lower.z < p.z && p.z < _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="box">内部判定対象のボックス</param>
    /// <returns>内部にボックスがあれば true</returns>
    public bool Interior(Box3f box)
    {
      // The inner box must stay clear of every face.
      return _lower.x < box._lower.x && box._upper.x < _upper.x
          && _lower.y < box._lower.y && box._upper.y < _upper.y
          && _lower.z < box._lower.z && box._upper.z < _upper.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>外部に座標があれば true</returns>
    public bool Exterior(Point3f p)
    {
      // Points on a face are not exterior.
      return p.x < _lower.x || _upper.x < p.x
          || p.y < _lower.y || _upper.y < p.y
          || p.z < _lower.z || _upper.z < p.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="box">外部判定対象のボックス</param>
    /// <returns>外部にボックスがあれば true</returns>
    public bool Exterior(Box3f box)
    {
      // A strict gap on one axis is enough; boxes in face contact are not exterior.
      return _lower.x > box._upper.x || box._lower.x > _upper.x
          || _lower.y > box._upper.y || box._lower.y > _upper.y
          || _lower.z > box._upper.z || box._lower.z > _upper.z;
    }

    /// <summary>干渉判定</summary>
    /// <param name="box">干渉チェック対象のボックス</param>
    /// <returns>ボックスが干渉していれば true</returns>
    public bool Interferes(Box3f box)
    {
      // A positive overlap is required on all three axes.
      return _lower.x < box._upper.x && box._lower.x < _upper.x
          && _lower.y < box._upper.y && box._lower.y < _upper.y
          && _lower.z < box._upper.z && box._lower.z < _upper.z;
    }

    /// <summary>距離算出</summary>
    /// <param name="p">距離算出座標</param>
    /// <returns>ボックスから指定位置までの最短距離値</returns>
    public float Distance(Point3f p)
    {
      // The gaps are worked out axis by axis in float. For example, point (0,5,12) against
      // (1,0,0)-(2,10,10) gives d = (1, 0, 2).
      Vector3f d = new Vector3f();

      if (p.x < _lower.x) d.x = _lower.x - p.x;
      else if (_upper.x < p.x) d.x = p.x - _upper.x;

      if (p.y < _lower.y) d.y = _lower.y - p.y;
      else if (_upper.y < p.y) d.y = p.y - _upper.y;

      if (p.z < _lower.z) d.z = _lower.z - p.z;
      else if (_upper.z < p.z) d.z = p.z - _upper.z;

      // The Length of d is cast to float to match the return type.
      return (float)d.Length;
    }

    /// <summary>距離算出</summary>
    /// <param name="box">距離算出ボックス</param>
    /// <returns>ボックス間の最短距離値</returns>
    public float Distance(Box3f box)
    {
      // The gap between the spans on each axis is zero where they overlap or touch.
      Vector3f d = new Vector3f();

      if (box._upper.x < _lower.x) d.x = _lower.x - box._upper.x;
      else if (_upper.x < box._lower.x) d.x = box._lower.x - _upper.x;

      if (box._upper.y < _lower.y) d.y = _lower.y - box._upper.y;
      else if (_upper.y < box._lower.y) d.y = box._lower.y - _upper.y;

      if (box._upper.z < _lower.z) d.z = _lower.z - box._upper.z;
      else if (_upper.z < box._lower.z) d.z = box._lower.z - _upper.z;

      return (float)d.Length;
    }

    /// <summary>追加</summary>
    /// <param name="p">追加座標</param>
    public void Add(Point3f p)
    {
      // While IsNull holds, judged by the x corners alone, the point becomes both corners;
      // otherwise each axis is widened.
      if (IsNull) _lower = _upper = p;
      else
      {
        if (p.x < _lower.x) _lower.x = p.x;
        else if (p.x > _upper.x) _upper.x = p.x;

        if (p.y < _lower.y) _lower.y = p.y;
        else if (p.y > _upper.y) _upper.y = p.y;

        if (p.z < _lower.z) _lower.z = p.z;
        else if (p.z > _upper.z) _upper.z = p.z;
      }
    }

    /// <summary>移動</summary>
    /// <param name="v">移動ベクトル</param>
    public void Move(Vector3f v) { _lower += v; _upper += v; }
    #endregion

    #region オーバーライド

    /// <summary>等号オーバーライド</summary>
    /// <param name="o">比較オブジェクト</param>
    /// <returns>等しければ true</returns>
    public override bool Equals(object o)
    {
      // Null and any non-Box3f object give false before the cast.
      return o is Box3f && this == (Box3f)o;
    }

    /// <summary>ハッシュコードを取得</summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
      // The sum of corner hashes agrees with ==.
      return _lower.GetHashCode() + _upper.GetHashCode();
    }

    #endregion


  }
  #endregion

  #region Box3i 構造体
  /// <summary>3次元整数境界ボックス構造体</summary>
  [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
  public struct Box3i : IEnumerable<Point3i>
  {
    #region フィールド
    /// <summary>下位座標</summary>
    private Point3i _lower;

    /// <summary>上位座標</summary>
    private Point3i _upper;

    /// <summary>ヌル値</summary>
    public static readonly Box3i Null = new Box3i(Rangei.Null, Rangei.Null, Rangei.Null);
    #endregion

    #region 公開メソッド

    /// <summary>コンストラクタ】</summary>
    /// <param name="p">座標</param>
    public Box3i(Point3i p) { _lower = _upper = p; }

    /// <summary>コンストラクタ】</summary>
    /// <param name="origin">原点</param>
    /// <param name="size">サイズ</param>
    public Box3i(Point3i origin, Size3i size)
    {
      // The upper corner is origin plus size per axis. For example, origin (1,1,1) and size
      // (3,1,2) give upper (4,2,3).
      _lower = origin;
      _upper = new Point3i(origin.x + size.x, origin.y + size.y, origin.z + size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="size">サイズ</param>
    public Box3i(Size3i size)
    {
      // The box spans from Point3i.Zero to the size on each axis.
      _lower = Point3i.Zero;
      _upper = new Point3i(size.x, size.y, size.z);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">複数の座標</param>
    public Box3i(IEnumerable<Point3i> points) : this(Rangei.Null, Rangei.Null, Rangei.Null)
    {
      // The box starts equal to Null and grows through Add, so an empty sequence leaves it Null.
      foreach (Point3i p in points) Add(p);
    }

    /// <summary>コンストラクタ】</summary>
    /// <param name="points">複数の座標</param>
    public Box3i(params Point3i[] points) : this((IEnumerable<Point3i>)points) { }

    /// <summary>コンストラクタ】</summary>
    /// <param name="x">x値範囲</param>
    /// <param name="y">y値範囲</param>
    /// <param name="z">z値範囲</param>
    public Box3i(Rangei x, Rangei y, Rangei z)
    {
      // The corners take each range's Lower and Upper.
      _lower = new Point3i(x.Lower, y.Lower, z.Lower);
      _upper = new Point3i(x.Upper, y.Upper, z.Upper);
    }

    /// <summary>添え字演算子</summary>
    /// <param name="i">添え字</param>
    /// <returns>下位座標と上位座標で指定された座標値範囲</returns>
    public Rangei this[int i]
    {
      // Only the x corners decide IsNull, and a null box reports Rangei.Null on every axis.
      // GetEnumerator reads its ranges from here.
      get { return (IsNull) ? Rangei.Null : new Rangei(_lower[i], _upper[i]); }
    }

    /// <summary>X 座標値範囲</summary>
    public Rangei X { get { return this[0]; } }

    /// <summary>Y 座標値範囲</summary>
    public Rangei Y { get { return this[1]; } }

    /// <summary>Z 座標値範囲</summary>
    public Rangei Z { get { return this[2]; } }

    /// <summary>下位置</summary>
    public Point3i Lower { get { return _lower; } }

    /// <summary>上位置</summary>
    public Point3i Upper { get { return _upper; } }

    /// <summary>中点</summary>
    public Point3i Center { get { return Point3i.Interpolate(_lower, _upper); } }

    /// <summary>サイズ</summary>
    public Size3i Size 
    { 
      // Each axis is upper minus lower, the count of integer positions under the half-open
      // Includes. For example, (1,1,1)-(4,2,3) gives (3,1,2).
      get { return new Size3i(_upper.x - _lower.x, _upper.y - _lower.y, _upper.z - _lower.z); } 
    }

    /// <summary>ヌル値？</summary>
    public bool IsNull { get { return _upper.x < _lower.x; } }

    /// <summary>指定値だけ拡大した境界ボックスを求める</summary>
    /// <param name="delta">拡大値</param>
    /// <returns>水平拡大・鉛直拡大した境界ボックス</returns>
    public Box3i Expand(int delta)
    {
      // The shifted corners go through the params constructor and Add, giving the bounds of the
      // two points.
      return new Box3i(Lower - delta * Vector3i.One, Upper + delta * Vector3i.One);
    }
    #endregion

    #region 演算子
    /// <summary>等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a == b</returns>
    public static bool operator ==(Box3i a, Box3i b)
    {
      // Equality compares both corners with Point3i's ==.
      return a._lower == b._lower && a._upper == b._upper;
    }

    /// <summary>非等速演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a != b</returns>
    public static bool operator != (Box3i a, Box3i b) { return !(a == b); }

    /// <summary>和演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∪ b</returns>
    public static Box3i operator | (Box3i a, Box3i b)
    {
      // On the copy a, each axis takes the smaller lower and the larger upper.
      if (a._lower.x > b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y > b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z > b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x < b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y < b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z < b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    /// <summary>積演算子</summary>
    /// <param name="a">左辺値</param>
    /// <param name="b">右辺値</param>
    /// <returns>a ∩ b</returns>
    public static Box3i operator & (Box3i a, Box3i b)
    {
      // Boxes in face contact fail Interferes and give Null.
      if (!a.Interferes(b)) return Null;
      // Otherwise each axis keeps the larger lower and the smaller upper.
      if (a._lower.x < b._lower.x) a._lower.x = b._lower.x;
      if (a._lower.y < b._lower.y) a._lower.y = b._lower.y;
      if (a._lower.z < b._lower.z) a._lower.z = b._lower.z;
      if (a._upper.x > b._upper.x) a._upper.x = b._upper.x;
      if (a._upper.y > b._upper.y) a._upper.y = b._upper.y;
      if (a._upper.z > b._upper.z) a._upper.z = b._upper.z;
      return a;
    }

    #endregion

    #region IBox3i メンバ

    /// <summary>内包判定</summary>
    /// <param name="p">座標</param>
    /// <returns>座標が内包されていれば true</returns>
    public bool Includes(Point3i p)
    {
      // The test is half-open: a point on a lower face is inside and one on an upper face is not.
      return _lower.x <= p.x && p.x < _upper.x
          && _lower.y <= p.y && p.y < _upper.y
          && _lower.z <= p.z && p.z < _upper.z;
    }

    /// <summary>内包判定</summary>
    /// <param name="box">内包チェック対象のボックス</param>
    /// <returns>ボックスが内包されていれば true</returns>
    public bool Includes(Box3i box)
    {
      // The closed comparison lets a box include itself.
      return _lower.x <= box._lower.x && box._upper.x <= _upper.x
          && _lower.y <= box._lower.y && box._upper.y <= _upper.y
          && _lower.z <= box._lower.z && box._upper.z <= _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>内部に座標があれば true</returns>
    public bool Interior(Point3i p)
    {
      // The comparisons are strict on every face.
      return _lower.x < p.x && p.x < _upper.x
          && _lower.y < p.y && p.y < _upper.y
          && _lower.z < p.z && p.z < _upper.z;
    }

    /// <summary>内部判定</summary>
    /// <param name="box">内部判定対象のボックス</param>
    /// <returns>内部にボックスがあれば true</returns>
    public bool Interior(Box3i box)
    {
      // The inner box must not touch any face.
      return _lower.x < box._lower.x && box._upper.x < _upper.x
          && _lower.y < box._lower.y && box._upper.y < _upper.y
          && _lower.z < box._lower.z && box._upper.z < _upper.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="p">座標</param>
    /// <returns>外部に座標があれば true</returns>
    public bool Exterior(Point3i p)
    {
      // Points lying on a face are not exterior.
      return p.x < _lower.x || _upper.x < p.x
          || p.y < _lower.y || _upper.y < p.y
          || p.z < _lower.z || _upper.z < p.z;
    }

    /// <summary>外部判定</summary>
    /// <param name="box">外部判定対象のボックス</param>
    /// <returns>外部にボックスがあれば true</returns>
    public bool Exterior(Box3i box)
    {
      // A strict gap on any axis suffices.
      return _lower.x > box._upper.x || box._lower.x > _upper.x
          || _lower.y > box._upper.y || box._lower.y > _upper.y
          || _lower.z > box._upper.z || box._lower.z > _upper.z;
    }

    /// <summary>干渉判定</summary>
    /// <param name="box">干渉チェック対象のボックス</param>
    /// <returns>ボックスが干渉していれば true</returns>
    public bool Interferes(Box3i box)
    {
      // A positive overlap is required on all three axes.
      return _lower.x < box._upper.x && box._lower.x < _upper.x
          && _lower.y < box._upper.y && box._lower.y < _upper.y
          && _lower.z < box._upper.z && box._lower.z < _upper.z;
    }
    
    /// <summary>距離算出</summary>
    /// <param name="p">距離算出座標</param>
    /// <returns>ボックスから指定位置までの最短距離値</returns>
    public double Distance(Point3i p)
    {
      // The integer gaps are worked out per axis. For example, point (5,-2,3) against
      // (0,0,0)-(4,4,4) gives d = (1, 2, 0).
      Vector3i d = new Vector3i();

      if (p.x < _lower.x) d.x = _lower.x - p.x;
      else if (_upper.x < p.x) d.x = p.x - _upper.x;

      if (p.y < _lower.y) d.y = _lower.y - p.y;
      else if (_upper.y < p.y) d.y = p.y - _upper.y;

      if (p.z < _lower.z) d.z = _lower.z - p.z;
      else if (_upper.z < p.z) d.z = p.z - _upper.z;

      return d.Length;
    }

    /// <summary>距離算出</summary>
    /// <param name="box">距離算出ボックス</param>
    /// <returns>ボックス間の最短距離値</returns>
    public double Distance(Box3i box)
    {
      // The gap between the spans on each axis is zero where they overlap or touch.
      Vector3i d = new Vector3i();

      if (box._upper.x < _lower.x) d.x = _lower.x - box._upper.x;
      else if (_upper.x < box._lower.x) d.x = box._lower.x - _upper.x;

      if (box._upper.y < _lower.y) d.y = _lower.y - box._upper.y;
      else if (_upper.y < box._lower.y) d.y = box._lower.y - _upper.y;

      if (box._upper.z < _lower.z) d.z = _lower.z - box._upper.z;
      else if (_upper.z < box._lower.z) d.z = box._lower.z - _upper.z;

      return d.Length;
    }

    /// <summary>要素を追加する</summary>
    /// <param name="p">要素追加座標</param>
    public void Add(Point3i p)
    {
      // While IsNull holds, the point becomes both corners; otherwise each axis widens toward it.
      if (IsNull) _lower = _upper = p;
      else
      {
        if (p.x < _lower.x) _lower.x = p.x;
        else if (p.x > _upper.x) _upper.x = p.x;

        if (p.y < _lower.y) _lower.y = p.y;
        else if (p.y > _upper.y) _upper.y = p.y;

        if (p.z < _lower.z) _lower.z = p.z;
        else if (p.z > _upper.z) _upper.z = p.z;
      }
    }

    /// <summary>移動</summary>
    /// <param name="v">移動ベクトル</param>
    public void Move(Vector3i v) { _lower += v; _upper += v; }
    #endregion

    #region オーバーライド

    /// <summary>等号オーバーライド</summary>
    /// <param name="o">比較オブジェクト</param>
    /// <returns>等しければ true</returns>
    public override bool Equals(object o)
    {
      // Null and any non-Box3i object give false before the unboxing cast.
      return o is Box3i && this == (Box3i)o;
    }

    /// <summary>ハッシュコードを取得</summary>
    /// <returns>ハッシュコード</returns>
    public override int GetHashCode()
    {
      // The sum of corner hashes agrees with ==.
      return _lower.GetHashCode() + _upper.GetHashCode();
    }
    #endregion

    #region IEnumerable<Point3i> メンバ

    /// <summary>列挙子</summary>
    /// <returns>列挙子</returns>
    public IEnumerator<Point3i> GetEnumerator()
    {
      // Points come out slice by slice in z and row by row in y, with x varying fastest, over the
      // ranges from X, Y and Z.
      foreach (int z in Z)
        foreach (int y in Y)
          foreach (int x in X)
            yield return new Point3i(x, y, z);
    }

    /// <summary>列挙子</summary>
    /// <returns>列挙子</returns>
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    #endregion
  }
  #endregion
}
