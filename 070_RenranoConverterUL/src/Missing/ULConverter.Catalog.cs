using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Renrano.Data.IO;
using Renrano.Utility.Extension;

namespace Renrano.Converter.UL
{
    public partial class ULConverter
    {
        /// <summary>
        /// component.db and the name index of the three catalogs, the last step of SetupCatalogDB:
        /// the components of the document (each name once, in componentDone) go into the
        /// components table, and each catalog gets the qindex table that QMongoIDGen reads (name,
        /// ID of the part, its object type and whether it can be converted). A symbol is convertible
        /// as SetupSymbolDBScheme marked it (original), a footprint when all its pins are named
        /// (polarity), a component when all its pins have designators and its attached symbols and
        /// footprint are in the document (symbolDone: the symbol names SetupSymbolDBScheme recorded,
        /// footprintDone: the footprint names SetupFootPrintDBScheme recorded).
        /// </summary>
        private void SetupComponentDBScheme(ULXmlDocument doc, string symDBpath, string ftDBpath, string compDBpath, HashSet<string> componentDone, HashSet<string> symbolDone, HashSet<string> footprintDone)
        {
            using (var conn = OpenCatalog(compDBpath))
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "drop table if exists components;\r\ncreate table components(name VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,qid CHAR(33) NOT NULL,num_lib_pin INT NOT NULL,footprint VARCHAR(128) COLLATE NOCASE,complete BOOLEAN NOT NULL) WITHOUT ROWID;";
                    cmd.ExecuteNonQuery();
                }
                using (var trans = conn.BeginTransaction())
                {
                    foreach (var item in doc.Components)
                    {
                        if (item.Name.IsEmpty() || !componentDone.Add(item.Name))
                        {
                            continue;
                        }
                        var pins = item.Childs.OfType<ULXmlNode_SCHCompPin>().ToList();
                        var symbols = item.Childs.OfType<ULXmlNode_SCHComponent_AttachedSymbol>().ToList();
                        var complete = pins.All(p => !p.Designator.IsEmpty())
                            && symbols.All(s => !s.Name.IsEmpty() && symbolDone.Contains(s.Name))
                            && (item.FootPrint.IsEmpty() || footprintDone.Contains(item.FootPrint));
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "insert into components(name,qid,num_lib_pin,footprint,complete)values(@name,@qid,@num_lib_pin,@footprint,@complete)on conflict(name)do nothing;";
                            cmd.Parameters.Add(new SQLiteParameter("name", DbType.String) { Value = item.Name });
                            cmd.Parameters.Add(new SQLiteParameter("qid", DbType.String) { Value = qidGen.GetLibraryQID(item.Name) });
                            cmd.Parameters.Add(new SQLiteParameter("num_lib_pin", DbType.Int32) { Value = pins.Count });
                            cmd.Parameters.Add(new SQLiteParameter("footprint", DbType.String) { Value = item.FootPrint });
                            cmd.Parameters.Add(new SQLiteParameter("complete", DbType.Boolean) { Value = complete });
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
                WriteIndex(conn, "components", "complete", SQLiteQindex.ObjectType.library);
            }
            using (var conn = OpenCatalog(symDBpath))
            {
                EnsureTable(conn, "create table if not exists symbols(name VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,qid CHAR(33) NOT NULL, num_sym_pin INT NOT NULL, original BOOLEAN NOT NULL) WITHOUT ROWID;");
                WriteIndex(conn, "symbols", "original", SQLiteQindex.ObjectType.symbol);
            }
            using (var conn = OpenCatalog(ftDBpath))
            {
                EnsureTable(conn, "create table if not exists footprints(name VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,qid CHAR(33) NOT NULL,num_pkg_pin INT NOT NULL,polarity BOOLEAN NOT NULL) WITHOUT ROWID;");
                WriteIndex(conn, "footprints", "polarity", SQLiteQindex.ObjectType.footprint);
            }
        }

        private static SQLiteConnection OpenCatalog(string path)
        {
            var conn = new SQLiteConnection(string.Format("Data Source={0};Version=3;Pooling=TRUE;", path), true);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// The symbol and footprint tables are created with their first row; a document without
        /// symbols or footprints leaves them out, and the index is then empty.
        /// </summary>
        private static void EnsureTable(SQLiteConnection conn, string create)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = create;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// qindex(qid: the part's name as the converter looks it up, realid: its ID, type, safeprefix:
        /// convertible) from the catalog's table.
        /// </summary>
        private static void WriteIndex(SQLiteConnection conn, string table, string convertible, SQLiteQindex.ObjectType type)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "drop table if exists qindex;\r\ncreate table qindex(qid VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,realid CHAR(33) NOT NULL,type INT NOT NULL,safeprefix BOOLEAN NOT NULL) WITHOUT ROWID;\r\n"
                    + "insert into qindex(qid,realid,type,safeprefix) select name,qid,@type," + convertible + " from " + table + ";";
                cmd.Parameters.Add(new SQLiteParameter("type", DbType.Int32) { Value = (int)type });
                cmd.ExecuteNonQuery();
            }
        }
    }
}
