using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Testing
{
    // Missing from the first commit: which registered suites apply to a runtime type.
    public static partial class TestRegistry
    {
        /// <summary>
        /// The suites registered for the type itself, its base types and the interfaces it
        /// implements, in that order, each suite once.
        /// </summary>
        static IEnumerable<TestSuite> GetTests(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (_tests.TryGetValue(t, out var suite))
                    yield return suite;
            }
            foreach (var i in type.GetInterfaces())
            {
                if (_tests.TryGetValue(i, out var suite))
                    yield return suite;
            }
        }
    }
}
