using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
  public partial class SQLite
  {
    /// <summary>
    /// ディレクトリのIDから親子などを取得
    /// </summary>
    public partial class DirectoryHelper
    {
      /// <summary>
      /// Answers directory lookups from the results of db.Search(Ops.all_directories), filtered to
      /// SearchResult.Directory, by linear scans over that sequence. The constructor computes each
      /// directory's slash-separated path once and fills _directory_path_cached, which
      /// GetDirectoryPath then reuses. A path is built by GetNames_Top2Bottom, which places parent
      /// names in front of the directory's own name; names a then b give "/a/b". An unknown ID
      /// gives an empty name list and therefore the path "/", which is cached as well.
      /// </summary>
      public DirectoryHelper(SQLite db)
      {
        _directories = db.Search(Ops.all_directories).OfType<SearchResult.Directory>();
        foreach (var d in _directories)
        {
          GetDirectoryPath(d.ID);
        }
      }

      public SearchResult.Directory At(string directory_id)
      {
        foreach (var d in _directories)
        {
          if (d.ID == directory_id)
            return d;
        }
        return null;
      }
      public string GetDirectoryPath(string directory_id)
      {
        return _directory_path_cached.At(directory_id) as string ?? (_directory_path_cached[directory_id] = "/" + string.Join("/", GetNames_Top2Bottom(directory_id).ToArray()));
      }
      /// <summary>
      /// For "/" the sequence starts with null, standing for top-level entries, and then yields any
      /// directory whose computed path equals the given one.
      /// </summary>
      public IEnumerable<string> GetDirectoryIDs_fromDirectoryPath(string directory_path)
      {
        //直下を作る
        if (directory_path == "/")
          yield return null;

        foreach (var d in _directories)
        {
          if (directory_path == GetDirectoryPath(d.ID))
            yield return d.ID;
        }
      }

      public List<string> GetNames_Top2Bottom(string directory_id)
      {
        List<string> ret = new List<string>();
        SearchResult.Directory directoryobj = At(directory_id);
        if (directoryobj is SearchResult.Directory curr)
        {
          ret.Add(curr.Name);
          // Each parent from GetParents is inserted at index 0, so the parents come before the
          // directory's name, in reverse of the order they are enumerated.
          foreach (var parent in GetParents(curr))
            ret.Insert(0, parent.Name);
        }
        return ret;
      }
      public IEnumerable<string> GetParents(string directory_id)
      {
        SearchResult.Directory directoryobj = At(directory_id);
        // An ID that is not found yields an empty sequence.
        if (directoryobj is SearchResult.Directory curr)
        {
          foreach (var parent in GetParents(curr))
            yield return parent.ID;
        }
        yield break;
      }



      /// <summary>
      /// Direct children only. A null ID yields directories whose Parent is null.
      /// </summary>
      public IEnumerable<string> Childs(string directory_id)
      {
        foreach (var dir in _directories)
          if (dir.Parent == directory_id)
            yield return dir.ID;
      }


      private IEnumerable<SearchResult.Directory> _directories;
      private Dictionary<string, string> _directory_path_cached = new Dictionary<string, string>();
    }
  }
}
