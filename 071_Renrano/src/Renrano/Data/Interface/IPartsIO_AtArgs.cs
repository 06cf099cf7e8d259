/*
 * Options for reading one parts object by key. They take an optional search row and flags for what
 * to fetch. Search result and header are on by default; body and cache use are off.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

public class IPartsIO_AtArgs {
  public        ObjectKey     key { get; set; }
  public        SearchResult? row { get; set; }
  public        bool          NeedSearchResult = true;
  public        bool          NeedHeader       = true;
  public        bool          NeedBody;
  public        bool          UseCached;
}
