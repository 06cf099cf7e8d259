/*
 * Binary read request for one key with an optional search row. Head and body are requested by
 * default; the model is not.
 */
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

public class IPartsIO_ReadBinaryArgs {
  public ObjectKey               key          = default!;
  public SearchResult?           row;
  public bool                    NeedHead = true;
  public bool                    NeedBody = true;
  public bool                    NeedModel;
}
