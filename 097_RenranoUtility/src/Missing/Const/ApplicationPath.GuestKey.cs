using System;

namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        /// <summary>
        /// Maker of a guest sign-in key for a date (087's debug window asks for one). The key scheme is not among the
        /// files of this program: no key is made here, the request is refused (as verify_guest_key refuses every key).
        /// </summary>
        public static string make_guest_key(DateTime date)
        {
            throw new NotSupportedException("The guest key scheme is not part of this program; no key is made.");
        }
    }
}
