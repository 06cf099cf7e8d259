/*
 * Reads the qid search reply into one dictionary that maps each returned key to a numeric id and
 * the kind of object it was found as. SearchByQidResponse lets the base class parse first, then
 * Ids.CreateOrNull builds the map, or returns null for an empty body. Ids reads the presymbols,
 * symbols and footprints sections through ResponseIds and merges them.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Qid検索結果
    /// </summary>
    public class SearchByQidResponse : BaseResponse
    {
        /// <summary>
        /// 検索結果
        /// </summary>
        public Ids Ids;
        
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            Ids = Ids.CreateOrNull(body);
        }
    }

    public class Ids
    {
        public Dictionary<string, IdAndType> IdAndTypes;
        
        public static Ids CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return null;
            }

            return new Ids(token);
        }

        public Ids(Utf8JsonToken token)
        {
            // The dictionary is created before any section is read, so it is empty rather than
            // null when all three sections are missing.
            IdAndTypes = new Dictionary<string, IdAndType>();

            var pres = ResponseIds.CreateOrNull(token.In(StrTera.Get("presymbols")));
            var symbols = ResponseIds.CreateOrNull(token.In(StrTera.Get("symbols")));
            var footprints = ResponseIds.CreateOrNull(token.In(StrTera.Get("footprints")));

            // Sections are merged in the order presymbols, symbols, footprints, using indexer
            // assignment. A key present in more than one section does not throw; the last section
            // wins. For example, a key found in both presymbols and footprints ends up with Type
            // Footprint and the footprint's id.
            if (pres != null)
            {
                foreach (var pre in pres.Ids)
                {
                    IdAndTypes[pre.Key] = new IdAndType()
                    {
                        Id = pre.Value,
                        Type = ObjectType.PreSymbol
                    };   
                }
            }

            if (symbols != null)
            {
                foreach (var symbol in symbols.Ids)
                {
                    IdAndTypes[symbol.Key] = new IdAndType()
                    {
                        Id = symbol.Value,
                        Type = ObjectType.Symbol
                    };
                }
            }

            if (footprints != null)
            {
                foreach (var footprint in footprints.Ids)
                {
                    IdAndTypes[footprint.Key] = new IdAndType()
                    {
                        Id = footprint.Value,
                        Type = ObjectType.Footprint
                    };
                }
            }
        }

        public class IdAndType
        {
            public string Qid;
            public int? Id;
            public ObjectType Type;
        }
    }
}
