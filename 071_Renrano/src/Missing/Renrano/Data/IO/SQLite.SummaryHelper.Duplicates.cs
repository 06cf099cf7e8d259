using System;
using System.Collections;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension.SQLite;

namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        public partial class SummaryHelper
        {
            /// <summary>
            /// The names that more than one object of a kind carries, each with how many objects
            /// carry it (count, name), read from the database each time it is walked.
            /// </summary>
            private sealed class DuplicateNameEnumerator : IEnumerable<Pair<int, String>>
            {
                public SummaryHelper owner;
                public Parts.Header.SubTypes subtypeFilter;

                /// <param name="state">-2: not yet walked (every walk starts afresh).</param>
                public DuplicateNameEnumerator(int state)
                {
                }

                public IEnumerator<Pair<int, String>> GetEnumerator()
                {
                    foreach (var reader in owner._db.Connection.ExecuteReaderHatena("select count(*), name from objects where type = ? group by name having count(*) > 1", (int)subtypeFilter))
                    {
                        yield return Pair.New(Convert.ToInt32(reader[0]), reader[1] as String);
                    }
                }

                IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            }
        }
    }
}
