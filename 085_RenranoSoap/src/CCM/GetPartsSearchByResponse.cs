/*
 * Reads a part-search reply. The results object becomes `PartSearchItems`, and each object entry
 * in it becomes a `PartSearchItem` with a name, a hit count and a list of hit parts. Empty tokens
 * make the `CreateOrNull` factories return null, and empty entries are skipped.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    public class GetPartsSearchByResponse : BaseResponse
    {
        public PartSearchItems Items;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            // `Items` is null when the results section is missing or empty.
            Items = PartSearchItems.CreateOrNull(body.In(SDM_CSC._results));
        }
    }

    public class PartSearchItems
    {
        public List<PartSearchItem> Items;

        public static PartSearchItems CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new PartSearchItems(token);
        }

        public PartSearchItems(Utf8JsonToken token)
        {
            // A null token leaves `Items` null instead of empty.
            if (token == null)
                return;
            Items = new List<PartSearchItem>();
            foreach (var item in token.ObjectTap())
            {
                var obj = PartSearchItem.CreateOrNull(item);
                if (obj != null)
                    Items.Add(obj);
            }
        }
    }

    public class PartSearchItem : ISearchItem
    {
        private string _name;
        private int _hitCount;
        private List<ISearchItemObject> _hits;

        public string               Name    { get { return _name; } set { _name = value; } }

        public int                  HitCount{ get { return _hitCount; } set { _hitCount = value; } }

        public List<ISearchItemObject> Hits { get { return _hits; } set { _hits = value; } }

        public static PartSearchItem CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new PartSearchItem(token);
        }

        public PartSearchItem(Utf8JsonToken token)
        {
            if (token == null)
                return;
            // `Name` comes from the value of the first key with this prefix, and later matches are
            // ignored. If no key matches, `Name` stays null.
            foreach (var pair in token.KeyValueTap())
            {
                if (pair.Key.StartsWith("撪捞_"))
                {
                    Name = new Utf8JsonToken(pair.Value).OrDefault("");
                    break;
                }
            }

            // A missing hit count becomes -1, so an absent count can be told apart from zero hits.
            HitCount = token.In(SDM_CSC._hitCount).OrDefault(-1);

            var hits = token.In(SDM_CSC._hits);
            // `Hits` stays null when the hits key is missing. When it is present, only the entries
            // `Part.CreateOrNull` accepts are added.
            if (hits != null)
            {
                Hits = new List<ISearchItemObject>();
                foreach (var item in hits.ObjectTap())
                {
                    var part = Part.CreateOrNull(item);
                    if (part != null)
                        Hits.Add(part);
                }
            }
        }
    }
}
