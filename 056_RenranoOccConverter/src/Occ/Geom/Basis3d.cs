using System;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// 3次元空間の基底ベクトル
    /// </summary>
    [Serializable]
    public struct Basis3d
    {
        /// <summary>
        /// 正規直交基底u
        /// </summary>
        public Vector3d u;
        /// <summary>
        /// 正規直交基底v
        /// </summary>
        public Vector3d v;
        /// <summary>
        /// 正規直交基底n (右手系になるように決めます)
        /// </summary>
        public Vector3d n;

        /// <summary>
        /// 基底ベクトルの原点
        /// </summary>
        public Point3d o;

        /// <summary>
        /// 基底ベクトルの初期化
        /// </summary>
        /// <param name="u"></param>
        /// <param name="v"></param>
        /// <param name="n"></param>
        /// <param name="o"></param>
        public Basis3d(Vector3d u, Vector3d v, Vector3d n,Point3d o)
        {
            // n is stored as given. Localize requires u, v and n to be linearly independent,
            // because it inverts the matrix of these columns, and it needs no orthonormality.
            this.u = u;
            this.v = v;
            this.n = n;
            this.o = o;
        }

        /// <summary>
        /// 大局座標から局所座標に変換
        /// </summary>
        /// <param name="v_global"></param>
        /// <returns></returns>
        public Vector3d Localize(Vector3d v_global)
        {
            Matrix3d m = Matrix3d.FromColumns(u, v, n);
            // The inverse is computed on every call. Vectors are not shifted by the origin.
            return m.Inverse() * v_global;
        }

        /// <summary>
        /// 大局座標から局所座標に変換
        /// </summary>
        /// <param name="p_global"></param>
        /// <returns></returns>
        public Point3d Localize(Point3d p_global)
        {
            // Subtracting the origin comes first. With o=(0,0,5) and the unit axes as u, v, n, the
            // point (2,3,7) becomes (2,3,2).
            return Point3d.Zero + Localize(p_global - o);
        }

        /// <summary>
        /// 基底座標から大局座標に変換
        /// </summary>
        /// <param name="v_local"></param>
        /// <returns></returns>
        public Vector3d Globalize(Vector3d v_local)
        {
            Matrix3d m = Matrix3d.FromColumns(u, v, n);
            return m * v_local;
        }

        /// <summary>
        /// 基底座標から大局座標に変換
        /// </summary>
        /// <param name="p_local"></param>
        /// <returns></returns>
        public Point3d Globalize(Point3d p_local)
        {
            // This is the inverse of Localize for points: the local (2,3,2) from the example above
            // gives back (2,3,7).
            return o + p_local.x * u + p_local.y * v + p_local.z * n;
        }

        /// <summary>
        /// ハッシュ値を返却
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // This is a sum of the component hashes, consistent with == because equal components
            // give equal terms.
            return u.GetHashCode() + v.GetHashCode() + n.GetHashCode() + o.GetHashCode();
        }

        /// <summary>
        /// 基底ベクトルの比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (!(obj is Basis3d)) return false;
            Basis3d b = (Basis3d)obj;
            return b == this;
        }

        /// <summary>
        /// 2つの基底ベクトルが等しいかどうか
        /// </summary>
        /// <param name="basis1"></param>
        /// <param name="basis2"></param>
        /// <returns></returns>
        public static bool operator==(Basis3d basis1,Basis3d basis2)
        {
            // Components are compared exactly, with no tolerance.
            return basis1.u == basis2.u && basis1.v == basis2.v && basis1.n == basis2.n && basis1.o == basis2.o;
        }

        /// <summary>
        /// 2つの基底ベクトルが等しくないかどうか
        /// </summary>
        /// <param name="basis1"></param>
        /// <param name="basis2"></param>
        /// <returns></returns>
        public static bool operator!=(Basis3d basis1, Basis3d basis2)
        {
            return !(basis1 == basis2);
        }
    }
}
