/*
 * Identifies a stored object by ID, an optional Version (null meaning the latest) and an optional
 * SubID for a sub-object such as a project node. It turns that triple into the strings other code
 * uses. Keys come from a search result, a header, a file path via Parts.Header.Create, or an
 * "id;version" string, and ToIOHeader converts them back to a header. The Cache*Key and LockKey
 * properties derive file names from the same triple, so equal keys map to the same cache and lock
 * names.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;

namespace Renrano.Data.IO
{
  public partial class SQLite
  {
    /// <summary>
    /// SQLで使用する
    /// {id}
    /// {id};{version}
    /// </summary>
    public class ObjectKey
    {
      /// <summary>
      /// {id}
      /// </summary>
      public string ID;
      /// <summary>
      /// {id};{version}  NULLのとき最新版を示す
      /// </summary>
      public string Version;
      /// <summary>
      /// {id}のサブオブジェクトを示す場合に設定する
      /// </summary>
      public string SubID;

      public override string ToString()
      {
        // When Version.IsEmpty() is true, the result is the bare ID. SubID is never part of this
        // text, so keys that differ only in SubID print alike.
        if (Version.IsEmpty())
          return this.ID;

        return "{0};{1}".F(ID, Version);
      }

      public override int GetHashCode()
      {
        // Component hashes are summed, so moving values between fields can give the same hash;
        // Equals still tells such keys apart because it compares each field separately.
        int ret = 0;
        if (ID != null) ret += ID.GetHashCode();
        if (Version != null) ret += Version.GetHashCode();
        if (SubID != null) ret += SubID.GetHashCode();
        return ret;
      }
      public override bool Equals(object obj)
      {
        if (!(obj is ObjectKey ok))
          return false;
        // Fields are compared with string equality, so a null Version and an empty Version make
        // different keys.
        if (this.ID != ok.ID)
          return false;
        if (this.Version != ok.Version)
          return false;
        if (this.SubID != ok.SubID)
          return false;
        return true;
      }

      /// <summary>
      /// 検索結果から生成
      /// </summary>
      /// <returns>InvalidID</returns>
      public static ObjectKey Create(SearchResult row)
      {
        if (row == null)
          return null;
        if (row.SharedID.IsEmpty())
          return null;

        ObjectKey ret = new ObjectKey(row.SharedID, row.SharedVersion);
        switch (row)
        {
          // A project node is keyed under its parent, replacing the shared ID and version: node n1
          // under parent p1 version 2 gives ID p1, Version 2, SubID n1.
          case SearchResult.ProjectNode snap:
            ret.ID = snap.ParentID;
            ret.Version = snap.ParentVersion;
            ret.SubID = snap.ID;
            break;
        }
        return ret;
      }

      /// <summary>
      /// ヘッダーから生成
      /// </summary>
      /// <returns>InvalidID</returns>
      public static ObjectKey Create(Parts.Header ioheader)
      {
        if (ioheader == null)
          return null;
        if (ioheader.ID.IsEmpty())
          return null;

        ObjectKey ret = new ObjectKey(ioheader.ID, ioheader.Version);
        if (ioheader.ToProjectNode() is Parts.Header_projects sheet)
          ret.SubID = sheet.SubID;

        return ret;
      }

      /// <summary>
      /// パスから生成
      /// </summary>
      /// <returns>InvalidID</returns>
      public static ObjectKey Create(string path)
      {
        Parts.Header header = Parts.Header.Create(path, null);
        if (header == null)
          return null;

        return Create(header);
      }

      /// <summary>
      /// 空INDEX
      /// </summary>
      public static readonly ObjectKey Empty = new ObjectKey("", null);
      /// <summary>
      /// インポート用一時フォルダ
      /// </summary>
      public static readonly ObjectKey TemporaryImportDirectory = new ObjectKey("000000000000000000000000", null);

      /// <summary>
      /// コンストラクタ {ID}または{ID};{Version}を渡す。セパレータ;
      /// </summary>
      public ObjectKey(string id_with_version)
      {
        if (id_with_version.IsEmpty())
          return;

        // "abc;3" gives ID abc and Version 3, and "abc" sets only ID; with more than one
        // separator, only the first two parts are kept.
        var restypes = id_with_version.Split(';');
        switch (restypes.Length)
        {
          case 0:
            break;
          case 1:
            this.ID = restypes[0];
            break;
          case 2:
          default:
            this.ID = restypes[0];
            this.Version = restypes[1];
            break;
        }
      }

      /// <summary>
      /// ヘッダーに
      /// </summary>
      public Parts.Header ToIOHeader(Parts.Header.SubTypes subtype)
      {
        // Without a SubID, the key becomes an object header with the given subtype; with one, it
        // becomes a project-node header and subtype is not used.
        if (SubID.IsEmpty())
          return new Parts.Header_objs(Parts.Header.Spatials.unknown, subtype, ID, Version);

        return new Parts.Header_project_nodes(Parts.Header.Spatials.unknown, ID, Version, SubID);
      }

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public ObjectKey(string id, string version)
      {
        this.ID = id;
        this.Version = version;
      }

      public string CacheHeaderKey
      {
        get
        {
          // A null SubID gives the object forms and any other string gives the node forms. ID p1,
          // Version 2, SubID n1 gives p1$ver$2$nodes$n1.head; without a Version it gives
          // p1$nodes$n1.head.
          switch (SubID)
          {
            default:
            case null:
              if (Version == null)
                return "{0}.head".F(ID);
              return "{0}$ver${1}.head".F(ID, Version);

            case string sid:
              if (Version == null)
                return "{0}$nodes${2}.head".F(ID, Version, SubID);
              return "{0}$ver${1}$nodes${2}.head".F(ID, Version, SubID);
          }
        }
      }
      public string CacheBodyKey
      {
        get
        {
          switch (SubID)
          {
            default:
            case null:
              if (Version == null)
                return "{0}.body".F(ID);
              return "{0}$ver${1}.body".F(ID, Version);

            case string sid:
              if (Version == null)
                return "{0}$nodes${2}.body".F(ID, Version, SubID);
              return "{0}$ver${1}$nodes${2}.body".F(ID, Version, SubID);
          }
        }
      }
      public string CacheZipKey
      {
        get
        {
          // SubID is ignored here, so every sub-object shares its parent's zip key, such as
          // p1$ver$2.zip.
          if (Version == null)
            return "{0}.zip".F(ID);
          return "{0}$ver${1}.zip".F(ID, Version);
        }
      }
      public string LockKey
      {
        get
        {
          switch (SubID)
          {
            default:
            case null:
              if (Version == null)
                return "{0}.lock".F(ID);
              return "{0}$ver${1}.lock".F(ID, Version);
            case string sid:
              if (Version == null)
                return "{0}$nodes${2}.lock".F(ID, Version, SubID);
              return "{0}$ver${1}$nodes${2}.lock".F(ID, Version, SubID);
          }
        }
      }
    }
  }
}
