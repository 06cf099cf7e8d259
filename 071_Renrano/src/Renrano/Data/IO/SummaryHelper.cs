/*
 * Runs summary queries against the objects table through the SQLite instance handed to
 * SummaryHelper: lookups by name and type, counts per type, and an enumerator over duplicate
 * names. Subtypes are passed as their integer value to match the type column, and values are bound
 * to '?' placeholders rather than spliced into the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;

using DBE = Renrano.Data.IO.SQLite;
namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        public partial class SummaryHelper
        {
            SQLite _db;
            public SummaryHelper(SQLite  db)
            {
                _db = db;
            }

            /// <summary>
            /// å®ä»¶ãæã¤ååãåå¾ãã
            /// </summary>
            /// <param name="subtype"></param>
            /// <returns>å®ä»¶åã¨ååã®ãã¢</returns>
            public IEnumerable<Renrano.Utility.Pair<int, String>> FindNames_withDuplicateName(Parts.Header.SubTypes subtype)
            {
                // The work is left to DuplicateNameEnumerator, which receives this helper as owner
                // and the subtype as its filter.
                return new DuplicateNameEnumerator(-2) { owner = this, subtypeFilter = subtype };
            }

            /// <summary>
            /// æå®ãããååãæã¤ç©ä½ãæ¤ç´¢ããã
            /// </summary>
            /// <param name="name">ç©ä½å</param>
            /// <param name="subtype">ç©ä½ã®ç¨®é¡</param>
            public IEnumerable<SearchResult.Object> FindName(String name, Parts.Header.SubTypes subtype)
            {
                // Runs lazily when enumerated; COLUMNS_OBJECTS is formatted into the select list,
                // name and subtype are bound in order, and each matching row becomes a
                // SearchResult.Object through CreateFromDb.
                foreach (var reader in _db.Connection.ExecuteReaderHatena("select {0} from objects where name = ? and type = ?".F(COLUMNS_OBJECTS), name, (int)subtype))
                {
                    yield return SQLite.SearchResult.Object.CreateFromDb(reader);
                }
            }

            /// <summary>
            /// å®ä»¶åãã«ã¦ã³ãããã
            /// </summary>
            public int GetObjectsCount_withSubtype(Parts.Header.SubTypes subtype)
            {
                // Counts rows of the given subtype as a single scalar; it is zero when none match.
                return _db.Connection.ExecuteScalarInt32Hatena("select count(*) from objects where type=?", (int)subtype);
            }
        }
    }
}
