/*
 * Writes test results to the console: one dot for each success, and for each error a new line
 * followed by the target, type, test name and exception.
 */
using System;

namespace Renrano.OccConverter.Occ.Testing
{
    public class ConsoleReport : ITestReport
    {
        public void ReportError(object target, Type type, string testname, Exception e)
        {
            Console.WriteLine();
            Console.WriteLine("error: {0} as {1} {2}: {3}", target, type, testname, e);
        }

        public void ReportSuccess(object target, Type type, string testname)
        {
            Console.Write('.');
        }
    }
}
