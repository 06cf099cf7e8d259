/*
 * Marks a Test method as an invariant check that TestSuite runs on a target.
 */
using System;

namespace Renrano.OccConverter.Occ.Testing
{
    public class CheckAttribute : System.Attribute
    {
        public CheckAttribute()
        {
        }
    }
}
