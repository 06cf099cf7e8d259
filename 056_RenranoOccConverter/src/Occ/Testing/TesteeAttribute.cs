/*
 * Marks a type, and the static factory methods in it, that produce objects to test.
 */
using System;

namespace Renrano.OccConverter.Occ.Testing
{
    public class TesteeAttribute : System.Attribute
    {
        public TesteeAttribute()
        {
        }
    }
}
