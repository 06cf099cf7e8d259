/*
 * Orders SignatureData values by how many entries their Args hold, fewer first, through one shared
 * instance created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class SignatureComparer : IComparer<SignatureData>
    {
        static SignatureComparer _instance = null;

        public static SignatureComparer Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new SignatureComparer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain a comparer.
        /// </summary>
        private SignatureComparer()
        {

        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IComparer&lt;SignatureData&gt;,
        /// as when passed to a sort. Example: 2 args against 3 gives -1, and 3 against 3 gives 0
        /// whatever the args contain.
        /// </summary>
        int IComparer<SignatureData>.Compare(SignatureData x, SignatureData y)
        {
            var length = x.Args.Count;
            var opLength = y.Args.Count;

            if(length == opLength)
            {
                return 0;
            }
            else if(x.Args.Count < y.Args.Count)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }

}
