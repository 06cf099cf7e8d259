using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// A category and a key compared as one value (equal when both are equal; the hash mixes both).
    /// </summary>
    public struct CategoryKeyPair<TCategory, TKey>
    {
        public TCategory Category { get; }
        public TKey Key { get; }

        public CategoryKeyPair(TCategory category, TKey key)
        {
            Category = category;
            Key = key;
        }

        public override bool Equals(object obj)
        {
            return obj is CategoryKeyPair<TCategory, TKey> other
                && EqualityComparer<TCategory>.Default.Equals(Category, other.Category)
                && EqualityComparer<TKey>.Default.Equals(Key, other.Key);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (EqualityComparer<TCategory>.Default.GetHashCode(Category) * 397) ^ EqualityComparer<TKey>.Default.GetHashCode(Key);
            }
        }
    }
}
