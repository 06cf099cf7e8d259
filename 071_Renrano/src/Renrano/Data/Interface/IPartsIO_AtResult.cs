/*
 * Holds what a parts read returned: search row, header and untyped body, each optional.
 */
namespace Renrano.Data.Interface;

public class IPartsIO_AtResult {
  public IO.SQLite.SearchResult? row    { get; set;  }
  public Web.AbstractHeader?     header { get; set;  }
  public object?          body   { get; set;  }
}
