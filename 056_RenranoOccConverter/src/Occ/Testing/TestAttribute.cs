/*
 * Marks a method of a Test subclass to be collected and run as a test.
 */
using System;

namespace Renrano.OccConverter.Occ.Testing
{
    public class TestAttribute : System.Attribute
    {
        public TestAttribute()
        {
        }
    }
}
