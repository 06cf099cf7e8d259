/*
 * Compares two SQLite databases by opening the first and attaching the second under the schema
 * name snap, then collecting keys that differ. Rows of objects, project_nodes and directories that
 * exist only in ours, or differ from theirs, go into AppendIds. Rows that exist only in theirs go
 * into DeleteIds. Any exception, including InvalidDBVersionException, reaches the caller, so no
 * partly filled Diff is returned.
 */
using System.Data.SQLite;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
  public partial class SQLite
  {
    public class Diff
    {
      public List<string> AppendIds = new List<string>();
      public List<string> DeleteIds = new List<string>();
      private Diff() { }
      public bool IsEquals()
      {
        return true;
      }

      /// <summary>
      /// 二つのデータベースの差分を見る
      /// </summary>
      /// <returns></returns>
      public static Diff Create(SQLite ours, SQLite theirs)
      {
        return Create(ours.CurrentState.Path, theirs.CurrentState.Path);
      }
      public static Diff Create(string oursPath, string theirsPath)
      {
        var ret = new Diff();

        try
        {
          using (var _new = SQLite.Create(oursPath, null))
          using (_new.CreateSection_AttachedOtherDb(theirsPath, "snap"))
          {
            // A left join with oo.id null finds rows missing from snap. A row present on both
            // sides counts as appended when modified_at differs; a NULL on either side makes that
            // comparison NULL, so such a row is skipped.
            foreach (SQLiteDataReader row in _new.ExecuteReader("select o.id from objects o left join snap.objects oo on o.id = oo.id where oo.id is null or o.modified_at <> oo.modified_at"))
              ret.AppendIds.Add(row[0].ToStringOrNull());
            // Project nodes are keyed by parent and id together: parent p1 and id n1 give
            // p1$nodes$n1.
            foreach (SQLiteDataReader row in _new.ExecuteReader("select o.parent, o.id from project_nodes o left join snap.project_nodes oo on o.parent = oo.parent and o.id = oo.id where oo.id is null or o.modified_at <> oo.modified_at"))
              ret.AppendIds.Add("{0}$nodes${1}".F(row[0].ToStringOrNull(), row[1].ToStringOrNull()));
            // Directories count as changed when their parent differs, not when their modified time
            // does.
            foreach (SQLiteDataReader row in _new.ExecuteReader("select o.id from directories o left join snap.directories oo on o.id = oo.id where oo.id is null or o.parent <> oo.parent"))
              ret.AppendIds.Add(row[0].ToStringOrNull());
            // The reverse joins, from snap to ours, find rows that no longer exist in ours.
            foreach (SQLiteDataReader row in _new.ExecuteReader("select oo.id from snap.objects oo left join objects o on oo.id = o.id where o.id is null"))
              ret.DeleteIds.Add(row[0].ToStringOrNull());
            foreach (SQLiteDataReader row in _new.ExecuteReader("select oo.parent, oo.id from snap.project_nodes oo left join project_nodes o on o.parent = oo.parent and oo.id = o.id where o.id is null"))
              ret.DeleteIds.Add("{0}$nodes${1}".F(row[0].ToStringOrNull(), row[1].ToStringOrNull()));
            foreach (SQLiteDataReader row in _new.ExecuteReader("select oo.id from snap.directories oo left join directories o on oo.id = o.id where o.id is null"))
              ret.DeleteIds.Add(row[0].ToStringOrNull());
          }
        }
        catch (InvalidDBVersionException)
        {
          // A version mismatch reaches the caller. Any other failure also reaches the caller
          // rather than returning partially filled lists.
          throw;
        }
        catch
        {
          throw;
        }

        return ret;
      }
    }
  }
}
