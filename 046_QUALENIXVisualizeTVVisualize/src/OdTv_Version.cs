/*
 * Numbers versions from 1 to 13, plus a name for the newest one.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
    using System;
    
    [System.Flags]
    public enum OdTv_Version
    {
        kv_TV1 = 1,
        kv_TV2 = 2,
        kv_TV3 = 3,
        kv_TV4 = 4,
        kv_TV5 = 5,
        kv_TV6 = 6,
        kv_TV7 = 7,
        kv_TV8 = 8,
        kv_TV9 = 9,
        kv_TV10 = 10,
        kv_TV11 = 11,
        kv_TV12 = 12,
        kv_TV13 = 13,
        /// <summary>
        /// Shares the value 13 with kv_TV13, so the two names compare equal.
        /// </summary>
        kv_CURRENT = 13,
    }
}
