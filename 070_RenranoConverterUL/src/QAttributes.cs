/*
 * Reads matching rows from a SQLite database once, in the constructor, into an in-memory
 * dictionary keyed by the first result column. GetProperty then answers from that dictionary
 * without touching the database, returning the next eight columns as a named tuple, or eight empty
 * strings for an unknown key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Renrano.Utility;

namespace Renrano.Converter.UL
{
    public class QAttributes
    {
        string path;

        public string Path
        {
            get { return path; }
            private set { path = value; }
        }

        /// <summary>
        /// Maps column 0 of each row to columns 1 through 8 in order; only the path constructor
        /// fills it.
        /// </summary>
        Dictionary<string, Pair<string, string, string, string, string, string, string, string>> attributes = new Dictionary<string, Pair<string, string, string, string, string, string, string, string>>();

        /// <summary>
        /// The map stays empty here, so every GetProperty call returns the all-empty tuple.
        /// </summary>
        public QAttributes()
        {

        }

        public QAttributes(string path)
        {
            Path = path;
            // FailIfMissing makes Open throw when the file is absent rather than creating an empty
            // database.
            var list = new List<string> { $"Data Source={Path}", "Version=3", "FailIfMissing=True", "Foreign Keys=True" };
            using (var connection = new SQLiteConnection(string.Join(";", list), true))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // SELECT * yields the Attributes columns before the Keys columns, so the
                    // ordinal reads below rely on both tables' column order.
                    command.CommandText = @"SELECT * FROM Attributes AS A LEFT OUTER JOIN Keys AS B ON A.ID1 = B.ID WHERE A.[KEY] IN ('COMPONENT', 'PART')";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            {
                                var key = reader.GetString(0);
                                var val1 = reader.GetString(1);
                                var val2 = reader.GetString(2);
                                var val3 = reader.GetString(3);
                                var val4 = reader.GetString(4);
                                var val5 = reader.GetString(5);
                                var val6 = reader.GetString(6);
                                var val7 = reader.GetString(7);
                                var val8 = reader.GetString(8);

                                if (key != null)
                                {
                                    var pair = new Pair<string, string, string, string, string, string, string, string>(val1, val2, val3, val4, val5, val6, val7, val8);
                                    // Add throws ArgumentException when two rows share a column 0
                                    // value, which aborts construction.
                                    attributes.Add(key, pair);
                                }

                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The tuple fields map Pair's Type1 to Type8, which hold result columns 1 to 8 in that
        /// order.
        /// </summary>
        public (string package, string property, string value, string units, string tolerance, string warning, string wl, string pt) GetProperty(string p)
        {
            if (attributes.ContainsKey(p))
            {
                return (attributes[p].Type1, attributes[p].Type2, attributes[p].Type3, attributes[p].Type4, attributes[p].Type5, attributes[p].Type6, attributes[p].Type7, attributes[p].Type8);
            }
            return (string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

    }
}
