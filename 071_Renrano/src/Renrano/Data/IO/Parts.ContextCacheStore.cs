/*
 * Keeps one static string-keyed object dictionary in a Context, given a factory that builds it and
 * a second delegate that empties it and nulls the value.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility.IO;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
       static Context<Dictionary<string, object>> _cached_store = new Context<Dictionary<string, object>>(() => new Dictionary<string, object>(), () =>
       {
           _cached_store.Value.Clear();
           _cached_store.Value = null;
       });
    }
}
