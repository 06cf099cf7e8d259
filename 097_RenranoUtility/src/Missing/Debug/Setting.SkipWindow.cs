using System;
using System.Collections.Generic;
using Renrano.Utility.CSharp;

namespace Renrano.Utility.Debug
{
    // The windows a test run registers as skipped while it runs (087's export-file check and test script runner):
    // each section adds the window type name with the result to answer, disposing it takes the entry out again.
    public static partial class Setting
    {
        public static readonly Dictionary<string, object> SkipWindows = new Dictionary<string, object>();

        public static IDisposable Test_CreateSection_AddSkipWindow(string window_type_name, object result = null)
        {
            SkipWindows[window_type_name] = result;
            return new CallbackSection(() => SkipWindows.Remove(window_type_name));
        }
    }
}
