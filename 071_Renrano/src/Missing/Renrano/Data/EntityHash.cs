using System;

namespace Renrano.Data
{
    /// <summary>
    /// Three-level hash of a schematic object: v1 its identity (kind and place), v2 its state,
    /// v3 its net-relevant content. Lists of hashes are sorted before they are combined.
    /// </summary>
    [Serializable]
    public struct EntityHash : IComparable<EntityHash>
    {
        public string v1;
        public string v2;
        public string v3;

        public int CompareTo(EntityHash other)
        {
            int result = string.CompareOrdinal(v1, other.v1);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(v2, other.v2);
            if (result != 0)
            {
                return result;
            }
            return string.CompareOrdinal(v3, other.v3);
        }

        public override string ToString() => $"{v1}|{v2}|{v3}";
    }
}
