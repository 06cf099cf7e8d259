using System.Collections.Generic;
namespace Renrano.Data.Interface;

/// <summary>
/// Request for one search operation; which fields matter depends on ope, e.g. limit and offset with
/// paging_from_cache.
/// </summary>
public class IPartsIO_SearchArgs {
  public enum operations {
    unknown,
    use_query,
    use_query_to_cache__dryrun,
    use_query_to_cache,
    group_by_manufacturers,
    group_by_pincounts,
    group_by_categories,
    paging_from_cache,
    ucr_options_from_cache,
    ucr_total_count_from_cache,
    // Rank groupings that 089's share-library filter asks the share store for (top rank and average rank by the
    // name's first character, maximum rank); no store answers them here.
    GROUP_BY_TOP_RANK_CHAR_START_NAME,
    GROUP_BY_AVG_RANK_CHAR_START_NAME,
    GROUP_BY_MAX_RANK,
  };

  public         operations       ope;
  public         IO.Parts.Header.SubTypes[]? subtypes;
  public         Web.Tools.QueryParser? query;
  public         bool             need_directory_helper;
  public         IO.MemLite?      memory;
  public         bool             export_memory;
  public         string?          cache_key;
  public         int              limit;
  public         int              offset;
  public         bool             desc;
  public         IO.SQLite.ObjectKey target_id;
  public         IO.SQLite.SearchResult.GroupBy filter;
  public         IList<string>?   need_metas;
};

/// <summary>
/// results is always assigned by the producer; cache_key lets later cache-based operations reuse
/// this search.
/// </summary>
public class IPartsIO_SearchResult {
  public         IList<IO.SQLite.SearchResult>   results     = default!;
  public         string ?  cache_key;
  public         int       total_count;
  public         object?   tag;
}
