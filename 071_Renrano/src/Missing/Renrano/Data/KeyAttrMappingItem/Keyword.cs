using System;

namespace Renrano.Data.KeyAttrMappingItem
{
    /// <summary>
    /// A keyword of the keyword-to-attribute maps (IKeywordAttributeMapping): the key of
    /// FrameMap, VariationAttrMap and OblIfMap, equal to another keyword of the same text.
    /// </summary>
    public sealed class Keyword : IEquatable<Keyword>
    {
        public Keyword(string key)
        {
            Key = key ?? string.Empty;
        }

        public string Key { get; }

        public bool Equals(Keyword other) => other != null && string.Equals(Key, other.Key, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as Keyword);

        public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Key);

        public override string ToString() => Key;
    }
}
