using System;


namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// 2次元の基底ベクトル
    /// </summary>
    [Serializable]
    public struct Basis2d
    {
        /// <summary>
        /// 正規直交基底ベクトルu
        /// </summary>
        public Vector2d u;
        /// <summary>
        /// 正規直交基底ベクトルv
        /// </summary>
        public Vector2d v;

        /// <summary>
        /// 基底ベクトルの原点
        /// </summary>
        public Point2d o;

        /// <summary>
        /// 基底ベクトルの各種成分の初期化
        /// </summary>
        /// <param name="u"></param>
        /// <param name="v"></param>
        /// <param name="o"></param>
        public Basis2d(Vector2d u, Vector2d v, Point2d o)
        {
            // The vectors are stored as given. Localize only needs u and v to be linearly
            // independent, since it inverts the matrix they form instead of relying on
            // orthonormality.
            this.u = u;
            this.v = v;
            this.o = o;
        }

        /// <summary>
        /// 指定座標を局所座標に変換
        /// </summary>
        /// <param name="v_global"></param>
        /// <returns></returns>
        public Vector2d Localize(Vector2d v_global)
        {
            Matrix2d m = Matrix2d.FromColumns(u, v);
            // Vectors are not shifted by the origin; only points are.
            return m.Inverse() * v_global;
        }

        /// <summary>
        /// 指定点を局所座標に変換
        /// </summary>
        /// <param name="p_global"></param>
        /// <returns></returns>
        public Point2d Localize(Point2d p_global)
        {
            // The origin is subtracted before the inverse is applied. With o=(1,2), u=(0,1),
            // v=(-1,0), the point (1,3) becomes (0,1) and then local (1,0).
            return Point2d.Zero + Localize(p_global - o);
        }

        /// <summary>
        /// 局所座標を大局座標に変換
        /// </summary>
        /// <param name="v_local"></param>
        /// <returns></returns>
        public Vector2d Globalize(Vector2d v_local)
        {
            Matrix2d m = Matrix2d.FromColumns(u, v);
            return m * v_local;
        }

        /// <summary>
        /// 局所座標を大局座標に変換
        /// </summary>
        /// <param name="p_local"></param>
        /// <returns></returns>
        public Point2d Globalize(Point2d p_local)
        {
            // This equals o plus Globalize of the local vector; the local (1,0) above gives back
            // (1,3).
            return o + p_local.x * u + p_local.y * v;
        }

        /// <summary>
        /// ハッシュ値を返却
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return u.GetHashCode() + v.GetHashCode() + o.GetHashCode();
        }

        /// <summary>
        /// 基底ベクトルの比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Basis2d)) return false;
            Basis2d b = (Basis2d)obj;
            return b == this;
        }

        /// <summary>
        /// 2つの基底ベクトルが等しいかどうか
        /// </summary>
        /// <param name="basis1"></param>
        /// <param name="basis2"></param>
        /// <returns></returns>
        public static bool operator==(Basis2d basis1,Basis2d basis2)
        {
            // Components are compared exactly, with no tolerance.
            return basis1.u == basis2.u && basis1.v == basis2.v && basis1.o == basis2.o;
        }

        /// <summary>
        /// 2つの基底ベクトルが等しくないかどうか
        /// </summary>
        /// <param name="basis1"></param>
        /// <param name="basis2"></param>
        /// <returns></returns>
        public static bool operator!=(Basis2d basis1, Basis2d basis2)
        {
            return !(basis1 == basis2);
        }
    }
}
