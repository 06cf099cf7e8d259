using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Shape made of an outline and cutouts, with tests for hitting, containing and distance.
    /// </summary>
    public interface IVectors : IGetArea
    {
        /// <summary>
        /// このオブジェクトは輪郭データを持つ
        /// 
        /// </summary>
        Vectors Outlines { get; }
        /// <summary>
        /// Holes inside the outline.
        /// </summary>
        List<Vectors> Cutouts { get; }
        /// <summary>
        /// Lists the outline and the cutouts together.
        /// </summary>
        IEnumerable<Vectors> EnumAllVectors { get; }
        int ID { get; set; }

        /// <summary>
        /// 引数のオブジェクトとこのオブジェクトの輪郭が交わるヒットポイントと包含関係にあるかを取得する
        /// </summary>
        /// <param name="other"></param>
        /// <param name="contains_online">パス上の点を含む</param>
        /// <returns></returns>
        Pair<PointL, bool> GetHitOrContainsAny(IVectors other, bool contains_online);
        /// <summary>
        /// 引数のオブジェクトとこのオブジェクトの輪郭の最短距離を有する２点を取得する
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        Pair<PointL, PointL> GetClosestPoints(IVectors other);
        /// <summary>
        /// 引数のオブジェクトの径路と同一の可能性が存在するかどうか
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        bool IsEquals(IVectors other);

        /// <summary>
        /// 引数オブジェクトの輪郭のヒットポイント
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        bool IsHit(IVectors other);

        /// <summary>
        /// contains_online chooses whether a point lying on the path counts as inside.
        /// </summary>
        bool Contains(PointL p, bool contains_online);
        bool Contains(long x, long y, bool contains_online);

        /// <summary>
        /// 引数のオブジェクトの輪郭のヒットポイント
        /// </summary>
        /// <param name="other_vectors"></param>
        /// <returns></returns>
        PointL? GetHitAny(Vectors other_vectors);
        /// <summary>
        /// When must_be_crossed is true, only true crossings are returned.
        /// </summary>
        List<PointL> GetHit(AbstractVector other, bool must_be_crossed = false);

        /// <summary>
        /// 配下のベクターがオンラインも包含する頂点を有するかどうか
        /// </summary>
        /// <param name="vector"></param>
        /// <returns></returns>
        bool ContainsOrOnlineAllVector(AbstractVector vector);
    }
}
