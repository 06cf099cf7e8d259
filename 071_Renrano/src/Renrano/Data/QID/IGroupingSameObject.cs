using System.Collections.Generic;

namespace Renrano.Data.QID
{
    /// <summary>
    /// 複製や編集によって複数参照されているオブジェクトについて
    /// 同一媒質間で参照を共有化し同一時点で編集するインターフェース
    /// </summary>
    
    public interface IGroupingSameObject<T> where T : class
    {
        /// <summary>
        /// 自分との参照を共有するオブジェクトを取得
        /// </summary>
        /// <param name="targets"></param>
        /// <returns></returns>
        IEnumerable<T> GetSameObjects(IEnumerable<T> targets);
        /// <summary>
        /// Unlike GetSameObjects, the result also includes the given targets.
        /// </summary>
        IEnumerable<T> GetTargetAndSameObjects(IEnumerable<T> targets);
    }
}
