/*
 * Remembers, per object ID, the set of object IDs it has already been checked against, so repeated
 * brute-force pair checks can be skipped; Add records a pair and IsAlreadyCheck queries it.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2.Cache
{
    /// <summary>
    /// ブルートフォースチェックをどこまで行ったかをキャッシュするクラス
    /// </summary>
    public class BruteForceChecker
    {
        Dictionary<int, HashSet<int>> check_already_box = new Dictionary<int, HashSet<int>>();

		public BruteForceChecker()
		{
            check_already_box = new Dictionary<int, HashSet<int>>();
		}

		public void Add(AbstractData obj, AbstractData hit_obj)
		{
			// Pairs are directional: Add(a, b) makes only IsAlreadyCheck(a, b) true, not
			// IsAlreadyCheck(b, a).
			var hashset = check_already_box.At(obj.ID) ?? new HashSet<int>();
            hashset.Add(hit_obj.ID);
            check_already_box[obj.ID] = hashset;
		}

		public bool IsAlreadyCheck(AbstractData obj, AbstractData hit_obj)
		{
			var hashset = check_already_box.At(obj.ID);

            return hashset?.Contains(hit_obj.ID) ?? false;
        }
	}
}
