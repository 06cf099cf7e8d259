/*
 * Reads rows of the SQLite objects table, joined three times to the sigs table, and turns each row
 * into an Object through Parse. All streams every object or only those of one type, Find fetches
 * one object by id, and the two Contains methods only test whether a matching row exists. Every
 * query method works on an open connection supplied by the caller. All is an iterator, so its
 * query runs only while the result is being enumerated, and the connection must stay open until
 * then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Renrano.Eye.Qdb;
using Renrano.Eye.Extension.SQLite;

namespace Renrano.Eye.Qdb
{
    /// <summary>
    /// Renrano DataBase File
    /// </summary>
    public class Object
    {
        /// <summary>
        /// Column list shared by All and Find; the three joins to sigs get distinct aliases so
        /// their sig, at and id columns do not clash.
        /// </summary>
        private static readonly string __SELECT_COLUMNS = string.Join(
            ", ",
            "objects.id",
            "objects.model",
            "objects.directory",
            "objects.name",
            "objects.type",
            "objects.conflict_id",
            "objects.breath",
            "objects.tags",
            "modified.sig as modified_sig",
            "modified.at as modified_at",
            "modified.id as modified_id",
            "owned.sig as owned_sig",
            "owned.at as owned_at",
            "owned.id as owned_id",
            "auth.flag as auth"
        );
        /// <summary>
        /// These values are compared with objects.type; none (0) means no filter, so All cannot
        /// select only the rows whose type is 0.
        /// </summary>
        public enum SubTypes
        {
             none= 0
            ,projects = 2
            ,libraries = 3
            ,symbols = 4
            ,foot_prints = 9
        }
        /// <summary>
        /// 全オブジェクト取得
        /// </summary>
        public static IEnumerable<Object> All(SQLiteConnection conn, SubTypes subtype = SubTypes.none)
        {
            if(subtype == SubTypes.none)
            {
                // LEFT JOIN keeps objects whose modified, owned or auth ids have no matching sigs
                // row; the column list goes into the SQL as {0}.
                foreach (SQLiteDataReader row in conn.ExecuteReader(ObjectExtensions.Format("SELECT {0} FROM objects LEFT JOIN sigs modified ON modified.id = objects.modified_sig_id LEFT JOIN sigs owned ON owned.id = objects.owned_sig_id LEFT JOIN sigs auth ON auth.id = objects.auth_id", new object[] { __SELECT_COLUMNS }), new SQLiteParameter[0]))
                    yield return Parse(row);
            }
            else
            {
                // The enum is cast to int and written into the SQL text, so symbols gives WHERE
                // objects.type = 4.
                foreach (SQLiteDataReader row in conn.ExecuteReader(ObjectExtensions.Format("SELECT {0} FROM objects LEFT JOIN sigs modified ON modified.id = objects.modified_sig_id LEFT JOIN sigs owned ON owned.id = objects.owned_sig_id LEFT JOIN sigs auth ON auth.id = objects.auth_id WHERE objects.type = {1}", new object[] { __SELECT_COLUMNS, (int)subtype }), new SQLiteParameter[0]))
                    yield return Parse(row);
            }
        }
        public static Object Find(SQLiteConnection conn, String id)
        {
            // Unlike All, this uses INNER JOIN, so an object missing any of its three sigs rows is
            // not found and null is returned; the loop returns on the first row, with id supplied
            // for the ? placeholder.
            foreach (SQLiteDataReader row in conn.ExecuteReaderHatena(ObjectExtensions.Format("SELECT {0} FROM objects INNER JOIN sigs modified ON modified.id = objects.modified_sig_id INNER JOIN sigs owned ON owned.id = objects.owned_sig_id INNER JOIN sigs auth ON auth.id = objects.auth_id WHERE objects.id = ?", new object[] { __SELECT_COLUMNS }), id))
                return Parse(row);
            return null;
        }
        public static bool Contains(SQLiteConnection conn, String id)
        {
            // Returns on the first row, so this is a plain existence test on the id with no joins.
            foreach (SQLiteDataReader row in conn.ExecuteReaderHatena("SELECT id FROM objects WHERE id = ?;", id))
                return true;
            return false;
        }
        public static bool Contains_Search(SQLiteConnection conn, string[] split)
        {
            // Each term is matched as a prefix (term%) against five columns, and true is returned
            // as soon as any term matches any column. For example, "ab" matches the name "abc" but
            // not "cab". An empty array gives false.
            foreach(string search in split)
                foreach (SQLiteDataReader row in conn.ExecuteReaderHatena("SELECT id FROM objects WHERE model LIKE ? OR name LIKE ? OR directory LIKE ? OR tags LIKE ? OR breath LIKE ?;", search + "%", search + "%", search + "%", search + "%", search + "%"))
                    return true;
            return false;
        }
        public static Object Parse(SQLiteDataReader row)
        {
            // Columns are read by name through GetOrdinal, so the row must come from a query that
            // has these column names. GetString fails on a NULL value, so each of these columns
            // must hold a value.
            return new Object
            {
                ID = row.GetString(row.GetOrdinal("id")),
                Model = row.GetString(row.GetOrdinal("model")),
                Directory = row.GetString(row.GetOrdinal("directory")),
                Name = row.GetString(row.GetOrdinal("name")),
                Type = row.GetInt32(row.GetOrdinal("type")),
                ConflictID = row.GetString(row.GetOrdinal("conflict_id")),
                Breath = row.GetString(row.GetOrdinal("breath")),
                Tag = row.GetString(row.GetOrdinal("tags")),
            };
        }
        public Object() { }
        /// <summary>
        /// Setters are protected, so values come from Parse or from a derived class.
        /// </summary>
        public string ID { get; protected set; }
        public string Model { get; protected set; }
        public string Name { get; protected set; }
        public string Directory { get; protected set; }
        public int Type { get; protected set; }
        public string Breath { get; protected set; }
        public string Tag { get; protected set; }
        public string ConflictID { get; protected set; }
        public double ModifiedAt { get; protected set; }
        public string ModifiedSig { get; protected set; }
        public string ModifiedID { get; protected set; }
        public double CreatedAt { get; protected set; }
        public string OwnedSig { get; protected set; }
        public string OwnedID { get; protected set; }
        public int Auth { get; protected set; }
    }
}
