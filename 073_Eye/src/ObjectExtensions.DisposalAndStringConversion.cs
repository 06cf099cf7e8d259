/*
 * These are disposal and string-conversion helpers for arbitrary objects. DisposeObject disposes
 * the object itself when it is IDisposable. Otherwise, if the object is a sequence, it disposes
 * every IDisposable element. The flag decides whether exceptions escape or are swallowed. The
 * ToString variants differ only in what they return for null, and ToStringOrNull also maps DBNull
 * to null.
 */
using System;
using System.Collections;
using System.Linq;

static partial class ObjectExtensions
{
    /// <summary>
    /// A disposable collection is disposed as a whole and its items are left alone. With all set to
    /// true, the first exception ends the whole call, loop included, and goes to IgnoreException.
    /// Without it, exceptions reach the caller. A null self matches neither cast, so nothing
    /// happens.
    /// </summary>
    public static void DisposeObject(this object self, bool all = false)
    {
        if (all)
        {
            try
            {
                {
                    var disposable = self as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                        return;
                    }
                }

                {
                    var items = self as System.Collections.IEnumerable;
                    if (items != null)
                    {
                        // Elements that are not IDisposable, including null elements, are skipped
                        // by OfType.
                        foreach (var item in items.OfType<IDisposable>())
                            item.Dispose();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.IgnoreException();
            }
            return;
        }


        
        {
            var disposable = self as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
                return;
            }
        }

        {
            var items = self as System.Collections.IEnumerable;
            if (items != null)
            {
                foreach (var item in items.OfType<IDisposable>())
                    item.Dispose();
            }
        }
    }

	/// <summary>
	/// The loop body runs at most once. It is a null guard, with break used to fall through to the
	/// null result.
	/// </summary>
	public static string ToStringOrNull(this object self)
	{
		for (object obj = self; obj != null; obj = null)
        {
			// DBNull.Value is treated like null, so a database null converts to null rather than
			// to an empty string.
			if (System.DBNull.Value == self)
			{
				break;
			}

            return self.ToString();
		}

		return null;
	}

    public static string ToStringOrEmpty(this object self)
    {
        if (self == null)
            return string.Empty;
        return self.ToString();
    }
    public static string ToTrimmedString(this object self)
    {
        if (self == null)
            return string.Empty;
        // For example, a value whose ToString is " a " gives "a".
        return self.ToString().Trim();
    }
}
