/*
 * Represents a project node found in the database or in web data, keeping raw stored values in the
 * db-prefixed fields next to the typed properties callers read. CreateFromDb reads a data reader
 * row, splits the parent column into ParentID and ParentVersion, and turns stored Julian-day times
 * into local DateTime. CreateFromWeb starts from the generic object result for the web header and
 * adds parent and model only for web project nodes.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
  public partial class SQLite
  {
    /// <summary>
    /// 検索結果に見えるもの (data.dbに存在する設計物は、まずこれになる)
    /// </summary>
    public abstract partial class SearchResult
    {
      public partial class ProjectNode : SearchResult
      {
        public string ID { get; protected set; }
        public string Name { get; protected set; }
        public string Model { get; protected set; }
        public string Breath { get; protected set; }
        public DateTime CreatedAt { get; protected set; }
        public DateTime ModifiedAt { get; protected set; }
        public string ModifiedSig { get { return dbModifiedSig; } }

        public string[] Models()
        {
          // Splitting an empty string yields one empty element, so a node with no model gives an
          // array of length one.
          return Model.ToStringOrEmpty().Split(',');
        }

        public static ProjectNode CreateFromDb(SQLiteDataReader row)
        {
          if (row == null) return null;
          // parent, id, modified_at and created_at are read with typed getters, which throw on
          // NULL, while name, model and breath go through ToStringOrNull.
          var ret = new ProjectNode()
          {
            dbParent = row.GetString(row.GetOrdinal("parent")),
            dbID = row.GetString(row.GetOrdinal("id")),
            dbName = row["name"].ToStringOrNull(),
            dbModel = row["model"].ToStringOrNull(),
            dbBreath = row["breath"].ToStringOrNull(),
            dbModifiedAt = row.GetDouble(row.GetOrdinal("modified_at")),
            dbCreatedAt = row.GetDouble(row.GetOrdinal("created_at")),
          };

          //Parent
          var oParent = new ObjectKey(ret.dbParent);
          // The parent column may carry a version: "p1;4" gives ParentID p1 and ParentVersion 4.
          ret.ParentID = oParent.ID;
          ret.ParentVersion = oParent.Version;

          //object
          ret.ID = ret.dbID;

          ret.Name = ret.dbName;
          ret.Model = ret.dbModel;
          ret.Breath = ret.dbBreath;
          // Stored times are Julian day numbers read as UTC, then converted to local time.
          ret.CreatedAt = SQLiteConvert.ToDateTime(ret.dbCreatedAt, DateTimeKind.Utc).ToLocalTime();
          ret.ModifiedAt = SQLiteConvert.ToDateTime(ret.dbModifiedAt, DateTimeKind.Utc).ToLocalTime();

          return ret;
        }

        public static ProjectNode CreateFromWeb(Renrano.Data.Web.AbstractHeader obj)
        {
          var web = SearchResult.Object.CreateFromWeb(obj);

          //object
          var ret = new ProjectNode() { dbID = obj.ID, dbName = web.Name, dbBreath = web.Breath, dbModifiedAt = SQLiteConvert.ToJulianDay(web.ModifiedAt.ToUniversalTime()), dbCreatedAt = SQLiteConvert.ToJulianDay(web.CreatedAt.ToUniversalTime()) };
          // The stored fields get Julian days computed from UTC, while the properties keep the web
          // times exactly as given.
          ret.ID = obj.ID;
          ret.Name = web.Name;
          ret.Breath = web.Breath;
          ret.CreatedAt = web.CreatedAt;
          ret.ModifiedAt = web.ModifiedAt;

          //sheet
          if (obj is Renrano.Data.Web.ProjectNode c)
          {
            ret.dbParent = c.ProjectID;
            ret.ParentID = c.ProjectID;
            // Only the last known model is kept, or null when there is none; ParentVersion is not
            // set on this path.
            ret.dbModel = c.KnownModels().LastOrDefault();
            ret.Model = c.KnownModels().LastOrDefault();
          }

          return ret;
        }
      }
    }
  }
}
