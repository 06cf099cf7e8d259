/*
 * Describes an import of parts objects from another parts IO. It holds the operation, the
 * subtypes, whether all objects or all directories are imported or only listed keys, an ImportPWD
 * key and whether to skip binaries. GetAllOrTargetObjectIds turns the all-or-listed choice into a
 * concrete key array, reading the source store when all objects are requested. The result keeps
 * the request with completed key pairs, conflicting keys and error rows.
 */
using System.Linq;
using System.Collections.Generic;
using static Renrano.Data.IO.SQLite;
using Renrano.Utility;

namespace Renrano.Data.Interface; 
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

public class IPartsIO_ImportArgs {
  public IPartsIO                         io                   = default!;
  public ImportOpes                       Ope                  = default!;
  public IO.Parts.Header.SubTypes[]?      subtypes             = default!;
  public bool                             IsAllObjectImport;
  public bool                             IsAllDirectoryImport;
  public IEnumerable<ObjectKey>?          TargetObjectIDs;
  public ObjectKey                        ImportPWD;
  public bool                             SkipBinary;

  /// <summary>
  /// The values run from 0 to 4 in declaration order. ToTemporary equals 0, and Revision is 5, one
  /// past the last real operation.
  /// </summary>
  public enum ImportOpes {
    copies_ignore_conflict            = 0,
    copies_and_renumber_with_conflicts,
    copies_and_renumber_with_all,
    overrides,
    overrides_at_not_change_directory,
    // The name the library export uses for its import into an empty temporary store (no conflicts): the plain copy.
    ToTemporary = copies_ignore_conflict,
    // Named by the conflict resolution of 089's library copy (QdbUtility: import as a new revision); the stores handle no such operation.
    Revision = overrides_at_not_change_directory + 1,
  }

  /// <summary>
  /// Only TargetObjectIDs is copied into a new list; io and the subtypes array are shared with the
  /// original. The clone is always the base type, so IsRemoveLocalAttribute is not carried over.
  /// </summary>
  public IPartsIO_ImportArgs Clone () =>
    new () {
      io  = io,
      Ope = Ope,
      subtypes = subtypes,
      IsAllObjectImport       = IsAllObjectImport,
      IsAllDirectoryImport    = IsAllDirectoryImport,
      TargetObjectIDs         = TargetObjectIDs?.ToList (),
      ImportPWD               = ImportPWD,
      SkipBinary              = SkipBinary,
    };

  /// <summary>
  /// When IsAllObjectImport is false, TargetObjectIDs must be set, since it is dereferenced with no
  /// null check.
  /// </summary>
  public IEnumerable<ObjectKey> GetAllOrTargetObjectIds () {
    if ( !IsAllObjectImport )
      return this.TargetObjectIDs!.ToArray ();

    // ToArray finishes the read before the using disposes the connection, so no lazy sequence
    // outlives it.
    using var sql = this.io.CreateReadonlySQLite ();
    return sql.SearchKeys (Ops.all_objects).ToArray ();
  }
}

public class IPartsIO_ImportArgs_ForCCM2 : IPartsIO_ImportArgs {
  public bool IsRemoveLocalAttribute;
}

public class IPartsIO_ImportResult {
  public IPartsIO_ImportArgs              arg                 = default!;
  public IEnumerable<Pair<ObjectKey, ObjectKey>>? CompleteObjectIDs;
  public IEnumerable<ObjectKey>?          ConflictObjectIDs;
  public IEnumerable<SearchResult>?       ErrorRows;
}
