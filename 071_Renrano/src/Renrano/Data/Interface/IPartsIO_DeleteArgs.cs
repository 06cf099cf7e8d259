/*
 * Delete request listing object and directory keys, and a result that sorts the completed keys
 * into objects, projects and directories.
 */
using System.Linq;
using System.Collections.Generic;
namespace Renrano.Data.Interface; 

public class IPartsIO_DeleteArgs {
  public IEnumerable<IO.SQLite.ObjectKey>? objects;
  public IEnumerable<IO.SQLite.ObjectKey>? directories;

  /// <summary>
  /// Clone copies each sequence into a new list, so later changes to a source list do not reach the
  /// clone. A null sequence stays null.
  /// </summary>
  public IPartsIO_DeleteArgs Clone () =>
    new () {
      directories = directories?.ToList (),
      objects     = objects?.ToList ()
    };
}

public class IPartsIO_DeleteResult {
  public IEnumerable<IO.SQLite.ObjectKey>? completes;
  public IEnumerable<IO.SQLite.ObjectKey>? complete_projects;
  public IEnumerable<IO.SQLite.ObjectKey>? complete_directories;
}
