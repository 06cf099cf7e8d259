using Renrano.Utility.CSharp;

namespace Renrano.Utility.Debug
{
    /// <summary>
    /// The state of an automated test run: Testing is on while a test script drives the
    /// application (test services, test answers), and Assert fails the run.
    /// </summary>
    public static class TestUtil
    {
        public static StateCondition<bool> Testing { get; } = new StateCondition<bool>(false);

        /// <summary>
        /// Fails the running test with message when condition is false.
        /// </summary>
        public static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new System.InvalidOperationException(message);
        }
    }
}
