/*
 * A lock query for one object key, and its answer: the locked flag plus signature, session and
 * footer message strings. The answer's checks compare the lock holder with the current user and,
 * for the stricter check, the current session.
 */
using System;
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.Interface; 

public class IPartsIO_IsLockedArgs {
  public ObjectKey               key;
  public bool                    need_touch;
}

public class IPartsIO_IsLockedResult {
  public IPartsIO_IsLockedArgs   args         = default!;
  public bool                    locked;
  public string?                 locked_signature;
  public string?                 locked_sessin;
  public string?                 locked_footer_message;


  /// <summary>
  /// Throws unless the query set need_touch. An unlocked object gives false; otherwise the result
  /// is true only when the lock signature matches the current user.
  /// </summary>
  public bool IsLockedWithCurrentSignature () {
    if ( !args.need_touch )
      throw new Exception ("need_touch required.");
    if ( locked is false )
      return false;

    return locked_signature == Utility.Const.ApplicationPath.CurrentUserSignature;
  }

  public bool IsLockedWithCurrentSession () {
    if ( !args.need_touch )
      throw new Exception ("need_touch required.");
    if ( locked is false )
      return false;
    // The session is checked first, so a lock held by the same user in another session gives
    // false.
    if ( locked_sessin != Utility.Const.ApplicationPath.CurrentSessionToken )
      return false;

    return locked_signature == Utility.Const.ApplicationPath.CurrentUserSignature;
  }
}
